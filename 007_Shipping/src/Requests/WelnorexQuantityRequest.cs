/*
 * Inventory quantity posting for a warehouse SKU. It holds post type, quantity, unit price, PO
 * number and comments, plus audit fields whose dates start at the current UTC time.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class WelnorexQuantityRequest
    {
        public int ID { get; set; }
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        [Required]
        public int WarehouseID { get; set; }
        [Required]
        public string SKU { get; set; }
        public int ProductID { get; set; }
        public int PostID { get; set; }
        public string PONumber { get; set; } = string.Empty;
        /// <summary>
        /// PostDate is non-nullable, so Required cannot detect a missing date; an omitted value is
        /// DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime PostDate { get; set; }
        [Required]
        public int PostTypeID { get; set; }
        [Required]
        public int Quantity { get; set; }
        /// <summary>
        /// UnitPrice is a double, so fractional prices are kept.
        /// </summary>
        public double UnitPrice { get; set; }
        public string Comments { get; set; } = string.Empty;
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public bool IsDeleted { get; set; }
        public int ModifyUserID { get; set; }
        public string ModifyBy { get; set; } = string.Empty;
        public DateTime ModifyDate { get; set; } = DateTime.UtcNow;

    }
}
