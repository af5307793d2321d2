/*
 * Holds optional parcel sizes and weight; a null means the value was not supplied.
 */
namespace Shipping.API.DTO
{
    public class ClE_Dimension
    {
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public decimal? Lenght { get; set; }
        public decimal? Weight { get; set; }
    }
}
