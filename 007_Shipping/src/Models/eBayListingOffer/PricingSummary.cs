/*
 * Wraps the offer's Price, so it is reached through pricingSummary.price.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class PricingSummary
    {
        public Price price { get; set; }
    }
}
