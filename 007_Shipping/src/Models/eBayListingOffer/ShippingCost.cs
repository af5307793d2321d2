/*
 * Holds a shipping cost as a string value and a currency code.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class ShippingCost
    {
        public string value { get; set; }
        public string currency { get; set; }
    }
}
