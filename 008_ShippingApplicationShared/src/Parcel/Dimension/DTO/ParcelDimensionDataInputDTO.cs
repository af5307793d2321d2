
/*
 * Parcel width, height, length and weight as decimals; the empty constructor leaves all four at 0
 * until they are set.
 */
namespace Shipping.Application.Shared.Parcel.Dimension.DTO
{
    public class ParcelDimensionDataInputDTO
    {
        #region ConstructorDestructor
        public ParcelDimensionDataInputDTO()
        {

        }
        #endregion ConstructorDestructor

        #region Property

        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Length { get; set; }
        public decimal Weight { get; set; }
        #endregion Property

        #region Function
        #endregion Function
    }
}
