/*
 * Turns best offers on or off and holds the auto-accept and auto-decline prices.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class BestOfferTerms
    {
        public bool bestOfferEnabled { get; set; }
        public AutoAcceptPrice autoAcceptPrice { get; set; }
        public AutoDeclinePrice autoDeclinePrice { get; set; }
    }
}
