/*
 * Holds a USPS shipment party's name, two street lines, city, state, ZIP, country, phone and
 * email. No field has a default, so unset fields stay null.
 */
namespace Shipping.Models
{
    public class USPSShipmentAddress
    {
        public string Name { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

    }
}
