/*
 * Holds one inventory-quantity row for a product in a warehouse, with product identifiers,
 * descriptive text, cost figures and several quantity counts.
 */
using System;

namespace Shipping.Models
{
    public class SelectCurrentQuantity
    {
        public int ID { get; set; }
        public int QuantityID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public int WarehouseID { get; set; }
        public string WarehouseDesc { get; set; }
        public int ProductID { get; set; }
        public string SKU { get; set; }
        public string ItemTypeDesc { get; set; }
        public string ItemTitle { get; set; }
        public string ASIN { get; set; }
        public string UPC { get; set; }
        public string Location { get; set; }
        public string Xref3 { get; set; }
        public string Supplier { get; set; }
        public string Supplier_SKU { get; set; }
        public string Image { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// UnitCost and TotalCost are separate stored doubles; nothing here derives one from the
        /// other.
        /// </summary>
        public Double UnitCost { get; set; }
        public Double TotalCost { get; set; }
        /// <summary>
        /// The quantity counts are independent ints with no computed link between them in this
        /// class, and a missing value reads as 0.
        /// </summary>
        public int QtyOnHand { get; set; }
        public int QtyToShip { get; set; }
        public int QtyAvailable { get; set; }
        public int QtyReserved { get; set; }
        public int FutureQuantity { get; set; }
    }
}
