/*
 * One result row: a system document id with its numeric type and subtype.
 */
namespace Shipping.DAL.Dtos.Output
{
    public class Cl_SystemDocumentIdTypeSubtypeDto
    {
        public int SystemDocumentId { get; set; }

        public int SystemDocumentType { get; set; }

        public int SystemDocumentSubtype { get; set; }
    }
}
