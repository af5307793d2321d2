namespace Shipping.Models.WalmartModel
{
    /// <summary>
    /// The status of one Walmart order line.
    /// </summary>
    public class WalmartOrderLineStatus
    {
    }
}
