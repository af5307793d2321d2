/*
 * Cash-on-delivery amount as a string; the currency always reads PLN and cannot be set.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class CodValueRequest
    {
        public string amount { get; set; }
        public string currency => "PLN";
    }
}
