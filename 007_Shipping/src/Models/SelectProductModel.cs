/*
 * Holds a short product summary: IDs, the user as both a name and a nullable ID, item type code
 * and description, SKU, title, UPC or EAN, location, cross-reference, small image and a SKU_UPC
 * string.
 */
namespace Shipping.Models
{
    public class SelectProductModel
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string User { get; set; }
        public int? UserID { get; set; }
        public string ItemType { get; set; }
        public string ItemTypeDesc { get; set; }
        public string SKU { get; set; }
        public string ItemTitle { get; set; }
        public string UPC_EAN { get; set; }
        public string Location { get; set; }
        public string XREF3 { get; set; }
        public string ImageSmall { get; set; }
        /// <summary>
        /// SKU_UPC is its own stored string; nothing here builds it from SKU and UPC_EAN.
        /// </summary>
        public string SKU_UPC{ get; set; }
    }
}
