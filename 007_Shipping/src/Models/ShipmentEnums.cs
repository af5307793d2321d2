namespace Shipping.Models
{
    /// <summary>
    /// Values of WelnoRexOrders.ShipmentStatusID (0 new, 1 placed, 2 shipped, as the order search reads them).
    /// </summary>
    public enum ShipmentStatusIDs
    {
        OrderNew = 0,
        OrderPlaced = 1,
    }

    /// <summary>
    /// Values of WelnoRexOrders.OrderQueueId.
    /// </summary>
    public enum ShipmentOrderQueueIDs
    {
        OrderImport = 1,
    }

    /// <summary>
    /// Values of OrderShipment.CarrierCode (USPS shipments are 2).
    /// </summary>
    public enum ShippingProvider
    {
        Lanrato = 1,
    }

    public static class Enums
    {
        /// <summary>
        /// Values of Warehouse.WarehouseTypeId (a new company's default warehouse is 1).
        /// </summary>
        public enum WarehouseType
        {
            Warehouse = 1,
        }
    }
}
