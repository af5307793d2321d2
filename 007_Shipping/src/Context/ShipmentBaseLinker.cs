/*
 * Links a shipment id and waybill number to an integer BaseLinkerOrderId, with the inserting user
 * and date.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class ShipmentBaseLinker
    {
        public int Id { get; set; }
        public int ShipmentId { get; set; }
        public string WaybillNumber { get; set; }
        public int BaseLinkerOrderId { get; set; }
        public int UsIdIns { get; set; }
        public string UsNameIns { get; set; }
        public System.DateTime DateIns { get; set; }
    }
}
