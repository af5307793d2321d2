/*
 * Holds a weight as a double, with its unit as a string.
 */
namespace Shipping.Models.eBayBulkInventory
{
    public class Weight
    {
        public double value { get; set; }
        public string unit { get; set; }
    }
}
