/*
 * Parcel width as a whole number; the unit always reads CENTIMETER.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ParcelWidthRequest
    {
        public int value { get; set; }
        public string unit => "CENTIMETER";
    }
}
