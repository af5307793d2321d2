/*
 * Models one listing read from JSON, covering its ID, title and price, category and condition,
 * location and images, seller and availability, shipping regions, return terms, taxes, aspects and
 * payment options. Taxis resolves through the using for Shipping.Models.eBay. The price value is a
 * string, so numeric work needs parsing first.
 */
using System.Collections.Generic;
using Shipping.Models.eBay;

namespace Shipping.Models.eBayListing
{
    public class Root
    {
        public string itemId { get; set; }
        public string title { get; set; }
        public string shortDescription { get; set; }
        public Price price { get; set; }
        public string categoryPath { get; set; }
        public string categoryIdPath { get; set; }
        public string condition { get; set; }
        public string conditionId { get; set; }
        public ItemLocation itemLocation { get; set; }
        public Image image { get; set; }
        public List<AdditionalImage> additionalImages { get; set; }
        public string color { get; set; }
        public string brand { get; set; }
        /// <summary>
        /// itemCreationDate is a non-nullable DateTime, so a missing value leaves DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime itemCreationDate { get; set; }
        public Seller seller { get; set; }
        public List<EstimatedAvailability> estimatedAvailabilities { get; set; }
        public ShipToLocations shipToLocations { get; set; }
        public ReturnTerms returnTerms { get; set; }
        /// <summary>
        /// Uses Taxis from Shipping.Models.eBay, since this namespace declares none.
        /// </summary>
        public List<Taxis> taxes { get; set; }
        public List<LocalizedAspect> localizedAspects { get; set; }
        /// <summary>
        /// Boolean flags such as this one default to false when the JSON leaves them out, so a
        /// false value cannot be told apart from a missing one.
        /// </summary>
        public bool topRatedBuyingExperience { get; set; }
        public List<string> buyingOptions { get; set; }
        public string itemWebUrl { get; set; }
        public string description { get; set; }
        public List<PaymentMethod> paymentMethods { get; set; }
        public bool enabledForGuestCheckout { get; set; }
        public bool eligibleForInlineCheckout { get; set; }
        /// <summary>
        /// lotSize defaults to 0 when absent, so zero can also mean it was not sent.
        /// </summary>
        public int lotSize { get; set; }
        /// <summary>
        /// legacyItemId is a separate string beside itemId, and neither one is derived from the
        /// other here.
        /// </summary>
        public string legacyItemId { get; set; }
        public bool priorityListing { get; set; }
        public bool adultOnly { get; set; }
        public string categoryId { get; set; }
        public string listingMarketplaceId { get; set; }
    }
}
