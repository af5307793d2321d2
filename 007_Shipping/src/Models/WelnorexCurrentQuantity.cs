/*
 * Records stock figures for one SKU, product and warehouse within a company: costs as doubles and
 * int counts for in stock, credit, debit, on hand, to ship, available, reserved and future
 * quantities. Nothing here derives one count from another, so keeping them consistent falls to
 * callers. A new instance starts active, with CreatedDate and ModifyDate at the current UTC time.
 */
namespace Shipping.Models
{
    public class WelnorexCurrentQuantity
    {
        public int ID { get; set; }
        public int QuantityID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public int WarehouseID { get; set; }
        public string SKU { get; set; } = string.Empty;
        public int ProductID { get; set; }
        public double UnitCost { get; set; }
        public double TotalCost { get; set; }
        public int InStockCount { get; set; }
        public int CreditCount { get; set; }
        public int DebitCount { get; set; }
        public int QtyOnHand { get; set; }
        public int QtyToShip { get; set; }
        public int QtyAvailable { get; set; }
        public int QtyReserved { get; set; }
        public int FutureQuantity { get; set; }
        public bool IsActive { get; set; } = true;
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public string ModifyBy { get; set; } = string.Empty;
        public DateTime ModifyDate { get; set; } = DateTime.UtcNow;
        public bool IsDeleted { get; set; }
        public int ModifyUserID { get; set; }
    }
}
