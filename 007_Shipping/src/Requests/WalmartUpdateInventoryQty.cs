/*
 * Builds a quantity update for one SKU. The constructor creates the quantity object, which
 * defaults to unit EACH and amount 0.
 */
namespace Shipping.Requests;

public class UpdateWalmartInventoryQty
{
    public UpdateWalmartInventoryQty()
    {
        quantity = new WalmartUpdateInventoryQuantity();
    }

    public string sku { get; set; } = null!;
    public WalmartUpdateInventoryQuantity quantity { get; set; } = null!;
}

public class WalmartUpdateInventoryQuantity
{
    public string unit { get; set; } = "EACH";
    public int amount { get; set; }
}
