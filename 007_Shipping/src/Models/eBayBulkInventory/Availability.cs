/*
 * Wraps the ship-to-location quantity data for an inventory item.
 */
namespace Shipping.Models.eBayBulkInventory
{
    public class Availability
    {
        public ShipToLocationAvailability shipToLocationAvailability { get; set; }
    }
}
