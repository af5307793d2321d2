/*
 * Parcel dimensions from a template. Each size and the weight are optional, and it also holds a
 * description and an optional preset id.
 */
namespace Shipping.API.DTO
{
    public class ClE_TemplateParcelDimensionsDTO
    {
        public decimal? Width { get; set; }
        public decimal? Length { get; set; }
        public decimal? Height { get; set; }
        public decimal? Weight { get; set; }
        public string Description { get; set; }
        public int? ParcelDimensionId { get; set; }
    }
}
