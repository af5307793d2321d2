/*
 * Implements I_CourierOperations for InPost by passing the whole shipment list to one
 * Cl_InPostMethods call per operation, rather than handling shipments one by one. Notification and
 * status checks do not use a return value. They report success afterwards by reading each entity's
 * StatusEnum, so they depend on the methods call having updated the entities it was given. Label
 * download returns whatever the methods object reports. Events come only from the methods object,
 * merged into vrcEventManager by GetEventManager.
 */
using System.Collections.Generic;
using Shipping.Context;
using Shipping.CourierOperation.CourierMethod.InPost;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.Print.DispatchConfirmation;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;

namespace Shipping.CourierOperation.Operation
{
    internal class Cl_InPostOperations : I_CourierOperations
    {
        /// <summary>
        /// Holds the dispatch-confirmation printer it was built with and serves every operation in
        /// this class.
        /// </summary>
        private Cl_InPostMethods vrcInPostMethods;
        /// <summary>
        /// Filled only by GetEventManager from the methods object's events.
        /// </summary>
        private Utilities.EventViewer.Cl_EventManager vrcEventManager;

        public Cl_InPostOperations()
        {
            vrcInPostMethods = new Cl_InPostMethods(new Cl_DispatchConfirmationPrinter());
            vrcEventManager = new Cl_EventManager();
        }

        /// <summary>
        /// Orders the courier for all shipments in one call. The confirmation is printed only if no
        /// errors were raised and the InPost automatic dispatch-confirmation parameter is set.
        /// Printing replaces returnEvent, so the caller then receives only the print events.
        /// </summary>
        public Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment)
        {
            Cl_EventManager returnEvent = new Cl_EventManager();
            returnEvent.AddEvents(vrcInPostMethods.OrderCourierBulk(vrpGroupedShipment.ShipmentList).GetEventList());
            if (returnEvent.HasErrors == false &&
                ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(
                    Application.Shared.Courier.Enumeration.ECourierType.InPost,
                    ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
            {
                returnEvent = vrcInPostMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
            }

            return returnEvent;
        }

        public Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment)
        {
            return vrcInPostMethods.PrintDispatchConfirmation(vrpGroupedShipment.ShipmentList);
        }

        public List<(int shipmentId, bool success)> MultiNotification(ClE_GroupedShipment vrpGroupedShipment,
            bool showMessages)
        {
            List<(int shipmentId, bool success)> notificationStatus = new List<(int shipmentId, bool success)>();
            // Notification runs once for the whole list before any success values are read.
            vrcInPostMethods.Notification(vrpGroupedShipment.ShipmentList);
            foreach (tb_cur_Shipment shipmentEntity in vrpGroupedShipment.ShipmentList)
            {
                // A shipment counts as notified only if its status is now Accepted; any other
                // status gives false.
                notificationStatus.Add((shipmentEntity.sh_id,
                    shipmentEntity.StatusEnum == E_ShipmentStatus.Accepted));
            }

            return notificationStatus;
        }

        public List<(int shipmentId, bool success)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment)
        {
            List<(int shipmentId, bool success)> statusList = new List<(int shipmentId, bool success)>();
            // Status is refreshed for the whole list first, so the loop below reads the updated
            // StatusEnum values.
            vrcInPostMethods.CheckShipmentsStatus(vrpGroupedShipment.ShipmentList);
            foreach (tb_cur_Shipment shipmentEntity in vrpGroupedShipment.ShipmentList)
            {
                // Success means Accepted; the list keeps ShipmentList order, with one entry per
                // shipment.
                statusList.Add((shipmentEntity.sh_id,
                    shipmentEntity.StatusEnum == E_ShipmentStatus.Accepted));
            }

            return statusList;
        }

        public bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "",
            bool initializedByAPI = false)
        {
            // The methods object handles the whole list and decides the returned bool.
            return vrcInPostMethods.DownloadLabels(vrpShipments.ShipmentList, vrpQuantity, vrpPrinterName,
                initializedByAPI);
        }

        /// <summary>
        /// Adds the methods object's events to vrcEventManager and returns it.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            vrcEventManager.AddEvents(vrcInPostMethods.GetEventManager().GetEventList());
            return vrcEventManager;
        }
    }
}
