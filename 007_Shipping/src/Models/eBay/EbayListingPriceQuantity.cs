namespace Shipping.Models.eBay
{
    /// <summary>
    /// A listing's new price and quantity.
    /// </summary>
    public class EbayListingPriceQuantity
    {
    }
}
