/*
 * Describes a stored parcel-size preset: its weight, three sizes and description, plus a flag
 * marking it as the default.
 */
namespace Shipping.API.DTO
{
    public class ClE_DefaultParcelDimension
    {
        public int Id { get; set; }
        public bool IsDefault { get; set; }
        public decimal Weight { get; set; }
        public decimal Width { get; set; }
        public decimal Length { get; set; }
        public decimal Height { get; set; }
        public string Description { get; set; }
    }
}
