/*
 * Routes GLS courier operations through I_CourierOperations for the shipments of a grouped list.
 * Ordering, printing of dispatch confirmations and notifications are handed to one Cl_GLSMethods
 * constructed with a Cl_DispatchConfirmationPrinter. Status checks and label downloads build a new
 * Cl_GLS for each shipment. Events from those couriers are added to the shared vrcEventManager,
 * and GetEventManager appends the methods object's events and returns it, so it reports on
 * operations already run.
 */
using System.Collections.Generic;
using Shipping.Context;
using Shipping.CourierOperation.CourierMethod.GLS;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.Print.DispatchConfirmation;
using Shipping.Utilities.EventViewer;

namespace Shipping.CourierOperation.Operation
{
    public class Cl_GLSOperations : I_CourierOperations
    {
        /// <summary>
        /// Shared for the instance's lifetime by ordering, printing, notification and
        /// GetEventManager.
        /// </summary>
        private Cl_GLSMethods vrcGLSMethods;
        /// <summary>
        /// Receives events from every per-shipment courier created by status checks and label
        /// downloads; it is never cleared here.
        /// </summary>
        private Utilities.EventViewer.Cl_EventManager vrcEventManager;

        public Cl_GLSOperations()
        {
            vrcGLSMethods = new Cl_GLSMethods(new Cl_DispatchConfirmationPrinter());
            vrcEventManager = new Cl_EventManager();
        }

        /// <summary>
        /// Sends one bulk order for all shipments. The dispatch confirmation is printed only if no
        /// errors came back and the GLS automatic-print setting for dispatch confirmation is true.
        /// The print result then replaces returnEvent, so the returned manager no longer carries
        /// the ordering events.
        /// </summary>
        public Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment)
        {
            Cl_EventManager returnEvent = new Cl_EventManager();
            returnEvent.AddEvents(vrcGLSMethods.OrderCourierBulk(vrpGroupedShipment.ShipmentList).GetEventList());
            if (returnEvent.HasErrors == false &&
                ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(
                    Application.Shared.Courier.Enumeration.ECourierType.GLS,
                    ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
            {
                returnEvent = vrcGLSMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
            }

            return returnEvent;
        }

        public Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment)
        {
            return vrcGLSMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
        }

        /// <summary>
        /// Produces one (sh_id, result) pair per shipment in list order. The as cast hands
        /// Notification null when an entity is not a tb_cur_ShipmentGLS.
        /// </summary>
        public List<(int shipmentId, bool success)> MultiNotification(ClE_GroupedShipment vrpGroupedShipment,
            bool showMessages)
        {
            List<(int shipmentId, bool success)> notificationStatus = new List<(int shipmentId, bool success)>();
            foreach (tb_cur_Shipment shipmentEntity in vrpGroupedShipment.ShipmentList)
            {
                notificationStatus.Add((shipmentEntity.sh_id,
                    vrcGLSMethods.Notification(shipmentEntity as tb_cur_ShipmentGLS)));
            }

            return notificationStatus;
        }

        /// <summary>
        /// Adds the methods object's event list into the shared vrcEventManager and returns it,
        /// along with any courier events gathered earlier.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            vrcEventManager.AddEvents(
                vrcGLSMethods.GetEventManager().GetEventList());
            return vrcEventManager;
        }

        /// <summary>
        /// Each shipment gets its own Cl_GLS, whose status result and events are recorded before
        /// the next is built; an empty list returns an empty result.
        /// </summary>
        public List<(int shipmentId, bool success)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment)
        {
            List<(int shipmentId, bool success)> checkStatus = new List<(int shipmentId, bool success)>();
            foreach (tb_cur_Shipment shipmentEntity in vrpGroupedShipment.ShipmentList)
            {
                var courier = new Couriers.Cl_GLS(shipmentEntity, false);
                bool success = courier.CheckStatus();
                vrcEventManager.AddEvents(courier.EventManager.GetEventList());
                checkStatus.Add((shipmentEntity.sh_id, success));
            }

            return checkStatus;
        }

        /// <summary>
        /// Label downloads run per shipment with the given quantity, printer name and API flag.
        /// </summary>
        public bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "",
            bool initializedByAPI = false)
        {
            foreach (tb_cur_Shipment shipmentEntity in vrpShipments.ShipmentList)
            {
                var courier = new Couriers.Cl_GLS(shipmentEntity, false);
                courier.DownloadLabels(vrpQuantity, vrpPrinterName, initializedByAPI);
                vrcEventManager.AddEvents(courier.EventManager.GetEventList());
            }

            // Returns true regardless of outcome; failures are visible only as events from
            // GetEventManager.
            return true;
        }
    }
}
