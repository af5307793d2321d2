/*
 * Performs bulk courier actions for AllegroOne shipments. Notification goes through one shared
 * Allegro methods object. Status checks and label downloads build a Cl_AllegroOne for each
 * shipment and copy its events into this object's manager. GetEventManager merges the methods
 * object's events in before returning, and courier ordering and dispatch confirmation throw
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.Utilities.EventViewer;
using Shipping.CourierOperation.CourierMethod.Allegro;
using Shipping.Utilities.Async;

namespace Shipping.CourierOperation.Operation
{
    public class Cl_AllegroOperations : I_CourierOperations
    {
        #region Constructor

        public Cl_AllegroOperations()
        {
            vrcEventManager = new Cl_EventManager();
            vrcAllegroMethods = new Cl_AllegroMethods();
        }

        #endregion Constructor

        #region OrderCourier

        /// <summary>
        /// Throws instead of returning an error event, so the exception travels up to whatever
        /// handler the caller has.
        /// </summary>
        public Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment)
        {
            throw new InvalidOperationException("Metoda nie obsługiwana dla wybranego kuriera");
        }

        #endregion OrderCourier

        #region PrintDispatchConfirmation

        public Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment)
        {
            throw new InvalidOperationException("Metoda nie obsługiwana dla wybranego kuriera");
        }

        #endregion PrintDispatchConfirmation

        #region Notification

        /// <summary>
        /// Metoda zgłasza chęć nadania przesyłki
        /// </summary>
        /// <param name="vrpGroupedShipment">Przesyłka</param>
        public List<(int, bool)> MultiNotification(ClE_GroupedShipment vrpGroupedShipment, bool showMessages)
        {
            var result = new List<(int, bool)>();

            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                // The as cast passes null for any shipment that isn't a tb_cur_ShipmentAllegroOne.
                // The bool from Notification is paired with the shipment id.
                result.Add((shipment.sh_id, vrcAllegroMethods.Notification(shipment as tb_cur_ShipmentAllegroOne)));
            }

            return result;
        }

        #endregion Notification

        #region GetEventManager

        public Cl_EventManager GetEventManager()
        {
            // Each call appends the methods object's current event list to what this manager
            // already holds before returning it.
            vrcEventManager.AddEvents(vrcAllegroMethods.GetEventManager().GetEventList());
            return vrcEventManager;
        }

        #endregion GetEventManager

        #region CheckShipmentStatus

        public List<(int, bool)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment)
        {
            var result = new List<(int, bool)>();

            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                Cl_AllegroOne allegroOne = new Cl_AllegroOne(shipment);
                // Pairs each shipment id with whether its status was updated, and keeps the events
                // of each per-shipment object here.
                bool isStatusUpdated = allegroOne.CheckStatus();
                vrcEventManager.AddEvents(allegroOne.EventManager.GetEventList());
                result.Add((shipment.sh_id, isStatusUpdated));
            }

            return result;
        }

        #endregion CheckShipmentStatus

        #region DownloadLabels

        public bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            foreach (var vrlShipment in vrpShipments.ShipmentList)
            {
                Cl_AllegroOne allegroOne = new Cl_AllegroOne(vrlShipment);
                allegroOne.DownloadLabels(vrpQuantity, vrpPrinterName, initializedByAPI);
                vrcEventManager.AddEvents(allegroOne.EventManager.GetEventList());
            }

            // Returns true whatever the per-shipment outcomes; problems show up only as events.
            return true;
        }

        #endregion DownloadLabels

        #region Fields

        Cl_EventManager vrcEventManager;

        Cl_AllegroMethods vrcAllegroMethods;

        #endregion Fields
    }
}
