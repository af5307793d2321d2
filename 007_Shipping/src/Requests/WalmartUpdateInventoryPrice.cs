/*
 * Builds a price update for one SKU as a list of PricingDetail entries, each holding a price type
 * and an amount tagged with a currency.
 */
namespace Shipping.Requests;

using System.Collections.Generic;

public class WalmartUpdateInventoryPrice
{
    /// <summary>
    /// Runs after the null! initializer, so pricing starts as an empty list.
    /// </summary>
    public WalmartUpdateInventoryPrice()
    {
        pricing = new List<PricingDetail>();
    }

    public string sku { get; set; } = null!;
    public List<PricingDetail> pricing { get; set; } = null!;
}

public class PricingDetail
{
    /// <summary>
    /// A new detail starts as price type BASE with a USD amount of 0.
    /// </summary>
    public PricingDetail()
    {
        currentPrice = new CurrentPrice();
    }

    public string currentPriceType { get; set; } = "BASE";
    public CurrentPrice currentPrice { get; set; } = null!;
}

public class CurrentPrice
{
    public string currency { get; set; } = "USD";
    public double amount { get; set; }
}
