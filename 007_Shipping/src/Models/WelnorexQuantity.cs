/*
 * Records one quantity posting for a SKU in a warehouse: post type, scan mode, quantity, unit
 * price, PONumber, comments and the item's weight and dimensions. WeightUnit starts at 1 and
 * DimensionUnit at 2, so a posting with no units set still carries those codes. IsActive starts
 * false, and CreatedDate and ModifyDate start at the current UTC time.
 */
namespace Shipping.Models
{
    public class WelnorexQuantity
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public int WarehouseID { get; set; }
        public string? SKU { get; set; }
        public int ProductID { get; set; }
        public int ScanModeID { get; set; }
        public int PostID { get; set; }
        public DateTime PostDate { get; set; }
        public int PostTypeID { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public string PONumber { get; set; } = string.Empty;
        public string Comments { get; set; } = string.Empty;
        public double QWeight { get; set; }
        public int WeightUnit { get; set; } = 1;
        public double QLength { get; set; }
        public double QWidth { get; set; }
        public double QDepth { get; set; }
        public int DimensionUnit { get; set; } = 2;
        public bool IsInitQty { get; set; }
        public bool IsFtrQty { get; set; }
        public int DropshipAccId { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public string ModifyBy { get; set; } = string.Empty;
        public DateTime ModifyDate { get; set; } = DateTime.UtcNow;
        public bool IsDeleted { get; set; }
        public int ModifyUserID { get; set; }

    }
}
