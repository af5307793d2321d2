namespace Shipping.Models.eBay
{
    /// <summary>
    /// A listing's new price and quantity.
    /// </summary>
    public class EbayListingPriceQuantity
    {
        public string SKU { get; set; }
        public string OfferId { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
    }
}
