/*
 * Holds an item's location as strings, from two address lines through city, state, postal code,
 * county and country.
 */
namespace Shipping.Models.eBayListing
{
    public class ItemLocation
    {
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string city { get; set; }
        public string stateOrProvince { get; set; }
        public string postalCode { get; set; }
        public string county { get; set; }
        public string country { get; set; }
    }
}
