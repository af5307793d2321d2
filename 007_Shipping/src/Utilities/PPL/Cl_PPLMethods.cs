/*
 * Drives PPL envelope work against the ElektronicznyNadawca web service: sending buffered parcels
 * as envelopes, clearing an envelope, listing the offices that issue e-parcels and checking
 * shipment status. The send path runs from SendEnvelope through SendEnvelopeListMethod, where the
 * buffer list is narrowed by the packages collection selector. It then enters a Cl_Summary run
 * that validates each buffer twice around an old-parcel check, sends it, stamps the returned
 * envelope id on the local shipments and checks the status of the first one. CheckPackageStatus
 * reads its account id from a field that the send run sets and then resets, so during a send it
 * talks to the same account and otherwise to the default account. Results go to a summary, an
 * event list or a message box, depending on which of these a caller passes.
 */
namespace Shipping.Utilities.PPL
{
    using System.Collections.Generic;
    using System.Linq;

    using Context;

    using DAL;

    using Shipping.Cl_PPLWebService;
    using Shipping.Model;
    using Shipping.Utilities.EventViewer;
    using Shipping.Utilities.PPL.Account;
    using Shipping.Utilities.PPL.Buffor;
    using Shipping.Utilities.PPL.EnvelopeCleaner;
    using Shipping.Utilities.PPL.EnvelopeCleaner.Entity;
    using Shipping.Utilities.PPL.OldBuffors;
    using Shipping.Utilities.PPL.Resources;
    using Shipping.View.PPL.OfficeOfOriginSelector;
    using Shipping.View.PPL.OfficeOfOriginSelector.Interface;

    using ShippingCommon;

    using elmeTia.Controls.Loader.Utilities;
    using elmeTia.Controls.Summary.Presenter;
    using elmeTia.Controls.Summary.Utilities;
    using elmeTia.Utilities;

    internal class Cl_PPLMethods
    {
        #region Constants and Variables

        /// <summary>
        /// Creates an authenticated ElektronicznyNadawca client on each call; every method here
        /// that talks to the service wraps its own client in a using block.
        /// </summary>
        private readonly Cl_PPLServiceGetter vrcServiceGetter;

        /// <summary>
        /// Narrows the full buffer list to the buffers to send; an empty result cancels the send.
        /// </summary>
        private I_PackagesCollectionSelector vrcPackagesCollectionSelector;

        /// <summary>
        /// Account used by CheckPackageStatus, where 0 means the default account chosen by
        /// Cl_PPLServiceGetter. It is non-zero only while a send summary callback is running.
        /// </summary>
        private int vrcStatusCourierAccountId;

        #endregion

        #region Constructors and Destructors

