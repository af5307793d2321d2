/*
 * Describes one inventory row by company, warehouse, SKU and product id, with descriptive text
 * fields. It holds unit and total cost as doubles and integer counts for on hand, to ship,
 * available, reserved and future quantity. Each value is set independently, since nothing here
 * derives one from another.
 */
namespace Shipping.Requests
{
    public class SearchCurrentQuantiyRequest
    {
        public int CompanyID { get; set; }
        public int WarehouseID { get; set; }
        public string SKU { get; set; }
        public int ProductID { get; set; }
        public string ItemType { get; set; }
        public string ItemTitle { get; set; }
        public string ASIN { get; set; }
        public string UPC { get; set; }
        public string Location { get; set; }
        public string Xref3 { get; set; }
        public string Supplier { get; set; }
        public string Supplier_SKU { get; set; }
        public string Category { get; set; }
        public double UnitCost { get; set; }
        public double TotalCost { get; set; }
        public int QtyOnHand { get; set; }
        public int QtyToShip { get; set; }
        public int QtyAvailable { get; set; }
        public int QuantityReserve { get; set; }
        public int FutureQuantity { get; set; }

    }
}
