/*
 * Describes a receipt for a company, user, warehouse and PONumber under a scan mode, with an
 * optional list of ReceiveInventoryList lines.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class ReceiveInventoryRequest
    {

        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        [Required]
        public int WarehouseID { get; set; }
        [Required]
        public string PONumber { get; set; }
        [Required]
        public int ScanModeID { get; set; }
        /// <summary>
        /// RIList may be null.
        /// </summary>
        public List<ReceiveInventoryList>? RIList { get; set; }

        public int ModifyUserID { get; set; }
        /// <summary>
        /// CreatedDate and ModifyDate take the UTC time at construction, and ModifyBy starts empty.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public string ModifyBy { get; set; } = string.Empty;
        public DateTime ModifyDate { get; set; } = DateTime.UtcNow;
    }
}
