/*
 * Object tree for eBay's order list. OrderRoot holds orders; each order holds its buyer, price
 * total, line items, and a chain FulfillmentStartInstructions → ShippingStep → ShipTo →
 * ContactAddress for the delivery address.
 */
namespace Shipping.Models.eBay
{
    /// <summary>
    /// eBay's order list answer.
    /// </summary>
    public class OrderRoot
    {
        /// <summary>
        /// Starts as an empty list, so an answer without orders reads as zero orders, not null.
        /// </summary>
        public List<EbayOrder> Orders { get; set; } = new List<EbayOrder>();
    }

    public class EbayOrder
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Kept beside OrderId so both identifiers of the order are available.
        /// </summary>
        public string LegacyOrderId { get; set; }
        /// <summary>
        /// Not nullable, so a missing date reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreationDate { get; set; }
        public EbayBuyer Buyer { get; set; }
        public EbayPricingSummary PricingSummary { get; set; }
        public TotalMarketplaceFee TotalMarketplaceFee { get; set; }
        /// <summary>
        /// The address is reached as
        /// FulfillmentStartInstructions[i].ShippingStep.ShipTo.ContactAddress. Only the list has a
        /// default, so every later link can be null.
        /// </summary>
        public List<EbayFulfillmentInstruction> FulfillmentStartInstructions { get; set; } = new List<EbayFulfillmentInstruction>();
        public List<EbayLineItem> LineItems { get; set; } = new List<EbayLineItem>();
    }

    public class EbayBuyer
    {
        public string Username { get; set; }
    }

    public class EbayPricingSummary
    {
        public Total Total { get; set; }
    }

    public class EbayFulfillmentInstruction
    {
        public EbayShippingStep ShippingStep { get; set; }
    }

    public class EbayShippingStep
    {
        public EbayShipTo ShipTo { get; set; }
    }

    /// <summary>
    /// Recipient name and e-mail, with the postal address in ContactAddress.
    /// </summary>
    public class EbayShipTo
    {
        public string FullName { get; set; }
        public string Email { get; set; }
        public EbayContactAddress ContactAddress { get; set; }
    }

    public class EbayContactAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    public class EbayLineItem
    {
        public string LineItemId { get; set; }
        /// <summary>
        /// Text form of the item id, unlike the numeric SKUDetails.ItemID.
        /// </summary>
        public string LegacyItemId { get; set; }
        public string Sku { get; set; }
        public string Title { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Line total, apart from the order-level PricingSummary.Total.
        /// </summary>
        public Total Total { get; set; }
    }
}
