/*
 * List result of shipments, each entry pairing one waybill number with a carrierId string.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ShipmentListResult
    {
        public List<ShipmentWaybillNumbers> shipments { get; set; }
    }
    public class ShipmentWaybillNumbers
    {
        public string waybill { get; set; }
        public string carrierId { get; set; }
    }
}
