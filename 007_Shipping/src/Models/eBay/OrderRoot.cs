namespace Shipping.Models.eBay
{
    /// <summary>
    /// eBay's order list answer.
    /// </summary>
    public class OrderRoot
    {
    }
}
