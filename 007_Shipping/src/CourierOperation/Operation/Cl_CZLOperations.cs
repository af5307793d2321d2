/*
 * Performs bulk courier actions for CZL shipments. Notification and status checks go through one
 * shared CZL methods object. Label downloads build a Cl_CzechLogistik for each shipment and copy
 * its events into this object's manager. Courier ordering and dispatch confirmation record an
 * error event instead of doing anything, and GetEventManager merges the methods object's events in
 * before returning.
 */
using System.Collections.Generic;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.CourierOperation.Operation.Interface;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Async;
using Shipping.CourierOperation.CourierMethod.CZL;

namespace Shipping.CourierOperation.Operation
{
    public class Cl_CZLOperations : I_CourierOperations
    {
        #region Constructor

        public Cl_CZLOperations()
        {
            vrcCZLMethods = new Cl_CZLMethods();
            vrcEventManager = new Cl_EventManager();
        }

        #endregion Constructor

        #region OrderCourier

        public Cl_EventManager OrderCourier(ClE_GroupedShipment vrpGroupedShipment)
        {
            // Records an error event instead of throwing, so bulk callers see HasErrors set and
            // carry on. ObjectName is empty because the event isn't tied to one shipment, and
            // status 0 is stored as given.
            vrcEventManager.AddEvent(new ClE_Event
            {
                EventType = E_EventType.Error,
                Message = "Niedostępne dla wybranego kuriera.",
                ObjectName = "",
                Operation = "Zamów kuriera",
                Courier = Properties.Resources.cnsCZL,
                ShipmentStatus = 0
            });

            return vrcEventManager;
        }

        #endregion OrderCourier

        #region PrintDispatchConfirmation

        public Cl_EventManager PrintDispatchConfirmation(ClE_GroupedShipment vrpGroupedShipment)
        {
            // Like OrderCourier, this only records an error event and returns the manager, so a
            // bulk caller shows it as an error.
            vrcEventManager.AddEvent(new ClE_Event
            {
                EventType = E_EventType.Error,
                Message = "Niedostępne dla wybranego kuriera.",
                ObjectName = "",
                Operation = "Drukuj potwierdzenie nadania",
                Courier = Properties.Resources.cnsCZL,
                ShipmentStatus = 0
            });

            return vrcEventManager;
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
                // The as cast passes null for any shipment that isn't a tb_cur_ShipmentCZL. Each
                // bool is paired with its shipment id.
                var operationResult = vrcCZLMethods.Notification(shipment as tb_cur_ShipmentCZL);
                result.Add((shipment.sh_id, operationResult));
            }

            return result;
        }

        #endregion Notification

        #region GetEventManager

        public Cl_EventManager GetEventManager()
        {
            // Each call appends the methods object's current event list to what this manager
            // already holds before returning it.
            vrcEventManager.AddEvents(vrcCZLMethods.GetEventManager().GetEventList());
            return vrcEventManager;
        }

        #endregion GetEventManager

        #region CheckShipmentStatus

        public List<(int, bool)> CheckShipmentStatus(ClE_GroupedShipment vrpGroupedShipment)
        {
            var result = new List<(int, bool)>();

            foreach (var shipment in vrpGroupedShipment.ShipmentList)
            {
                // Goes through the shared methods object, whose events reach callers only through
                // GetEventManager. DownloadLabels differs: it copies each per-shipment object's
                // events straight away.
                var operationResult = vrcCZLMethods.CheckStatus(shipment);
                result.Add((shipment.sh_id, operationResult));
            }

            return result;
        }

        #endregion CheckShipmentStatus

        #region DownloadLabels

        public bool DownloadLabels(ClE_GroupedShipment vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            foreach (var vrlShipment in vrpShipments.ShipmentList)
            {
                Cl_CzechLogistik czechLogistik = new Cl_CzechLogistik(vrlShipment);

                czechLogistik.DownloadLabels(vrpQuantity, vrpPrinterName, initializedByAPI);

                vrcEventManager.AddEvents(czechLogistik.EventManager.GetEventList());
            }

            // Returns true whatever the per-shipment outcomes; problems show up only as events.
            return true;
        }

        #endregion DownloadLabels

        #region Fields

        Cl_CZLMethods vrcCZLMethods;

        Cl_EventManager vrcEventManager;

        #endregion Fields
    }
}
