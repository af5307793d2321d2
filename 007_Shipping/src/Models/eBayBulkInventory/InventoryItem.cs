/*
 * Describes one inventory item keyed by sku, with its locale and condition, product details,
 * package weight and availability, each nested as another class.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayBulkInventory
{
    public class InventoryItem
    {
        public string sku { get; set; }
        public string locale { get; set; }
        public Product product { get; set; }
        public string condition { get; set; }
        public PackageWeightAndSize packageWeightAndSize { get; set; }
        public Availability availability { get; set; }
    }

}
