/*
 * Requires company id and SKU; warehouse, user, year and month are optional integers defaulting to
 * zero, and report type and time zone are free text.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class QuantityHistoryRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string SKU { get; set; }
        public int WarehouseID { get; set; }
        public int userID { get; set; }
        public int year { get; set; }
        public int month { get; set; }
        public string reportType { get; set; }
        public string reportTimeZone { get; set; }
    }
}
