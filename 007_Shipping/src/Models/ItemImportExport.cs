/*
 * CsvHelper maps these two properties to the "Product SKU" and "Item Name" column headers.
 */
using CsvHelper.Configuration.Attributes;

namespace Shipping.Models
{
    public class ItemImportExport
    {

        [Name("Product SKU")]
        public string ProductSKU { get; set; }
        [Name("Item Name")]
        public string ItemName { get; set; }
     

    }
}
