/*
 * Declared parcel value as a string amount, with currency fixed at PLN.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ParcelDeclaredValueRequest
    {
        public string amount { get; set; }
        public string currency => "PLN";
    }
}
