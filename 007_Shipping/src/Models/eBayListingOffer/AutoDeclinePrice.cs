/*
 * Holds an auto-decline price as a string value and a currency code.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class AutoDeclinePrice
    {
        public string value { get; set; }
        public string currency { get; set; }
    }
}
