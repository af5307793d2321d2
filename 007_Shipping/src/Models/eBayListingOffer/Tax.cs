/*
 * Holds only whether tax applies; this is false when the JSON omits it.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class Tax
    {
        public bool applyTax { get; set; }
    }
}
