/*
 * Wraps a general event manager for one courier. Callers add events by giving a message, shipment
 * number, operation, status and type, and the courier's display name, looked up once in the
 * constructor, is stamped on each event.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Couriers.Name;
using Shipping.Couriers.Name.Interface;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;

namespace Shipping.CourierOperation.CourierEventManager
{
    public class Cl_CourierEventManager
    {
        #region Constructor

        public Cl_CourierEventManager(ECourierType vrpCourierName)
        {
            vrcEventManager = new Cl_EventManager();
            vrcCourierNameGetter = new Cl_CourierNameGetter();
            vrcCourierName = vrcCourierNameGetter.GetCourierName((int)vrpCourierName);
        }

        #endregion Constructor

        #region Event

        /// <summary>
        /// Stores the shipment status as its int value and attaches the courier name resolved at
        /// construction.
        /// </summary>
        public void AddEvent(string vrpMessage, string vrpShipmentFullNumber,
            string vrpOperation, E_ShipmentStatus vrpShipmentStatus, E_EventType vrpType)
        {
            vrcEventManager.AddEvent(new ClE_Event
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = vrpShipmentFullNumber,
                Operation = vrpOperation,
                Courier = vrcCourierName,
                ShipmentStatus = (int)vrpShipmentStatus
            });
        }

        /// <summary>
        /// Exposes the same manager that AddEvent writes to, so callers read the collected list
        /// from here.
        /// </summary>
        public Cl_EventManager EventManager
        {
            get { return vrcEventManager; }
        }

        #endregion Event

        #region Fields

        private Cl_EventManager vrcEventManager = new Cl_EventManager();

        private string vrcCourierName;

        private I_CourierNameGetter vrcCourierNameGetter;

        #endregion Fields
    }
}