        public Cl_PPLMethods()
        {
            this.vrcServiceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
            this.vrcPackagesCollectionSelector = new Cl_PackagesCollectionSelector();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// A courierAccountId of 0 selects the default account. Without the PPL privilege this
        /// throws. When the PPL send setting is off it only shows a message. Otherwise nothing is
        /// sent unless the user answers yes.
        /// </summary>
        public void SendEnvelope(int courierAccountId = 0)
        {
            if (Cl_Common.Privileges.PPL)
            {
                if (Cl_Common.ShippingParameters.PPLSendPackageSet)
                {
                    if (Cl_Common.Messages.Question(Properties.Resources.cnsQuestionSendEnvelope, E_WhitespaceCharacterType.QuestionMark))
                    {
                        this.SendEnvelopeListMethod(courierAccountId);
                    }
                }
                else Cl_Common.Messages.Message(Properties.Resources.cnsMessageEnvelopeActionNotAvaliable);
            }
            else throw new System.Exception(Properties.Resources.cnsErrorCourierPrivilegesNotGranted);
        }

        public void ClearEnvelope(int vrpCourierAccountId)
        {
            if (Cl_Common.Privileges.PPL)
            {
                if (Cl_Common.ShippingParameters.PPLSendPackageSet)
                {
                    // Clearing runs only when the user answers yes to the clear question and then
                    // no to the follow-up cancel question; any other pair of answers does nothing.
                    if (Cl_Common.Messages.Question(Properties.Resources.cnsQuestionClearEnvelope, E_WhitespaceCharacterType.QuestionMark) &&
                        !Cl_Common.Messages.Question(Properties.Resources.CancelClearEnvelopeQuestion, E_WhitespaceCharacterType.QuestionMark))
                    {
                        // Runs under a loader with the clear-envelope caption, so the cleaner's
                        // web calls happen behind it.
                        Cl_Utilities.ExecuteMethodWithLoader(
                            () =>
                            {
                                this.ClearEnvelopeMethod(vrpCourierAccountId);
                            },
                            Properties.Resources.cnsOperationClearEnvelope);
                    }
                }
                else Cl_Common.Messages.Message(Properties.Resources.cnsMessageEnvelopeActionNotAvaliable);
            }
            else throw new System.Exception(Properties.Resources.cnsErrorCourierPrivilegesNotGranted);
        }

        /// <summary>
        /// Lists every office that issues e-parcels in an event window, one row per office. The
        /// event columns serve as a table: town as object, office id as operation, street and house
        /// number as courier, and postal code as message.
        /// </summary>
        public void GetOffices()
        {
            using (ElektronicznyNadawca vrlPPLApi = this.vrcServiceGetter.GetWebService())
            {
                urzadWydaniaEPrzesylkiType[] offices = vrlPPLApi.getUrzedyWydajaceEPrzesylki();

                Cl_EventManager eventManager = new Cl_EventManager();
                foreach (urzadWydaniaEPrzesylkiType office in offices)
                {
                    // Insert(2, "-") turns a five-digit code such as 12345 into 12-345; a code
                    // shorter than two characters would throw.
                    eventManager.AddEvent(new ClE_Event()
                    {
                        ObjectName = office.miejscowosc,
                        Operation  = office.id.ToString(),
                        Courier    = office.ulica + " " + office.numerDomu,
                        Message    = office.kodPocztowy.Insert(2, "-")
                    });
                }

                eventManager.Show();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses a client for the chosen account, so the cleaner works on that account's buffer; the
        /// true flag is passed straight to Cl_PPLEnvelopeCleaner.ClearEnvelope.
        /// </summary>
        private void ClearEnvelopeMethod(int vrpCourierAccountId)
        {
            using (ElektronicznyNadawca vrlPPLApi = this.vrcServiceGetter.GetWebService(vrpCourierAccountId))
            {
                Cl_PPLEnvelopeCleaner cleaner = new Cl_PPLEnvelopeCleaner();
                cleaner.ClearEnvelope(vrlPPLApi, true);
            }
        }

        private void SendEnvelopeListMethod(int courierAccountId)
        {
            // The client stays open for the whole run, including the summary, because every later
            // send step reuses it.
            using (ElektronicznyNadawca vrlPPLApi = this.vrcServiceGetter.GetWebService(courierAccountId))
            {
                errorType[] vrlError = null;
                buforType[] vrlBuffList = null;

                Cl_Utilities.ExecuteMethodWithLoader(
                    () =>
                    {
                        // Downloads the account's buffers behind a loader; any errors the service
                        // reports land in vrlError, which is handed on to the send steps.
                        vrlBuffList = vrlPPLApi.getEnvelopeBuforList(out vrlError);
                    },
                    Properties.Resources.cnsOperationSendEnvelope);

                // A null buffer list is reported as an empty envelope and ends the send.
                if (vrlBuffList == null)
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsMessageEmptyEnvelope);
                    return;
                }

                IEnumerable<buforType> vrlCurrentOpenBuffors =
                    this.vrcPackagesCollectionSelector.GetSelectedPackagesCollections(vrlBuffList);

                // An empty selection is reported as a cancelled send.
                if (!vrlCurrentOpenBuffors.Any())
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsCancelSendEnvelope);
                    return;
                }

                new Cl_Summary(
                    Cl_Common.Common,
                    vrlLoader =>
                    {
                        // Points CheckPackageStatus at this send's account for the duration of the
                        // callback; the finally resets it to 0, so later status checks fall back
                        // to the default account even if sending throws.
                        this.vrcStatusCourierAccountId = courierAccountId;
                        try
                        {
                            this.SendSelectedEnvelope(vrlCurrentOpenBuffors, vrlPPLApi, vrlError, vrlLoader);
                        }
                        finally
                        {
                            this.vrcStatusCourierAccountId = 0;
                        }
                    })
                    {
                        // The summary's object column holds shipment numbers, as written by
                        // SendMessage and by the error lines in SendEnvelopeMethod.
                        ColumnObjectCaption = Properties.Resources.ShipmentNumber
                    }.Execute();
            }
        }

