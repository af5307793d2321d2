namespace Shipping.Models.eBayBulkInventory
{
    /// <summary>
    /// One result of a bulk price and quantity update.
    /// </summary>
    public class Response
    {
    }
}
