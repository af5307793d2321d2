/*
 * Loads a system document's id, type and subtype. One overload takes a single id and returns one
 * DTO; the other takes a sequence of ids and returns a sequence of DTOs.
 */
namespace Shipping.DAL.Services.Query.SystemDocument
{
    using System.Collections.Generic;
    using global::Shipping.DAL.Dtos.Output;

    public interface I_SystemDocumentQueryService {
        Cl_SystemDocumentIdTypeSubtypeDto LoadSystemDocumentIdTypeAndSubtype(int vrpSystemDocumentId);
        IEnumerable<Cl_SystemDocumentIdTypeSubtypeDto> LoadSystemDocumentIdTypeAndSubtype(IEnumerable<int> vrpSystemDocumentIds);
    }
}