        /// <summary>
        /// Sends each selected buffer in turn, first writing a start line for it. A buffer that
        /// fails validation returns early and the loop moves on to the next.
        /// </summary>
        private void SendSelectedEnvelope(
            IEnumerable<buforType> vrpCurrentOpenBuffors,
            ElektronicznyNadawca vrpPPLApi,
            errorType[] vrpError,
            Cl_Summary vrpSummary)
        {
            foreach (buforType vrlBuff in vrpCurrentOpenBuffors)
            {
                vrpSummary.GenerateInfo(null, Properties.Resources.cnsOperationSendEnvelope, E_SummaryInfoType.Ok);
                this.SendSelectedEnvelope(vrlBuff, vrpPPLApi, vrpError, vrpSummary);
            }
        }

        /// <summary>
        /// Validates one buffer, sends it and reports progress in the summary. The buffer list is
        /// fetched, checked, passed to Cl_PPLOldBuffors, then fetched and checked again, so the
        /// send uses the buffer contents as they stand after the old-parcel check.
        /// </summary>
        private void SendSelectedEnvelope(
            buforType vrpBuff,
            ElektronicznyNadawca vrpPPLApi,
            errorType[] vrpError,
            Cl_Summary vrpSummary)
        {
            Cl_ProgressInfo progressInfo = null;

            progressInfo = vrpSummary.GenerateProgressInfo(null, PPLMessages.EnvelopeValidation);

            Cl_BufforWithShipments withShipments = new Cl_BufforWithShipments();
            List<ClE_BufforWithShipments> vrlBufforWithShipmentsList = withShipments.GetBufforWithShipments(vrpPPLApi);

            // The first check does not save the model; a missing or empty buffer ends the progress
            // line with an error.
            if (!this.CheckBufferExists(vrpBuff.idBufor, vrlBufforWithShipmentsList, false, vrpSummary))
            {
                progressInfo.Message = PPLMessages.EnvelopeIsEmptyOrDoesNotExist;
                vrpSummary.EndProgressInfo(progressInfo, E_SummaryInfoType.Error);
                return;
            }

            Cl_PPLOldBuffors oldBuffors = new Cl_PPLOldBuffors();
            oldBuffors.CheckBufferForOldParcels(vrpPPLApi, vrlBufforWithShipmentsList);

            // Reloaded so that the second check and the send see the buffers after
            // CheckBufferForOldParcels, which is given the same web client.
            vrlBufforWithShipmentsList = withShipments.GetBufforWithShipments(vrpPPLApi);

            // The second check passes true for vrpSaveModel; CheckBufferDetailsExists saves
            // pending model changes only when that flag is set.
            if (!this.CheckBufferExists(vrpBuff.idBufor, vrlBufforWithShipmentsList, true, vrpSummary))
            {
                progressInfo.Message = PPLMessages.EnvelopeIsEmptyOrDoesNotExist;
                vrpSummary.EndProgressInfo(progressInfo, E_SummaryInfoType.Error);
                return;
            }

            progressInfo.Message = PPLMessages.EnvelopeValidationSucceed;
            vrpSummary.EndProgressInfo(progressInfo, E_SummaryInfoType.Ok);

            // The post office list supplies the buffer's office name for the progress text; a null
            // list stops this buffer with an error line.
            urzadNadaniaFullType[] vrlPostOffices = vrpPPLApi.getUrzedyNadania();
            if (vrlPostOffices == null)
            {
                vrpSummary.GenerateInfo(null, Properties.Resources.cnsErrorDownloadPost, E_SummaryInfoType.Error);
                return;
            }

            // The second check succeeded, so a buffer with this id and a non-empty shipment list
            // exists, and FirstOrDefault returns it.
            IEnumerable<przesylkaType> buffDetails =
                vrlBufforWithShipmentsList
                .Where(b => b.BufforId == vrpBuff.idBufor)
                .FirstOrDefault().BufforShipments;

            this.SendEnvelopeMethod(
                vrpPPLApi,
                vrpBuff,
                vrlPostOffices,
                buffDetails.ToArray(),
                vrpError,
                vrpSummary);
        }

