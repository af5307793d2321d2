/*
 * Carries out PPL courier operations on stored shipments through the ElektronicznyNadawca web
 * service and records each outcome as an event in one event manager that lives as long as the
 * instance. Notification is the main path. It picks or creates a buffer for the shipment's office
 * of origin, gives the shipment and its parcels fresh GUIDs, then builds and adds the packages.
 * Depending on the PPLSendPackageSet setting, it either stops there or also sends the envelope and
 * stores its id. CheckStatus and CheckPackageStatus later read the envelope status, or look for
 * the parcels in buffers when no envelope id is stored, and update sh_status.
 * PrintDispatchConfirmation saves the outbox book as a PDF per shipment, while OrderCourierBulk
 * only reports that the operation is unavailable.
 */
using Shipping.Properties;
using System.Linq;
using System;
using System.Windows.Forms;
using System.IO;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.Context;
using Shipping.Cl_PPLWebService;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.Utilities;
using Shipping.Utilities.PPL.Buffor.NewBuffor;
using Shipping.Utilities.PPL.Account;
using Shipping.Utilities.PPL;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using ShippingCommon;
using elmeTia.Utilities;
using Shipping.Utilities.PPL.EnvelopeCleaner;
using Shipping.Utilities.PPL.EnvelopeCleaner.Entity;
using Shipping.Utilities.PPL.Buffor;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.CourierOperation.CourierMethod.PPL.API;
using System.Collections.Generic;
using Shipping.Utilities.EventViewer;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Shipping.CourierOperation.CourierMethod.PPL
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Implements I_CourierMethods for PPL. Most failures inside the operations are caught and
    /// recorded as error events, so callers read results from the returned event manager or the
    /// boolean result.
    /// </summary>
    public class Cl_PPLMethods : I_CourierMethods
    {
        #region Fields
        /// <summary>
        /// Every method uses this same manager, so the EventManager each public method returns is
        /// this one shared object and not a separate result for each call.
        /// </summary>
        private Cl_CourierEventManager vrcCourierEventManager;
        /// <summary>
        /// Turns a prepared shipment entity into the package list passed to addShipment. It is used
        /// only after FillShipmentData has set the GUIDs.
        /// </summary>
        private PPLPackageCreator vrcPackageCreator;
        #endregion

        #region Cl_PPLMethods
        public Cl_PPLMethods()
        {
            vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.PPL);
            vrcPackageCreator = new PPLPackageCreator();
        }
        #endregion

        #region OrderCourierBulk
        /// <summary>
        /// Does not contact PPL. It always adds one error event saying the operation is
        /// unavailable, using event data built from all the given shipments.
        /// </summary>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
            vrcCourierEventManager.AddEvent(
                Resources.cnsOperationNotAvaliable
                , vrlEventData.FullShipmentNumber
                , Resources.cnsOperationOrderCourier
                , vrlEventData.ShipmentStatus
                , E_EventType.Error);

            return vrcCourierEventManager.EventManager;
        }
        #endregion

        #region PrintDispatchConfirmation
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Both flags are passed as false to getOutboxBook for every shipment.
            bool vrlRequestKP = false;
            bool vrlRequestKO = false;
            errorType[] vrlErrors;
            Cl_PPLServiceGetter vrlServiceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
            // Status and full number come from the combined event data of all shipments, so every
            // event below carries these same values and not the values of the individual shipment
            // being processed.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
            try
            {
                // The check uses the combined status. If it is InPreparation, no shipment is
                // processed and a single error event is added.
                if (vrlEventData.ShipmentStatus != E_ShipmentStatus.InPreparation)
                {
                    // Opens the service with 0 as the argument, as CheckPackageStatus does.
                    using (ElektronicznyNadawca vrlPPLApi = vrlServiceGetter.GetWebService(0))
                    {
                        foreach (tb_cur_Shipment vrlShipment in vrpShipments)
                        {
                            // Requests the confirmation document for the shipment's stored
                            // envelope id. The error output is never examined; only the length of
                            // the returned bytes decides success.
                            byte[] data = vrlPPLApi.getOutboxBook(Convert.ToInt32((vrlShipment as tb_cur_ShipmentPPL).po_envelopeid), vrlRequestKP, vrlRequestKO, out vrlErrors);
                            // An empty byte array produces an error event for that shipment
                            // instead of a file.
                            if (data.Length != 0)
                            {
                                // Example: with waybill number 123 the file is written as
                                // cod123.pdf in the PPL label directory, replacing any existing
                                // file of that name.
                                File.WriteAllBytes(string.Format("{0}\\cod{1}.{2}", Cl_Common.ShippingParameters.PPLAddressLabelDirectory, vrlShipment.sh_waybillnumber, "pdf"), data);

                                vrcCourierEventManager.AddEvent(
                                    "Potwierdzenie nadania zostało pobrane"
                                    , vrlEventData.FullShipmentNumber
                                    , Resources.cnsOperationPrintDispatchConfirmation
                                    , vrlEventData.ShipmentStatus
                                    , E_EventType.Message);
                            }
                            else
                            {
                                vrcCourierEventManager.AddEvent(
                                    "Operacja nie dozwolona dla przesyłki o tym statusie."
                                    , vrlEventData.FullShipmentNumber
                                    , Resources.cnsOperationPrintDispatchConfirmation
                                    , vrlEventData.ShipmentStatus
                                    , E_EventType.Error);
                            }
                        }
                    }
                }
                else
                {
                    vrcCourierEventManager.AddEvent(
                        "Operacja nie dozwolona dla przesyłki o tym statusie."
                        , vrlEventData.FullShipmentNumber
                        , Resources.cnsOperationPrintDispatchConfirmation
                        , vrlEventData.ShipmentStatus
                        , E_EventType.Error);
                }
            }
            catch (Exception vrlE)
            {
                // Any exception, including a failed service call or file write, ends the loop, so
                // the remaining shipments are skipped and one error event is added with the
                // exception message.
                vrcCourierEventManager.AddEvent(
                    Resources.StopOperation + " " + vrlE.Message
                    , vrlEventData.FullShipmentNumber
                    , Resources.cnsOperationPrintDispatchConfirmation
                    , vrlEventData.ShipmentStatus
                    , E_EventType.Error);
            }

            return vrcCourierEventManager.EventManager;
        }
        #endregion

        #region GetEventManager
        /// <summary>
        /// Returns the accumulated events without running an operation.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            return vrcCourierEventManager.EventManager;
        }
        #endregion

        #region Notification
        /// <summary>
        /// Registers one shipment with PPL. It returns true only when all parcels were added and,
        /// when envelopes are sent directly, the envelope was sent without errors. On success it
        /// updates sh_status, sh_waybillnumber and parcel waybill numbers on the given entity; in
        /// the direct-send path it also sets po_envelopeid. A missing office of origin shows an
        /// error message instead of adding an event.
        /// </summary>
        public bool Notification(tb_cur_ShipmentPPL shipment, string vrpReferenceNumber = "")
        {
            var plMethods = new Cl_PPLNewBuffor();
            Cl_PPLAccountData vrlPPLAccountMethods = new Cl_PPLAccountData();
            Cl_PPLEnvelopeCleaner vrlPPLEnvelope = new Cl_PPLEnvelopeCleaner();
            // Runs before the try block, so an exception thrown here goes to the caller instead of
            // becoming an event.
            vrlPPLEnvelope.ClearEnvelopeBeforeNotyfication();
            bool operationStatus = false;
            try
            {
                // Without an office of origin nothing is sent and the method returns false.
                if (shipment.po_officeoforigin != null)
                {
                    // A shipment with no parcels is rejected with an error event before any
                    // service call.
                    if (shipment.tb_cur_Parcel.Count > 0)
                    {
                        Cl_PPLServiceGetter vrlServiceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
                        // Unlike the other methods, which pass 0, this call opens the service for
                        // the shipment's own account.
                        using (ElektronicznyNadawca vrlPPLApi = vrlServiceGetter.GetWebService(shipment.Account.Id))
                        {
                            errorType[] vrlErrors;
                            buforType vrlNewBufor;

                            // The account profile is needed both to create a buffer and, in
                            // direct-send mode, to send the envelope.
                            var vrlAccountProfile = vrlPPLAccountMethods.GetAccountProfileType(vrlPPLApi, (int)shipment.sh_CourierAccountId);
                            if (Cl_Common.ShippingParameters.PPLSendPackageSet == true)
                            {
                                var vrlOfficeOfOriginsBuffor = vrlPPLApi.getEnvelopeBuforList(out vrlErrors);
                                // In set mode, a buffer that already exists for this office of
                                // origin with today's dispatch date is reused, so one office's
                                // shipments for the day collect in one buffer. Otherwise a new
                                // buffer is created.
                                if (vrlOfficeOfOriginsBuffor != null && vrlOfficeOfOriginsBuffor.Any(x => x.urzadNadania.Equals((int)shipment.po_officeoforigin) && x.dataNadania.Date == DateTime.Now.Date))
                                {
                                    // If several buffers match the office and today's date, the
                                    // first one returned is used.
                                    vrlNewBufor = vrlOfficeOfOriginsBuffor.Where(x => x.urzadNadania == (int)shipment.po_officeoforigin).Where(y => y.dataNadania.Date == DateTime.Now.Date).FirstOrDefault();
                                }
                                else
                                {
                                    vrlNewBufor = plMethods.CreateNewBuffor(vrlPPLApi, vrlAccountProfile, Convert.ToInt32(shipment.po_officeoforigin));
                                }
                            }
                            else
                            {
                                // In direct-send mode the envelope is cleared first, and each call
                                // then creates a fresh buffer that is sent further down.
                                vrlPPLApi.clearEnvelope(0, false, out vrlErrors);
                                vrlNewBufor = plMethods.CreateNewBuffor(vrlPPLApi, vrlAccountProfile, Convert.ToInt32(shipment.po_officeoforigin));
                            }

                            // A null buffer ends the operation through the catch below, which
                            // records the message as an error event and returns false.
                            if (vrlNewBufor == null)
                            {
                                throw new InvalidOperationException("Nie można utworzyć zbioru dla podanego urzędu nadania.");
                            }

                            // When both the COD method and the COD value are zero, COD is switched
                            // off on the entity before the package is built from it.
                            if (shipment.po_codmethod == 0 && shipment.po_codvalue == 0)
                            {
                                shipment.po_cod = false;
                            }

                            // Must run before CreatePackage, because it assigns the parcel GUIDs
                            // that the response items are later matched against.
                            FillShipmentData(shipment, vrlPPLApi);

                            var packages = vrcPackageCreator.CreatePackage(shipment);
                            // The whole package list is written as JSON to the system event log
                            // before it is sent.
                            Cl_Common.SystemLog.WriteEventLog("Przesyłka PPL:" + JsonConvert.SerializeObject(packages), EventLogEntryType.Information);
                            // Adds the packages to the chosen buffer. Each response item is read
                            // for its guid, its dispatch number (numerNadania) and its error list.
                            var vrlResponse = vrlPPLApi.addShipment(packages.ToArray(), vrlNewBufor.idBufor, true);

                            // Success requires every response item to be free of errors, so a
                            // single failing parcel sends the whole shipment to the error branch.
                            if (CheckAddShipmentResponse(vrlResponse))
                            {
                                // In set mode the shipment counts as sent once its parcels are in
                                // the buffer; no envelope is sent here.
                                if (Cl_Common.ShippingParameters.PPLSendPackageSet == true)
                                {
                                    shipment.sh_status = (int)E_ShipmentStatus.Sent;
                                    // A response with exactly one item gives the shipment that
                                    // item's dispatch number. Any other count, for example three
                                    // parcels or an empty response, stores the PPLManyParcels text
                                    // instead.
                                    if (vrlResponse.Length == 1)
                                    {
                                        shipment.sh_waybillnumber = vrlResponse[0].numerNadania;
                                    }
                                    else
                                    {
                                        shipment.sh_waybillnumber = Resources.PPLManyParcels;
                                    }

                                    // Each response item is matched to a parcel by GUID. Matched
                                    // parcels get their own dispatch number and a success event;
                                    // items with no matching parcel are skipped.
                                    foreach (addShipmentResponseItemType vrlRespItem in vrlResponse)
                                    {
                                        tb_cur_Parcel vrlParcel = shipment.tb_cur_Parcel.Where(x => x.par_guid.Equals(vrlRespItem.guid)).FirstOrDefault();
                                        if (vrlParcel != null)
                                        {
                                            vrlParcel.par_waybillnumber = vrlRespItem.numerNadania;
                                            vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded
                                                                , shipment.sh_fullnumber
                                                                , Resources.cnsOperationNotification
                                                                , shipment.StatusEnum
                                                                , E_EventType.Message);
                                        }
                                    }

                                    operationStatus = true;
                                }
                                else
                                {
                                    int vrlEnvelopeId;
                                    bool vrlMultipackCreated;
                                    envelopeStatusType vrlEnvelopeStatus;
                                    bool vrlIsPdfValid;
                                    errorType[] vrlEnvelopeErrors;
                                    string vrlPPLReferenceNumber = string.Empty;

                                    // An empty multipack array is passed, so the envelope is sent
                                    // for the given office, buffer and account profile only.
                                    pakietType[] vrlMultipack = new pakietType[] { };

                                    vrlPPLApi.sendEnvelope((int)shipment.po_officeoforigin, true, vrlMultipack, vrlNewBufor.idBufor, true, vrlAccountProfile, out vrlEnvelopeId, out vrlMultipackCreated, out vrlEnvelopeStatus, out vrlIsPdfValid, out vrlEnvelopeErrors, out vrlPPLReferenceNumber);

                                    // The shipment is updated only when the envelope call reports
                                    // no errors. Otherwise each error becomes an event, the status
                                    // is left unchanged and the result stays false.
                                    if (vrlEnvelopeErrors == null || !vrlEnvelopeErrors.Any())
                                    {
                                        shipment.sh_status = (int)E_ShipmentStatus.Sent;
                                        if (vrlResponse.Length == 1)
                                        {
                                            shipment.sh_waybillnumber = vrlResponse[0].numerNadania;
                                        }
                                        else
                                        {
                                            shipment.sh_waybillnumber = Resources.PPLManyParcels;
                                        }

                                        foreach (addShipmentResponseItemType vrlRespItem in vrlResponse)
                                        {
                                            tb_cur_Parcel vrlParcel = shipment.tb_cur_Parcel.Where(x => x.par_guid.Equals(vrlRespItem.guid)).FirstOrDefault();
                                            if (vrlParcel != null)
                                            {
                                                vrlParcel.par_waybillnumber = vrlRespItem.numerNadania;
                                                vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded
                                                                    , shipment.sh_fullnumber
                                                                    , Resources.cnsOperationNotification
                                                                    , shipment.StatusEnum
                                                                    , E_EventType.Message);
                                            }
                                        }
                                        // PrintDispatchConfirmation and CheckPackageStatus later
                                        // read this stored envelope id.
                                        shipment.po_envelopeid = vrlEnvelopeId;
                                        operationStatus = true;
                                    }
                                    else
                                    {
                                        foreach (errorType vrlError in vrlEnvelopeErrors)
                                        {
                                            vrcCourierEventManager.AddEvent(vrlError.errorDesc,
                                            shipment.sh_fullnumber,
                                            Resources.cnsOperationNotification,
                                            shipment.StatusEnum,
                                            E_EventType.Error);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Only items with errors are visited. The shipment is set to Error
                                // and one event is added for each error message.
                                foreach (addShipmentResponseItemType vrlRespItem in vrlResponse.Where(x => x.error != null))
                                {
                                    foreach (errorType vrlError in vrlRespItem.error)
                                    {
                                        shipment.sh_status = (int)E_ShipmentStatus.Error;
                                        vrcCourierEventManager.AddEvent(
                                            vrlError.errorDesc,
                                            shipment.sh_fullnumber,
                                            Resources.cnsOperationNotification,
                                            shipment.StatusEnum,
                                            E_EventType.Error);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        operationStatus = false;
                        vrcCourierEventManager.AddEvent(Resources.cnsNoParcelsException,
                                shipment.sh_fullnumber,
                                Resources.cnsOperationNotification,
                                shipment.StatusEnum,
                                E_EventType.Error);
                    }
                }
                else
                {
                    // This branch adds no event and leaves the result false.
                    Cl_Common.Messages.Error(Resources.cnsNoOfficeOfOrigin);
                }
            }
            catch (Exception vrlE)
            {
                // Any exception from the service calls or the steps above is recorded as an error
                // event with its message and makes the result false.
                operationStatus = false;
                vrcCourierEventManager.AddEvent(vrlE.Message,
                                shipment.sh_fullnumber,
                                Resources.cnsOperationNotification,
                                shipment.StatusEnum,
                                E_EventType.Error);
            }
            // Document information is saved only after success. If saving fails, an event is added
            // but the method still returns true.
            if (operationStatus == true)
            {
                try
                {
                    Cl_DocumentShipmentInformation vrlShipmentInformation = new Cl_DocumentShipmentInformation(shipment);
                    vrlShipmentInformation.SaveDocumentShipmentInformation();
                }
                catch (Exception vrlE)
                {
                    vrcCourierEventManager.AddEvent(vrlE.Message,
                    shipment.sh_fullnumber,
                    Resources.cnsOperationNotification,
                    shipment.StatusEnum,
                    E_EventType.Error);
                }
            }

            return operationStatus;
        }
        #endregion

        #region CheckStatus
        /// <summary>
        /// Refuses shipments still InPreparation with an error event. Otherwise it delegates to
        /// CheckPackageStatus and turns any exception from it into an error event and a false
        /// result.
        /// </summary>
        public bool CheckStatus(tb_cur_ShipmentPPL shipment)
        {
            bool vrlOperationResult = false;
            try
            {
                if (shipment.sh_status == (int)E_ShipmentStatus.InPreparation)
                {
                    vrcCourierEventManager.AddEvent(
                     Resources.cnsActionNotAvaliable
                     , shipment.sh_fullnumber
                     , Resources.cnsOperationCheckStatus
                     , shipment.StatusEnum
                     , E_EventType.Error);
                }
                else
                {
                    vrlOperationResult = CheckPackageStatus(shipment);
                }
            }
            catch (Exception vrlE)
            {
                vrcCourierEventManager.AddEvent(
                    vrlE.Message
                    , shipment.sh_fullnumber
                    , Resources.cnsOperationCheckStatus
                    , shipment.StatusEnum
                    , E_EventType.Error);
                vrlOperationResult = false;
            }

            return vrlOperationResult;
        }
        #endregion

        #region CheckAddShipmentResponse
        /// <summary>
        /// Returns false if any item has a non-null error list. An empty response counts as
        /// success.
        /// </summary>
        private bool CheckAddShipmentResponse(addShipmentResponseItemType[] vrpResponse)
        {
            bool vrlResult = true;
            foreach (addShipmentResponseItemType vrlResponseItem in vrpResponse)
            {
                if (vrlResponseItem.error != null)
                {
                    vrlResult = false;
                }
            }

            return vrlResult;
        }
        #endregion

        #region CheckPackageStatus
        /// <summary>
        /// Updates sh_status from PPL in one of two ways: with a stored envelope id it reads the
        /// envelope status, and without one it looks for the parcels in buffers. Returns true when
        /// the status changed or parcels were found missing from their buffer. Returns false when
        /// nothing changed or PPL reported errors. Called directly, it does not catch exceptions.
        /// </summary>
        public bool CheckPackageStatus(tb_cur_ShipmentPPL vrpShipment)
        {
            bool lrlOperationResult = false;
            Cl_PPLServiceGetter vrlServiceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);

            using (ElektronicznyNadawca vrlPPLApi = vrlServiceGetter.GetWebService(0))
            {
                if (vrpShipment.po_envelopeid != null)
                {
                    // The envelope content is fetched first; its length decides how many times the
                    // status update and event below repeat.
                    przesylkaFullType[] vrlEnvelopeFull = vrlPPLApi.getEnvelopeContentFull((int)vrpShipment.po_envelopeid);

                    envelopeStatusType vrlEnvelopeStatus;
                    bool vrlIsPdfValid;
                    errorType[] vrlErrors;

                    vrlPPLApi.getEnvelopeStatus((int)vrpShipment.po_envelopeid, out vrlEnvelopeStatus, out vrlIsPdfValid, out vrlErrors);
                    if (vrlErrors == null || !vrlErrors.Any())
                    {
                        // Envelope statuses without a mapping return the current status, which
                        // leads to the no-change event.
                        E_ShipmentStatus vrlPackageStatus = GetPackageStatus(vrlEnvelopeStatus, vrpShipment);

                        if ((int)vrlPackageStatus != vrpShipment.sh_status)
                        {
                            // The same status is set and a status-changed event is added once per
                            // item in the envelope content, so an envelope with two items gives
                            // two identical events.
                            foreach (przesylkaFullType vrlParcel in vrlEnvelopeFull)
                            {
                                if (vrpShipment != null)
                                {
                                    vrpShipment.sh_status = (int)vrlPackageStatus;
                                    vrcCourierEventManager.AddEvent(
                                        Resources.cnsStatusChanged
                                        , vrpShipment.sh_fullnumber
                                        , Resources.cnsOperationCheckStatus
                                        , vrpShipment.StatusEnum
                                        , E_EventType.Message);
                                }
                            }
                            lrlOperationResult = true;
                        }
                        else
                        {
                            vrcCourierEventManager.AddEvent(
                                Resources.cnsNoStatusChange
                                , vrpShipment.sh_fullnumber
                                , Resources.cnsOperationCheckStatus
                                , vrpShipment.StatusEnum
                                , E_EventType.Message);
                        }
                    }
                    else
                    {
                        foreach (errorType vrlError in vrlErrors)
                        {
                            vrcCourierEventManager.AddEvent(vrlError.errorDesc
                                , vrpShipment.sh_fullnumber
                                , Resources.cnsOperationCheckStatus
                                , vrpShipment.StatusEnum
                                , E_EventType.Error);
                        }
                    }
                }
                else
                {
                    // Without an envelope id, the parcels are looked up in the account's buffers.
                    errorType[] vrlErrors;
                    bool vrlIsSetCorrect = false;
                    int vrlBufforId = 0;
                    bool vrlIsBufforClosed = false;

                    Cl_BufforWithShipments vrlBuffors = new Cl_BufforWithShipments();
                    // A buffer whose shipments include the first parcel's GUID supplies the id and
                    // sets the closed flag. If several buffers match, the last one found is used;
                    // if none match, buffer 0 is queried with the flag false.
                    foreach (ClE_BufforWithShipments vrlBuffor in vrlBuffors.GetBufforWithShipments(vrlPPLApi))
                    {
                        if (vrlBuffor.BufforShipments.Any(s => s.guid == vrpShipment.tb_cur_Parcel.FirstOrDefault().par_guid))
                        {
                            vrlBufforId = vrlBuffor.BufforId;
                            vrlIsBufforClosed = true;
                        }
                    }

                    przesylkaType[] vrlParcels = vrlPPLApi.getEnvelopeBufor(vrlBufforId, vrlIsBufforClosed, out vrlErrors);
                    // vrlIsSetCorrect becomes true when the returned buffer is null or empty, or
                    // when any of the shipment's parcel GUIDs is missing from it. Example: for
                    // parcels A and B with only A in the buffer, it becomes true.
                    if (vrlParcels != null && vrlParcels.Length > 0)
                    {
                        List<string> vrlParcelsInBufforList = vrlParcels.Select(x => x.guid).ToList();

                        foreach (string vrlParcel in vrpShipment.tb_cur_Parcel.Select(x => x.par_guid))
                        {
                            if (!vrlParcelsInBufforList.Contains(vrlParcel))
                            {
                                vrlIsSetCorrect = true;
                            }
                        }
                    }
                    else
                    {
                        vrlIsSetCorrect = true;
                    }

                    if (vrlIsSetCorrect)
                    {
                        // A Delivered status is kept and any other status becomes Error; the event
                        // is added in both cases.
                        if (vrpShipment.sh_status != (int)E_ShipmentStatus.Delivered)
                        {
                            vrpShipment.sh_status = (int)E_ShipmentStatus.Error;
                        }
                        vrcCourierEventManager.AddEvent(
                           Resources.cnsErrorParcelNotInEnvelope
                           , vrpShipment.sh_fullnumber
                           , Resources.cnsOperationCheckStatus
                           , vrpShipment.StatusEnum
                           , E_EventType.Error);
                        lrlOperationResult = true;
                    }
                    else
                    {
                        // Reached when every parcel is still in the buffer. The status is not
                        // changed and the result stays false.
                        vrcCourierEventManager.AddEvent(
                            Resources.cnsErrorSetNotSend
                            , vrpShipment.sh_fullnumber
                            , Resources.cnsOperationCheckStatus
                            , vrpShipment.StatusEnum
                            , E_EventType.Error);
                    }
                }
            }

            return lrlOperationResult;
        }
        #endregion

        #region GetPackageStatus
        /// <summary>
        /// Maps the four known envelope statuses: PRZYJETY to Accepted, BLEDNY to Error, DZIALUNA
        /// to Sent and DOSTARCZONY to Delivered. Any other status keeps the shipment's current
        /// status.
        /// </summary>
        private E_ShipmentStatus GetPackageStatus(envelopeStatusType vrpEnvelopeStatus, tb_cur_ShipmentPPL vrpShipment)
        {
            if (vrpEnvelopeStatus == envelopeStatusType.PRZYJETY)
            {
                return E_ShipmentStatus.Accepted;
            }
            else if (vrpEnvelopeStatus == envelopeStatusType.BLEDNY)
            {
                return E_ShipmentStatus.Error;
            }
            else if (vrpEnvelopeStatus == envelopeStatusType.DZIALUNA)
            {
                return E_ShipmentStatus.Sent;
            }
            else if (vrpEnvelopeStatus == envelopeStatusType.DOSTARCZONY)
            {
                return E_ShipmentStatus.Delivered;
            }
            return (E_ShipmentStatus)vrpShipment.sh_status;
        }
        #endregion

        #region FillShipmentData
        /// <summary>
        /// Asks PPL for one GUID per parcel plus one for the shipment. With 2 parcels it requests
        /// 3: the shipment takes index 0 and the parcels take 1 and 2 in collection order. Each
        /// call replaces any earlier GUIDs and stamps po_date with the local current time.
        /// </summary>
        private void FillShipmentData(tb_cur_ShipmentPPL shipment, ElektronicznyNadawca vrpPPLApi)
        {
            string[] packageReferences = vrpPPLApi.getGuid(shipment.tb_cur_Parcel.Count + 1);
            shipment.po_guid = packageReferences[0];
            shipment.po_date = DateTime.Now;
            int counter = 1;
            foreach (var parcel in shipment.tb_cur_Parcel)
            {
                parcel.par_guid = packageReferences[counter];
                counter++;
            }
        }
        #endregion
    }
}
