/*
 * Describes one inventory item by SKU: item type, variation and scan-control codes, several
 * identifier strings, a storage location, and active and TransparencyControlIND flags.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class Inventory
    {
        public int ID { get; set; }
        public string SKU { get; set; }
        public string ItemTypeCode { get; set; }
        public string VariationTypeCode { get; set; }
        public string ScanControlCode { get; set; }
        public string ASIN { get; set; }
        public string UPC_EAN { get; set; }
        public string FNSKU { get; set; }
        public string Location { get; set; }
        public string XREF3 { get; set; }
        public bool IsActive { get; set; }
        public bool TransparencyControlIND { get; set; } 

       
    }
}
