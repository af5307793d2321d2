/*
 * Holds one inventory posting for a product in a warehouse: the post's ID, date and type, the
 * quantity, unit price and PO number, with active and deleted flags and an item title.
 */
using System;

namespace Shipping.Models
{
    public class SelectInventoryQuantity
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public int WarehouseID { get; set; }
        public string WarehouseDesc { get; set; }
        public string SKU { get; set; }
        public int ProductID { get; set; }
        /// <summary>
        /// UPC, PONumber, Comments and ItemTitle start as empty strings; the other strings start
        /// null, and PostDate holds DateTime.MinValue until set.
        /// </summary>
        public string UPC { get; set; } = string.Empty;
        public int PostID { get; set; }
        public DateTime PostDate { get; set; }
        public int PostTypeID { get; set; }
        public string PostTypeDesc { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public string PONumber { get; set; } = string.Empty;
        public string Comments { get; set; } = string.Empty;
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string ItemTitle { get; set; } = string.Empty;
    }
}
