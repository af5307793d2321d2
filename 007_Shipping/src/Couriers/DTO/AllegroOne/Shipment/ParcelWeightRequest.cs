/*
 * Parcel weight as an int with unit fixed to KILOGRAM, so no fractional kilograms.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ParcelWeightRequest
    {
        public int value { get; set; }
        public string unit => "KILOGRAM";
    }
}
