/*
 * One report line with unit price, quantity and extended price kept as strings. ItemNumber
 * defaults to empty text.
 */
namespace Shipping.Models
{
    public class SummaryReportItems
    {
        public string ItemID { get; set; }
        public string ItemNumber { get; set; } = string.Empty;
        public string Title { get; set; }
        public string UnitPrice { get; set; }
        public string Qty { get; set; }
        public string ExtPrice { get; set; }
    }
}
