/*
 * Carries out the UPS courier operations on a grouped shipment by passing its shipment list to a
 * single Cl_UPSMethods instance. OrderCourier orders in bulk and may then print dispatch
 * confirmations, returning a fresh event manager. Per-shipment notifications and status checks
 * return (shipment id, success) pairs in list order. GetEventManager appends the methods' current
 * events to the shared vrcEventManager and returns it.
 */
using Shipping.CourierOperation.CourierMethod.UPS;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.Utilities.EventViewer;
using ShippingCommon;
using ShippingCommon.Utilities;
using System.Collections.Generic;

namespace Shipping.CourierOperation.Operation
{
    public class Cl_UPSOperations : I_CourierOperations
    {
        private Cl_UPSMethods vrcUPSMethods;
        private Cl_EventManager vrcEventManager;

        public Cl_UPSOperations()
        {
            vrcUPSMethods = new Cl_UPSMethods();
            vrcEventManager = new Cl_EventManager();
        }

        /// <summary>
        /// Runs the bulk order first. Dispatch confirmations print only when no errors were logged
        /// and the UPS automatic-print parameter is on. In that case the print manager replaces the
        /// order manager as the return value.
        /// </summary>
        public Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment)
        {
            Cl_EventManager eventManager = new Cl_EventManager();
            eventManager.AddEvents(vrcUPSMethods.OrderCourierBulk(vrpGroupedShipment.ShipmentList).GetEventList());

            if (!eventManager.HasErrors && Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(Application.Shared.Courier.Enumeration.ECourierType.UPS, E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
            {
                eventManager = vrcUPSMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
            }

            return eventManager;
        }

        public Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment)
        {
            return vrcUPSMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
        }

        public List<(int shipmentId, bool success)> MultiNotification(ClE_GroupedShipment vrpGroupedShipment, bool showMessages)
        {
            List<(int, bool)> result = new List<(int, bool)>();
            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                // The "as" cast gives null for a non-UPS shipment. Each pair holds the shipment id
                // and the notification result.
                result.Add((shipment.sh_id, vrcUPSMethods.Notification(shipment as Context.tb_cur_ShipmentUPS, "")));
            }
            return result;
        }

        public Cl_EventManager GetEventManager()
        {
            vrcEventManager.AddEvents(vrcUPSMethods.GetEventManager().GetEventList());
            return vrcEventManager;
        }

        public List<(int, bool)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment)
        {
            List<(int, bool)> result = new List<(int, bool)>();
            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                // Unlike the Ruch version, events are not copied out per shipment here. They reach
                // the shared manager only through GetEventManager.
                bool isSucceeded = vrcUPSMethods.CheckStatus(shipment as Context.tb_cur_ShipmentUPS, true);
                result.Add((shipment.sh_id, isSucceeded));
            }
            return result;
        }

        public bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            // Each shipment is handed to the shared UPS methods object. The method returns true
            // regardless of what the downloads report.
            foreach (Context.tb_cur_Shipment shipment in vrpShipments.ShipmentList)
            {
                vrcUPSMethods.DownloadLabels(shipment as Context.tb_cur_ShipmentUPS, vrpQuantity, vrpPrinterName, initializedByAPI);
            }
            return true;
        }
    }
}
