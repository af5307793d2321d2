/*
 * Pushes a shipment's data to BaseLinker and records the outcome as an event in the caller's event
 * manager. The shipment must pass an integration and status check first. The BaseLinker order id
 * is then read from an own field of the shipment's first document. The manager call's result or
 * exception becomes one Error or Message event, and exceptions are also written in full to the
 * Windows event log.
 */
using Shipping.Application.Shared.BaseLinker;
using Shipping.Application.Shared.BaseLinker.DTO;
using Shipping.Couriers.Name;
using Shipping.Couriers.Name.Interface;
using Shipping.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Shipping.Context;
using Shipping.BaseLinker.Interface;
using Shipping.Utilities.EventViewer;

namespace Shipping.BaseLinker
{
    class BaseLinkerOperations : IBaseLinkerOperations
    {
        private readonly I_CourierNameGetter vrcCourierNameGetter;
        private readonly IBaseLinkerManager vrcBaseLinkerManager;
        private readonly Cl_EventLogHandler vrcEventLogHandler;
        /// <summary>
        /// All three collaborators are created here as concrete types, so every instance talks to
        /// the real BaseLinker manager and event log.
        /// </summary>
        public BaseLinkerOperations()
        {
            this.vrcCourierNameGetter = new Cl_CourierNameGetter();
            this.vrcBaseLinkerManager = new API.BaseLinker.BaseLinkerManager();
            this.vrcEventLogHandler = new Cl_EventLogHandler(ShippingCommon.Cl_Common.Common);
        }

        public async Task SendShipmentDataToBaseLinker(tb_cur_Shipment vrpShipment, Cl_EventManager vrpEventManager)
        {
            // Only runs when the integration is on and the shipment has been registered with the
            // courier (notified, accepted, courier ordered or sent); any other status returns
            // without logging anything.
            if (!ShippingCommon.Cl_Common.ShippingParameters.IntegrationWithBaseLinker || 
                (vrpShipment.sh_status != (byte)E_ShipmentStatus.Notification
                && vrpShipment.sh_status != (byte)E_ShipmentStatus.Accepted
                && vrpShipment.sh_status != (byte)E_ShipmentStatus.CourierOrdered
                && vrpShipment.sh_status != (byte)E_ShipmentStatus.Sent))
            {
                return;
            }
            var vrlExtendedOwnFields = new Cl_ExtendedOwnFields();
            // The order id is read from the first linked document only. A shipment with no
            // documents has no order id, so nothing is sent or logged.
            var vrlFirstDocument = vrpShipment.tb_cur_ShipmentDocument.FirstOrDefault();
            if (vrlFirstDocument == null)
            {
                return;
            }
            // The document's raw type and subtype numbers are cast to the document library enums
            // that the own-field lookup expects.
            var vrlBaseLinkerOrderId = vrlExtendedOwnFields.GetBaseLinkerOrderIdentifierOwnField(vrlFirstDocument.Document.dok_Id,
                                                                    (elmeTia.Document.Utilities.E_Type)vrlFirstDocument.Document.dok_Typ,
                                                                    (elmeTia.Document.Utilities.E_SubType)vrlFirstDocument.Document.dok_Podtyp);
            // An empty id means the order is not linked to BaseLinker; then no call is made and no
            // event is added.
            if (vrlBaseLinkerOrderId != string.Empty)
            {
                // The event is built before the call so that the success, error-result and
                // exception paths all share the same object name, operation, courier and status.
                var vrlEvent = new ClE_Event
                {
                    ObjectName = vrpShipment.sh_fullnumber,
                    Operation = Properties.Resources.BaseLinkerSendShipmentOperation,
                    Courier = vrcCourierNameGetter.GetCourierName((int)vrpShipment.CourierType),
                    ShipmentStatus = vrpShipment.sh_status
                };
                try
                {
                    // Only the shipment id is sent; the manager loads the rest.
                    // ConfigureAwait(false) lets the continuation run without the caller's
                    // synchronization context.
                    var vrlResult = await vrcBaseLinkerManager.SendShipmentData(new SendShipmentDataInputDto()
                   {
                       ShipmentId = vrpShipment.sh_id
                   }).ConfigureAwait(false);
                    // A failed send can come back as a result with IsError set instead of an
                    // exception; its message is then shown as the event text.
                    if (vrlResult.IsError)
                    {
                        vrlEvent.EventType = Utilities.EventViewer.E_EventType.Error;
                        vrlEvent.Message = vrlResult.ErrorMessage;
                    }
                    else
                    {
                        vrlEvent.EventType = Utilities.EventViewer.E_EventType.Message;
                        vrlEvent.Message = Properties.Resources.ShipmentDataWasSentToBaseLinker;
                    }
                }
                catch (Exception ex)
                {
                    vrlEvent.EventType = Utilities.EventViewer.E_EventType.Error;
                    vrlEvent.Message = ex.Message;
                    // Only ex.Message goes into the event, while the full ToString with stack
                    // trace goes to the Windows event log.
                    vrcEventLogHandler.WriteEventLog($"{ex.ToString()}", EventLogEntryType.Error);
                }
                // Exactly one event is added per call that reaches this point, whether the send
                // succeeded or failed.
                vrpEventManager.AddEvent(vrlEvent);
            }
        }
    }
}