        /// <summary>
        /// Returns false, with no summary line, when the list is null or empty, has no buffer with
        /// the id, or that buffer has no shipments; otherwise the decision passes to
        /// CheckBufferDetailsExists.
        /// </summary>
        private bool CheckBufferExists(
            int vrpBufferId,
            List<ClE_BufforWithShipments> vrpBufforWithShipmentsList,
            bool vrpSaveModel,
            Cl_Summary vrpSummary)
        {
            if (vrpBufforWithShipmentsList == null || vrpBufforWithShipmentsList.Count == 0)
            {
                return false;
            }

            // If ids repeat, the first matching buffer is used.
            ClE_BufforWithShipments buffor = vrpBufforWithShipmentsList.Where(b => b.BufforId == vrpBufferId).FirstOrDefault();
            if (buffor == null || buffor.BufforShipments == null || buffor.BufforShipments.Count == 0)
            {
                return false;
            }

            if (!this.CheckBufferDetailsExists(buffor, vrpSaveModel, vrpSummary))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// On a null or empty buffer, saves pending model changes when vrpSaveModel is set, writes
        /// an empty-envelope warning and returns false; otherwise returns true.
        /// </summary>
        private bool CheckBufferDetailsExists(ClE_BufforWithShipments vrpBufforWithShipments, bool vrpSaveModel, Cl_Summary vrpSummary)
        {
            if (vrpBufforWithShipments == null || vrpBufforWithShipments.BufforShipments == null || vrpBufforWithShipments.BufforShipments.Count == 0)
            {
                if (vrpSaveModel)
                {
                    Cl_Model.Instance.SaveChanges();
                }

                vrpSummary.GenerateInfo(null, Properties.Resources.cnsMessageEmptyEnvelope, E_SummaryInfoType.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends one buffer as an envelope and records the outcome on the local parcels' shipments.
        /// On success each parcel's shipment gets the new envelope id and the first one is
        /// status-checked; on failure each shipment is set to Error. Model changes are saved in
        /// both cases.
        /// </summary>
        private void SendEnvelopeMethod(
            ElektronicznyNadawca vrpPPLApi,
            buforType vrpBuff,
            urzadNadaniaFullType[] vrpPostOffices,
            przesylkaType[] vrpBuffDetails,
            errorType[] vrpError,
            Cl_Summary vrpSummary)
        {
            // Looks up the buffer's office by number to name it in the progress text.
            string vrlPostOfficeName = vrpPostOffices.Where(x => x.urzadNadania == vrpBuff.urzadNadania).FirstOrDefault().opis;

            Cl_ProgressInfo progressInfo = null;

            progressInfo = vrpSummary.GenerateProgressInfo(null,
                                                            string.Format(PPLMessages.EnvelopeSending, vrlPostOfficeName));

            int vrlPostOffice = vrpBuff.urzadNadania;
            int vrlEnvelopeId;
            bool vrlInOutFee;
            envelopeStatusType vrlEnvelopeStatus;
            bool vrlTrimmed;

            pakietType[] vrlPacketList = new pakietType[0];
            string vrlMeasuredWeight = "";

            Cl_PPLAccountData accountData = new Cl_PPLAccountData();
            // The profile of the sending account, read through the same client.
            profilType profile = accountData.GetAccountProfileType(vrpPPLApi);

            // vrpError is overwritten by the out argument here, so only errors from this call
            // decide success below.
            vrpPPLApi.sendEnvelope(vrlPostOffice, true, vrlPacketList, vrpBuff.idBufor, true,
                profile,
                out vrlEnvelopeId, out vrlInOutFee,
                out vrlEnvelopeStatus, out vrlTrimmed, out vrpError,
                out vrlMeasuredWeight);

            // Local parcels are matched to the buffer's shipments by guid.
            var parcels = vrpBuffDetails.Select(x => x.guid).ToList();
            Shipping.Business.ClM_Parcels parcelsBN = new Shipping.Business.ClM_Parcels();
            List<tb_cur_Parcel> vrlEnvelopeParcels = parcelsBN.GetParcelsByGuid(parcels);

            // Null or empty errors count as success.
            if (vrpError == null || !vrpError.Any())
            {
                // Stamps each parcel's shipment with the returned envelope id, which
                // CheckPackageStatus later uses to query the envelope status.
                foreach (tb_cur_Parcel vrlParcel in vrlEnvelopeParcels)
                {
                    (vrlParcel.tb_cur_Shipment as tb_cur_ShipmentPPL).po_envelopeid = vrlEnvelopeId;
                }

                progressInfo.Message = string.Format(PPLMessages.EnvelopeSent, vrlPostOfficeName);
                vrpSummary.EndProgressInfo(progressInfo, E_SummaryInfoType.Ok);

                // All parcels share one envelope id, so checking the first shipment reports the
                // envelope's status once; with no matching local parcels no check runs.
                tb_cur_Parcel vrlFirstParcel = vrlEnvelopeParcels.FirstOrDefault();
                if (vrlFirstParcel != null)
                {
                    // No event manager is passed, so status messages go to this summary. The check
                    // opens its own client with vrcStatusCourierAccountId, which
                    // SendEnvelopeListMethod set for this run.
                    this.CheckPackageStatus(vrlFirstParcel.tb_cur_Shipment as tb_cur_ShipmentPPL,
                                        null,
                                        vrpSummary);
                }
            }
            else
            {
                progressInfo.Message = string.Format(PPLMessages.EnvelopeNotSent, vrlPostOfficeName);
                vrpSummary.EndProgressInfo(progressInfo, E_SummaryInfoType.Error);

                // Each shipment is marked Error and gets one summary line per returned error, so 3
                // parcels and 2 errors give 6 lines.
                foreach (tb_cur_Parcel vrlParcel in vrlEnvelopeParcels)
                {
                    vrlParcel.tb_cur_Shipment.sh_status = (int)E_ShipmentStatus.Error;

                    foreach (errorType vrlErr in vrpError)
                    {
                        vrpSummary.GenerateInfo(
                            vrlParcel == null ? Properties.Resources.cnsPPLPackage : vrlParcel.tb_cur_Shipment.sh_fullnumber,
                            vrlErr.errorDesc,
                            E_SummaryInfoType.Error);
                    }
                }
            }
            // Saves the envelope ids or Error statuses set above.
            Cl_Model.Instance.SaveChanges();
        }

        /// <summary>
        /// Refreshes one shipment's status from the service and reports the outcome to whichever
        /// sinks are passed. Returns true when the status was changed or the shipment was flagged
        /// as missing from its buffer. With an envelope id it reads the envelope status; without
        /// one it looks for the shipment's parcels in the account's buffers. It does not call
        /// SaveChanges itself.
        /// </summary>
        public bool CheckPackageStatus(
            tb_cur_ShipmentPPL vrpShipment,
            Cl_EventManager vrpEventManager = null,
            Cl_Summary vrpSummary = null)
        {
            bool vrlStatusUpdated = false;

            Cl_ProgressInfo vrlProgressInfo = null;

            if (vrpSummary != null)
            {
                // Opened only when a summary is given; it is closed as Ok at the end whatever the
                // outcome.
                vrlProgressInfo = vrpSummary.GenerateProgressInfo(null, Properties.Resources.UpdatingShipmentsStatus);
            }

            // Uses the send run's account while SendEnvelopeListMethod has set it; otherwise the
            // value is 0, which selects the default account.
            using (ElektronicznyNadawca vrlPPLApi = this.vrcServiceGetter.GetWebService(this.vrcStatusCourierAccountId))
            {
                if (vrpShipment.po_envelopeid != null)
                {
                    // The full envelope content is fetched before the status; its entries drive
                    // the update loop below.
                    przesylkaFullType[] vrlSendPackages = vrlPPLApi.getEnvelopeContentFull(vrpShipment.po_envelopeid.Value);

                    envelopeStatusType vrlEnvelopStatus;
                    bool vrlNotRejected;
                    errorType[] vrlError;

                    vrlPPLApi.getEnvelopeStatus(vrpShipment.po_envelopeid.Value,
                        out vrlEnvelopStatus, out vrlNotRejected, out vrlError);

                    // Service errors are reported one message each and leave the status untouched.
                    if (vrlError != null && vrlError.Any())
                    {
                        foreach (errorType vrlErr in vrlError)
                        {
                            this.SendMessage(vrpEventManager,
                                        vrpSummary,
                                        vrpShipment.sh_fullnumber,
                                        vrlErr.errorDesc,
                                        Properties.Resources.cnsOperationCheckStatus,
                                        E_EventType.Error,
                                        vrpShipment.sh_status,
                                        E_SummaryInfoType.Error);
                        }
                    }
                    else
                    {
                        // Unmapped envelope statuses come back as the current status, so they fall
                        // into the no-change branch.
                        E_ShipmentStatus vrlShipmentStatus = this.GetPackageStatus(vrlEnvelopStatus, vrpShipment);

                        if ((int)vrlShipmentStatus != vrpShipment.sh_status)
                        {
                            // The status is written and reported once per package in the envelope,
                            // so an envelope of 3 packages gives 3 identical status-changed
                            // messages, each writing the same value.
                            foreach (przesylkaFullType vrlCurrentPackage in vrlSendPackages)
                            {
                                if (vrpShipment != null)
                                {
                                    vrpShipment.sh_status = (int)vrlShipmentStatus;

                                    this.SendMessage(vrpEventManager,
                                        vrpSummary,
                                        vrpShipment.sh_fullnumber,
                                        Properties.Resources.cnsStatusChanged,
                                        Properties.Resources.cnsOperationCheckStatus,
                                        E_EventType.Message,
                                        vrpShipment.sh_status,
                                        E_SummaryInfoType.Ok);
                                }
                            }

                            vrlStatusUpdated = true;
                        }
                        else
                        {
                            this.SendMessage(vrpEventManager,
                                        vrpSummary,
                                        vrpShipment.sh_fullnumber,
                                        Properties.Resources.cnsNoStatusChange,
                                        Properties.Resources.cnsOperationCheckStatus,
                                        E_EventType.Message,
                                        vrpShipment.sh_status,
                                        E_SummaryInfoType.Ok);
                        }
                    }
                }
                else
                {
                    // Without an envelope id, the shipment is looked up in the account's buffers
                    // by its first parcel's guid.
                    errorType[] vrlError;
                    bool vrlEnvelopeFound = false;
                    int vrlBuffId = 0;
                    bool vrlPPLEnvNotFound = false;

                    Cl_BufforWithShipments withShipments = new Cl_BufforWithShipments();
                    var vrlbufforWithShipmentsList = withShipments.GetBufforWithShipments(vrlPPLApi);
                    // If several buffers hold the guid, the last one wins. vrlPPLEnvNotFound turns
                    // true only on a match and is passed as the second argument of
                    // getEnvelopeBufor.
                    foreach (Shipping.Utilities.PPL.EnvelopeCleaner.Entity.ClE_BufforWithShipments buffor in vrlbufforWithShipmentsList)
                    {
                        // Reads the guid of the shipment's first parcel, so the shipment needs at
                        // least one parcel.
                        if (buffor.BufforShipments.Any(s => s.guid == vrpShipment.tb_cur_Parcel.FirstOrDefault().par_guid))
                        {
                            vrlBuffId = buffor.BufforId;
                            vrlPPLEnvNotFound = true;
                        }
                    }

                    // With no match, buffer id 0 and false are passed.
                    przesylkaType[] vrlReceiveEnvelope =
                        vrlPPLApi.getEnvelopeBufor(vrlBuffId,
                                                    vrlPPLEnvNotFound,
                                                    out vrlError);

                    // vrlEnvelopeFound becomes true when any of the shipment's parcel guids is
                    // absent from the returned buffer, or when the buffer comes back null or
                    // empty.
                    if (vrlReceiveEnvelope != null && vrlReceiveEnvelope.Length > 0)
                    {
                        List<string> parsToCheck = vrlReceiveEnvelope.Select(x => x.guid).ToList();

                        foreach (string parGuid in vrpShipment.tb_cur_Parcel.Select(x => x.par_guid))
                        {
                            if (!parsToCheck.Contains(parGuid))
                            {
                                vrlEnvelopeFound = true;
                            }
                        }
                    }
                    else
                    {
                        vrlEnvelopeFound = true;
                    }

                    if (vrlEnvelopeFound)
                    {
                        // Deleted shipments keep their status and all others become Error; either
                        // way the result counts as an update.
                        if (vrpShipment.sh_status != (int)E_ShipmentStatus.Deleted)
                        {
                            vrpShipment.sh_status = (int)E_ShipmentStatus.Error;
                        }
                        this.SendMessage(vrpEventManager,
                                        vrpSummary,
                                        vrpShipment.sh_fullnumber,
                                        Properties.Resources.cnsErrorParcelNotInEnvelope,
                                        Properties.Resources.cnsOperationNotification,
                                        E_EventType.Error,
                                        vrpShipment.sh_status,
                                        E_SummaryInfoType.Error);

                        vrlStatusUpdated = true;
                    }
                    else
                    {
                        // Every parcel is still in the buffer, so the shipment is reported as not
                        // sent and its status is left as it is.
                        this.SendMessage(vrpEventManager,
                                        vrpSummary,
                                        vrpShipment.sh_fullnumber,
                                        Properties.Resources.cnsErrorSetNotSend,
                                        Properties.Resources.cnsOperationCheckStatus,
                                        E_EventType.Error,
                                        vrpShipment.sh_status,
                                        E_SummaryInfoType.Error);
                    }
                }
            }

            // The progress line always ends as Ok; only its text tells whether the status changed.
            if (vrpSummary != null && vrlProgressInfo != null)
            {
                if (vrlStatusUpdated)
                {
                    vrlProgressInfo.Message = Properties.Resources.ShipmentsStatusUpdated;
                }
                else
                {
                    vrlProgressInfo.Message = Properties.Resources.ShipmentsStatusNotUpdated;
                }

                vrpSummary.EndProgressInfo(vrlProgressInfo, E_SummaryInfoType.Ok);
            }

            return vrlStatusUpdated;
        }

        /// <summary>
        /// Maps the envelope status to a shipment status, for example PRZYJETY to Accepted and
        /// DOSTARCZONY to Delivered; any other value returns the shipment's current status.
        /// </summary>
        private E_ShipmentStatus GetPackageStatus(envelopeStatusType vrpEnvelopeStatus, tb_cur_ShipmentPPL vrpShipment)
        {
            if (vrpEnvelopeStatus == envelopeStatusType.PRZYJETY)
            {
                return E_ShipmentStatus.Accepted;
            }
            if (vrpEnvelopeStatus == envelopeStatusType.BLEDNY)
            {
                return E_ShipmentStatus.Error;
            }
            if (vrpEnvelopeStatus == envelopeStatusType.OCZEKIWANY)
            {
                return E_ShipmentStatus.Sent;
            }
            if (vrpEnvelopeStatus == envelopeStatusType.DOSTARCZONY)
            {
                return E_ShipmentStatus.Delivered;
            }
            else return (E_ShipmentStatus)vrpShipment.sh_status;
        }

        private void SetEvent(
            Cl_EventManager vrpEventManager,
            tb_cur_Shipment vrpShipment,
            E_EventType vrpEventType,
            string vrpMessage,
            string vrpOperation)
        {
            vrpEventManager.AddEvent(new ClE_Event()
                {
                    EventType = vrpEventType,
                    Message = vrpMessage,
                    ObjectName = vrpShipment.sh_fullnumber,
                    Operation = vrpOperation,
                    Courier = Properties.Resources.cnsPPL,
                    ShipmentStatus = vrpShipment != null ? vrpShipment.sh_status : 0
                });
        }

        /// <summary>
        /// Routes one message to the event manager, the summary or both. When neither is given it
        /// falls back to a message box, so callers that pass no sinks still see the message.
        /// </summary>
        private void SendMessage(
            Cl_EventManager vrpEventManager = null,
            Cl_Summary vrpSummary = null,
            string vrpShipmentNumber = "",
            string vrpMessage = "",
            string vrpOperation = "",
            E_EventType vrpEventType = E_EventType.Message,
            int vrpShipmentStatus = 0,
            E_SummaryInfoType vrpSummaryInfoType = E_SummaryInfoType.Ok)
        {
            bool vrlSent = false;

            if (vrpEventManager != null)
            {
                vrpEventManager.AddEvent(new ClE_Event()
                {
                    EventType = vrpEventType,
                    Message = vrpMessage,
                    ObjectName = vrpShipmentNumber,
                    Operation = vrpOperation,
                    Courier = Properties.Resources.cnsPPL,
                    ShipmentStatus = vrpShipmentStatus
                });
                vrlSent = true;
            }

            if (vrpSummary != null)
            {
                vrpSummary.GenerateInfo(vrpShipmentNumber, vrpMessage, vrpSummaryInfoType);
                vrlSent = true;
            }

            if (!vrlSent)
            {
                Cl_Common.Messages.Message(vrpMessage);
            }
        }

        #endregion
    }
}
