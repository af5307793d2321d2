/*
 * Holds the shipment number or bulk message, and the status, reported with a selection-wide event.
 */
using Shipping.Utilities;

namespace Shipping.CourierOperation.CourierMethod.EventData.Entity
{
    public class ClE_EventData
    {
        public string           FullShipmentNumber  { get; set; }
        public E_ShipmentStatus ShipmentStatus      { get; set; }
    }
}
