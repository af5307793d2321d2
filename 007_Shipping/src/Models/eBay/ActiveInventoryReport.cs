namespace Shipping.Models.eBay
{
    /// <summary>
    /// eBay's active inventory report.
    /// </summary>
    public class ActiveInventoryReport
    {
    }
}
