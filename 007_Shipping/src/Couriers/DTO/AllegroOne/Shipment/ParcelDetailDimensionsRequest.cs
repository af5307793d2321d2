/*
 * Groups height, width and depth, each a whole-number value object with its own fixed CENTIMETER
 * unit.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ParcelDetailDimensionsRequest
    {
        public ParcelHeightRequest height { get; set; }
        public ParcelWidthRequest width { get; set; }
        public ParcelDepthRequest depth { get; set; }
    }
}
