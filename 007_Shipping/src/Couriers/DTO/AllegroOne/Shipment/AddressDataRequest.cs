/*
 * Postal address sent in shipment requests, with both a country code and a country name as plain
 * strings.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class AddressDataRequest
    {
        public string street { get; set; }
        public string postCode { get; set; }
        public string city { get; set; }
        public string countryCode { get; set; }
        public string country { get; set; }
    }
}
