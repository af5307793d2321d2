/*
 * XML-mapped active inventory report: a flat list of SKU rows, each with price, quantity and item
 * id.
 */
namespace Shipping.Models.eBay
{
    /// <summary>
    /// eBay's active inventory report.
    /// </summary>
    public class ActiveInventoryReport
    {
        /// <summary>
        /// XmlElement makes each repeated SKUDetails element a list entry directly, with no
        /// wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SKUDetails")]
        public List<SKUDetails> SKUDetails { get; set; } = new List<SKUDetails>();
    }

    public class SKUDetails
    {
        public string SKU { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Numeric here, while EbayLineItem.LegacyItemId holds an item id as text.
        /// </summary>
        public long ItemID { get; set; }
    }
}
