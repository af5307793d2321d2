/*
 * Holds one parcel's package type code together with its weight, height, length and width as
 * decimals.
 */
namespace Shipping.API.Entity
{
    public class ClE_ParcelData
    {
        public int PackageType { get; set; }
        public decimal Weight { get; set; }
        public decimal Height { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
    }
}
