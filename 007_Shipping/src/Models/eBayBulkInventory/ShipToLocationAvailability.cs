/*
 * Gives a total quantity and its split between the auction and fixed-price formats.
 */
namespace Shipping.Models.eBayBulkInventory
{
    public class ShipToLocationAvailability
    {
        public int quantity { get; set; }
        public AllocationByFormat allocationByFormat { get; set; }
    }
}
