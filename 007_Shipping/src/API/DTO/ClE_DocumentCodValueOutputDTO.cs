/*
 * Reports a document's CodValue. IsCod is derived from it and is true only when the value is above
 * zero.
 */
namespace Shipping.API.DTO
{
    public class ClE_DocumentCodValueOutputDTO
    {
        public decimal CodValue { get; set; }
        public bool IsCod { get { return CodValue > 0; } }
    }
}
