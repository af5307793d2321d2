/*
 * Public contract that returns a recipient address name DTO for a document id.
 */
namespace Shipping.DAL.Services.Query.Address {
    using global::Shipping.DAL.Dtos.Output;

    public interface I_ShipmentAddressQueryService {
        Cl_RecivierAddressNameOutputDto AddressBasicNamesGet(int documentId);
    }
}
