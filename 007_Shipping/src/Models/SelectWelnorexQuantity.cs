/*
 * Holds one quantity posting for a product in a warehouse, with the same fields as
 * SelectInventoryQuantity plus the IsFtrQty flag, a listing number, and the marketplace ID and
 * name.
 */
using System;

namespace Shipping.Models
{
    public class SelectWelnorexQuantity
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public int WarehouseID { get; set; }
        public string WarehouseDesc { get; set; }
        public string SKU { get; set; }
        public int ProductID { get; set; }
        /// <summary>
        /// UPC, PONumber, Comments and ItemTitle start empty; WarehouseDesc, SKU, PostTypeDesc and
        /// Marketplace start null.
        /// </summary>
        public string UPC { get; set; } = string.Empty;
        public int PostID { get; set; }
        /// <summary>
        /// PostDate is non-nullable and holds DateTime.MinValue until set.
        /// </summary>
        public DateTime PostDate { get; set; }
        public int PostTypeID { get; set; }
        public string PostTypeDesc { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public string PONumber { get; set; } = string.Empty;
        public string Comments { get; set; } = string.Empty;
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsFtrQty { get; set; }
        /// <summary>
        /// Double, as on SelectWelnorexListing, so very long listing numbers can lose precision.
        /// </summary>
        public double ListingNumber { get; set; }
        public int MarketPlaceId { get; set; }
        public string Marketplace { get; set; }
        public string ItemTitle { get; set; } = string.Empty;
    }
}
