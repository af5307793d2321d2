/*
 * A plain data holder for a parcel's size, weight, optional package type and content text.
 */
namespace Shipping.API.Parcel.Dimension.Entity
{
    public class ClE_ParcelDimension
    {
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public int? PackageType { get; set; }
        public string Content { get; set; }
    }
}
