/*
 * Carries out the Ruch courier operations on a grouped shipment by passing its shipment list to
 * Cl_RuchMethods, or to a per-shipment Cl_Ruch for label downloads. OrderCourier and
 * PrintDispatchConfirmation return their own event managers. The status check and label download
 * instead append events to the shared vrcEventManager. GetEventManager adds the methods' current
 * events to that shared manager before returning it. Per-shipment operations return (shipment id,
 * success) pairs in list order.
 */
using Shipping.CourierOperation.CourierMethod.Ruch;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.Print.DispatchConfirmation;
using Shipping.Utilities.EventViewer;
using ShippingCommon;
using ShippingCommon.Utilities;
using System.Collections.Generic;

namespace Shipping.CourierOperation.Operation
{
    public class Cl_RuchOperations : I_CourierOperations
    {
        private Cl_RuchMethods vrcRuchMethods;
        /// <summary>
        /// Shared across calls: events from status checks, label downloads and GetEventManager
        /// accumulate here for the life of this instance.
        /// </summary>
        private Cl_EventManager vrcEventManager;

        public Cl_RuchOperations()
        {
            vrcRuchMethods = new Cl_RuchMethods(new Cl_DispatchConfirmationPrinter());
            vrcEventManager = new Cl_EventManager();
        }

        public Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment)
        {
            // A fresh manager per order keeps the events from one OrderCourier call apart from the
            // shared accumulator.
            Cl_EventManager eventManager = new Cl_EventManager();
            eventManager.AddEvents(vrcRuchMethods.OrderCourierBulk(vrpGroupedShipment.ShipmentList).GetEventList());

            // Printing runs only when ordering logged no errors and the Ruch automatic-print
            // parameter for dispatch confirmations is on.
            if (!eventManager.HasErrors && Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(Application.Shared.Courier.Enumeration.ECourierType.Ruch, E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
            {
                // The print result replaces the manager, so the returned manager then holds the
                // print events rather than the order events.
                eventManager = vrcRuchMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
            }

            return eventManager;
        }

        public Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment)
        {
            return vrcRuchMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
        }

        public List<(int shipmentId, bool success)> MultiNotification(ClE_GroupedShipment vrpGroupedShipment, bool showMessages)
        {
            List<(int, bool)> result = new List<(int, bool)>();
            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                // The "as" cast gives null for a shipment that is not a tb_cur_ShipmentRuch. Each
                // result pairs the shipment id with the notification outcome.
                result.Add((shipment.sh_id, vrcRuchMethods.Notification(shipment as Context.tb_cur_ShipmentRuch, "")));
            }
            return result;
        }

        public Cl_EventManager GetEventManager()
        {
            vrcEventManager.AddEvents(vrcRuchMethods.GetEventManager().GetEventList());
            return vrcEventManager;
        }

        public List<(int, bool)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment)
        {
            List<(int, bool)> result = new List<(int, bool)>();
            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                // Events are copied into the shared manager after each shipment, so they are
                // gathered even for shipments whose check fails.
                bool isSucceeded = vrcRuchMethods.CheckStatus(shipment as Context.tb_cur_ShipmentRuch);
                vrcEventManager.AddEvents(vrcRuchMethods.GetEventManager().GetEventList());
                result.Add((shipment.sh_id, isSucceeded));
            }
            return result; 
        }

        public bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            foreach (Context.tb_cur_Shipment shipment in vrpShipments.ShipmentList)
            {
                // Each shipment gets its own Cl_Ruch instance, and its events are merged into the
                // shared manager. The method returns true whatever the downloads report.
                var courier = new Couriers.Cl_Ruch(shipment, false);
                courier.DownloadLabels(vrpQuantity, vrpPrinterName, initializedByAPI);
                vrcEventManager.AddEvents(courier.EventManager.GetEventList());
            }
            return true;
        }
    }
}
