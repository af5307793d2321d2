namespace Shipping.Models.eBay
{
    /// <summary>
    /// A money amount.
    /// </summary>
    public class Amount
    {
    }
}
