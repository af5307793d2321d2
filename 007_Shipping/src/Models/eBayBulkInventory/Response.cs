namespace Shipping.Models.eBayBulkInventory
{
    /// <summary>
    /// One result of a bulk price and quantity update.
    /// </summary>
    public class Response
    {
        public int StatusCode { get; set; }
        public string Sku { get; set; }
        public string OfferId { get; set; }
    }
}
