/*
 * Holds an auto-accept price as a string value and a currency code.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class AutoAcceptPrice
    {
        public string value { get; set; }
        public string currency { get; set; }
    }
}
