/*
 * Describes one offer for a SKU on a marketplace, with its format and description, pricing and
 * policies, store categories, category and merchant location, tax, listing, status and duration.
 */
using System.Collections.Generic;

namespace Shipping.Models.eBayListingOffer
{
    public class Offer
    {
        public string offerId { get; set; }
        public string sku { get; set; }
        public string marketplaceId { get; set; }
        public string format { get; set; }
        public string listingDescription { get; set; }
        public PricingSummary pricingSummary { get; set; }
        public ListingPolicies listingPolicies { get; set; }
        public List<string> storeCategoryNames { get; set; }
        public string categoryId { get; set; }
        public string merchantLocationKey { get; set; }
        /// <summary>
        /// Tax resolves to this namespace's class, which holds only applyTax, not the
        /// value-and-currency Tax in Shipping.Models.eBay, since this file does not import that
        /// namespace.
        /// </summary>
        public Tax tax { get; set; }
        public Listing listing { get; set; }
        public string status { get; set; }
        public string listingDuration { get; set; }
        public bool includeCatalogProductDetails { get; set; }
        public bool hideBuyerDetails { get; set; }
    }
}
