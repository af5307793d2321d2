/*
 * Public contract for courier actions on a ClE_GroupedShipment. Ordering and dispatch confirmation
 * printing report through a Cl_EventManager. Notification and status checks return a list of
 * (shipmentId, success) pairs, and label download returns a bool.
 */
using System.Collections.Generic;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.Utilities.EventViewer;

namespace Shipping.CourierOperation.Operation.Interface
{
    public interface I_CourierOperations
    {
        Cl_EventManager GetEventManager();
        Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment);
        Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment);
        
        List<(int shipmentId, bool success)> MultiNotification(ClE_GroupedShipment vrpGroupedShipment,
            bool showMessages);
        List<(int shipmentId, bool success)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment);
        /// <summary>
        /// These default arguments apply only when the call goes through this interface; a call on
        /// the implementing class type uses that class's own defaults.
        /// </summary>
        bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "",
            bool initializedByAPI = false);
    }
}
