/*
 * Carries one logged operation event: its type, message, object, operation, courier and shipment
 * status.
 */
using System;

namespace Shipping.Utilities.EventViewer
{
    /// <summary>
    /// zdarzenie operacji na przesyłce
    /// </summary>
    public class ClE_Event
    {
        public ClE_Event()
        {
            // Stamps local time at creation. Callers may overwrite it through the setter.
            Timestamp = DateTime.Now;
        }

        public E_EventType EventType { get; set; }
        public string Message { get; set; }
        public string ObjectName { get; set; }
        public string Operation { get; set; }
        public string Courier { get; set; }
        public int ShipmentStatus { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
