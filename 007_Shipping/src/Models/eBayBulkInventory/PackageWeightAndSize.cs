/*
 * Holds a package type string with a Weight that gives a value and unit.
 */
namespace Shipping.Models.eBayBulkInventory
{
    public class PackageWeightAndSize
    {
        public string packageType { get; set; }
        public Weight weight { get; set; }
    }
}
