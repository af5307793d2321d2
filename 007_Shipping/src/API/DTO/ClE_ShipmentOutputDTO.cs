/*
 * Reports the outcome of creating a shipment: its id if there is one, whether it was created and
 * notified, and the events that were recorded.
 */
using Shipping.Utilities.EventViewer;
using System.Collections.Generic;

namespace Shipping.API.DTO
{
    public class ClE_ShipmentOutputDTO
    {

        public ClE_ShipmentOutputDTO()
        {
            // Starts as an empty list, so a result with nothing logged can still be enumerated.
            Events = new List<ClE_Event>();
        }
        public int? ShipmentId { get; set; }
        public bool ShipmentWasCreated { get; set; }
        public bool ShipmentWasNotified { get; set; }
        public IEnumerable<ClE_Event> Events { get; set; }

    }
}
