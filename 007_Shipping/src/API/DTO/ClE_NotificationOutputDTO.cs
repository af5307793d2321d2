/*
 * Returns per-shipment notification results, one entry per ShipmentId, each with a flag telling
 * whether that shipment was notified.
 */
using System.Collections.Generic;

namespace Shipping.API.DTO
{
    public class ClE_NotificationOutputDTO
    {
        public List<NotificationShipmentDTO> Shipments { get; set; }
    }

    public class NotificationShipmentDTO
    {
        public int ShipmentId { get; set; }
        public bool IsNotified { get; set; }
    }
}
