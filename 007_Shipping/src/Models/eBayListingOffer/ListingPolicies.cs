/*
 * Links an offer to its payment, return and fulfillment policies by ID string, with shipping cost
 * overrides, an eBay Plus flag and best offer terms.
 */
using System.Collections.Generic;

namespace Shipping.Models.eBayListingOffer
{
    public class ListingPolicies
    {
        public string paymentPolicyId { get; set; }
        public string returnPolicyId { get; set; }
        public string fulfillmentPolicyId { get; set; }
        public List<ShippingCostOverride> shippingCostOverrides { get; set; }
        public bool eBayPlusIfEligible { get; set; }
        public BestOfferTerms bestOfferTerms { get; set; }
    }
}
