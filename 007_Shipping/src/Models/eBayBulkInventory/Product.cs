/*
 * Holds a product title and its aspects object, together with lists of UPC codes and image URLs.
 */
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayBulkInventory
{
    public class Product
    {
        public string title { get; set; }
        public Aspects aspects { get; set; }
        public List<string> upc { get; set; }
        public List<string> imageUrls { get; set; }
    }

}
