/*
 * Carries one courier shipment through its states by calling the courier's SOAP service
 * (Ade2Service): ordering a pickup, saving and optionally printing labels and identity sheets,
 * printing the proof of despatch, marking the shipment sent and deleting it, plus lookups of
 * services, COD limit, parcel shops and PFC data. State-changing operations check vrcShipment's
 * status first, change that entity in place and mostly report through AddEvent instead of
 * throwing. Session ids come from the shared static Cl_GLSSession, and most operations answer a
 * session-expired or session-not-found fault by calling LogIn and rerunning themselves. The
 * expected order is Accepted, OrderCourier to CourierOrdered, labels or dispatch confirmation,
 * then Send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using elmeTia.Utilities;
using Shipping.Cl_GLSWebService;
using Shipping.Context;
using Shipping.DAL;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Print;
using Shipping.Print.DispatchConfirmation;
using Shipping.Print.PrinterOperation;
using Shipping.Properties;
using Shipping.Tracking;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.GLS;
using ShippingCommon;
using ShippingCommon.Utilities;
namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Every instance works on the single shipment handed to its constructor; all state it changes
    /// lives on that shipment entity or in the static session and service holders.
    /// </summary>
    internal class Cl_GLS : Cl_BaseCourier, I_Courier
    {
        /// <summary>
        /// Stays null when the constructor gets a shipment of another type or the parameterless
        /// constructor is used; only AddEvent and the session lookups in GetAllowedServices and
        /// GetMaxCODValue check for null.
        /// </summary>
        private tb_cur_ShipmentGLS vrcShipment;
        /// <summary>
        /// Maps SOAP fault code names to user messages; every lookup checks ContainsKey first and
        /// falls back to the fault's own message for an unknown code.
        /// </summary>
        private Dictionary<string, string> vrcErrorDictionary;

        /// <summary>
        /// Leaves both fields null, so events carry an empty object name and status 0, and the two
        /// lookups that use ?. ask for the session of account id 0.
        /// </summary>
        public Cl_GLS()
        {
        }

        public Cl_GLS(tb_cur_Shipment vrpShipment, bool vrpShowMessages)
        {
            // The as cast gives null instead of throwing when the shipment is not a
            // tb_cur_ShipmentGLS.
            vrcShipment = vrpShipment as tb_cur_ShipmentGLS;
            vrcShowMessages = vrpShowMessages;
            // Each instance builds its own copy of the fault-code dictionary.
            vrcErrorDictionary = new Cl_GLSErrorDictionary().ErrorDictionary;
        }

        /// <summary>
        /// The operation is not offered for this courier: it always records an error event and
        /// returns false.
        /// </summary>
        public bool CheckStatus()
        {
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationCheckStatus, E_EventType.Error);
            return false;
        }

        /// <summary>
        /// Returns true only when one of the two download helpers ran to the end, or when a retry
        /// after renewing the session did. The label directory parameter must be set and must
        /// exist; the shipment status picks the source, Accepted reading from the preparing box by
        /// shipment number and CourierOrdered reading from the pickup by proof-of-despatch number.
        /// </summary>
        public bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            bool vrlShipmentProceeded = false;

#pragma warning disable 612
            // One service proxy is created here, handed to the chosen helper and disposed when the
            // method leaves, including after a retry.
            using (Ade2Service vrlApi = new Ade2Service())
            {
                try
                {
                    // Only the empty string is caught here; a null directory reaches
                    // Directory.Exists, which returns false, and gives the missing-directory
                    // event.
                    if (ShippingCommon.Cl_Common.ShippingParameters.GLSLabelDirectory != string.Empty)
                    {
                        if (Directory.Exists(ShippingCommon.Cl_Common.ShippingParameters.GLSLabelDirectory))
                        {
                            var vrlAutomaticPrint = false;
                            var vrlPrinterOperation = new Cl_PrinterOperations();
                            // A call made through the API forces printing whatever the automatic
                            // label print parameter says.
                            if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                            {
                                vrlAutomaticPrint = true;
                            }

                            if (vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted)
                            {
                                DownloadLabelFromPreparingBox(vrlApi, vrlAutomaticPrint, vrpQuantity, vrpPrinterName);
                                // Set only after the helper returns, so an exception thrown while
                                // fetching, decoding or writing leaves the result false.
                                vrlShipmentProceeded = true;
                            }
                            else if (vrcShipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
                            {
                                DownloadLabelFromPickup(vrlApi, vrlAutomaticPrint, vrpQuantity, vrpPrinterName);
                                vrlShipmentProceeded = true;
                            }
                            else
                            {
                                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                            }
                        }
                        else
                        {
                            AddEvent(Resources.cnsDirectoryNotExists, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                        }
                    }
                    else
                    {
                        AddEvent(Resources.cnsNoImportPath, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                    }
                }
                catch (SoapException vrpEx)
                {
                    // A session that expired or was never created is renewed for the shipment's
                    // account and the whole download is retried once per failure; any other SOAP
                    // code is looked up in the error dictionary, and a code it does not contain
                    // gives the SOAP message.
                    if (vrpEx.Code.Name == "err_sess_expired" || vrpEx.Code.Name == "err_sess_not_found")
                    {
                        // If the account has no login or password, LogIn throws, and that
                        // exception leaves this method, because the sibling catch below does not
                        // cover code running inside this catch block.
                        LogIn(vrcShipment.sh_CourierAccountId.Value);
                        // The retry passes on the requested quantity, printer name and API flag.
                        vrlShipmentProceeded = DownloadLabels(vrpQuantity, vrpPrinterName, initializedByAPI);
                    }
                    else
                    {
                        AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                    }
                }
                catch (Exception vrpEx)
                {
                    // Covers file, Base64 and dictionary failures as well as a missing account id;
                    // the event is recorded and false is returned.
                    AddEvent(vrpEx.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                }
            }
#pragma warning restore 612

            return vrlShipmentProceeded;
        }

        /// <summary>
        /// Not offered for this courier; unlike CheckStatus the event is recorded as a message, not
        /// an error, and the result is always false.
        /// </summary>
        public bool PrintCod()
        {
            AddEvent(Resources.cnsOperationNotAvaliable, Resources.cnsOperationPrintCod, E_EventType.Message);
            return false;
        }

        /// <summary>
        /// Creates a pickup for one consignment, which moves the shipment from Accepted to
        /// CourierOrdered and stores the pickup id. Afterwards the parcel numbers are fetched, the
        /// shipment information is written to the documents and, when the automatic print parameter
        /// is set, the proof of despatch is printed. Returns true once the pickup was created;
        /// declining the confirmation returns false without any event.
        /// </summary>
        public bool OrderCourier()
        {
            var vrlCourierOrdered = false;

#pragma warning disable 612
            if (vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted)
            {
                using (var vrlApi = new Ade2Service())
                {
                    try
                    {
                        // Short-circuit order: the question is shown only when messages are
                        // enabled and the ask-before-ordering parameter is set; otherwise the
                        // order goes ahead without asking.
                        if (vrcShowMessages == false || ShippingCommon.Cl_Common.ShippingParameters.AskIfOrderCourier == false || ShippingCommon.Cl_Common.Messages.Question($"{vrcShipment.sh_fullnumber}: {Resources.cnsQuestionOrderCourier}"))
                        {
                            var session = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId.Value);
                            // The pickup holds just this shipment's consignment number, cast to
                            // int, with the shipment description as its text.
                            var vrlResult = vrlApi.adePickup_Create(session,
                                new[] { (int)vrcShipment.gls_ShipmentNumber.Value },
                                vrcShipment.gls_Desc);

                            // The pickup id becomes both the proof-of-despatch number and the
                            // waybill number; GetParcelsNumber relies on this, reading the waybill
                            // number back as the pickup id. Example: pickup id 555 gives
                            // sh_waybillnumber "555" until the consignment number replaces it.
                            vrcShipment.gls_ProofOfDespatchNumber = vrlResult.id;
                            vrcShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;
                            vrcShipment.sh_waybillnumber = vrlResult.id.ToString();

                            AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationOrderCourier, E_EventType.Message);
                            
                            vrlCourierOrdered = true;

                            // GetParcelsNumber catches its own errors, so a failure there is
                            // recorded but does not undo the order or change the result.
                            GetParcelsNumber(false);

                            AddShipmentInformationOnDocument();
                        }
                    }
                    catch (SoapException vrpEx)
                    {
                        if (vrpEx.Code.Name == "err_sess_expired" || vrpEx.Code.Name == "err_sess_not_found")
                        {
                            LogIn(vrcShipment.sh_CourierAccountId.Value);
                            // The status check at the top sees Accepted again, because the status
                            // is changed only after adePickup_Create succeeds.
                            vrlCourierOrdered =  OrderCourier();
                        }
                        else
                        {
                            AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
                        }
                    }
                    catch (Exception vrpEx)
                    {
                        AddEvent(vrpEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
                    }
                }
            }
            else
            {
                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsActionNotAvaliable, E_EventType.Error);
            }
#pragma warning restore 612

            // Runs after the service proxy is disposed; PrintDispatchConfirmation opens its own
            // proxy and session.
            if (vrlCourierOrdered && ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
            {
                PrintDispatchConfirmation();
            }
            return vrlCourierOrdered;
        }

        /// <summary>
        /// Works only in CourierOrdered, where the proof-of-despatch number exists. It downloads
        /// and prints one copy of the receipt, refreshes parcel numbers, saves the model, stores
        /// the tracking address and document information, and records events; SOAP and file errors
        /// from the download are not caught here and reach the caller.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            if (vrcShipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
            {
#pragma warning disable 612
                using (var vrlApi = new Ade2Service())
                {
                    var session = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId.Value);

                        // DownloadPickupConfirm returns true whenever it finishes; any failure
                        // inside it arrives as an exception instead.
                        if (DownloadPickupConfirm(vrlApi, session, 1))
                        {
                            GetParcelsNumber(false);

                            // Saving comes after GetParcelsNumber and before the tracking address
                            // is written for the documents.
                            Cl_Model.Instance.SaveChanges();
                            new Cl_ShipmentTracking().SaveTrackWebAddressOnDocuments(vrcShipment);

                            AddEvent(Resources.ProofOfDespatchPrinted, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Message);

                            // A failure writing document information is recorded as an error event
                            // but does not undo the saved changes or the printed confirmation.
                            try
                            {

                                Cl_DocumentShipmentInformation vrlDocumentShipmentInformation =
                                    new Cl_DocumentShipmentInformation(vrcShipment);
                                vrlDocumentShipmentInformation.SaveDocumentShipmentInformation();
                            }
                            catch (Exception vrlEx)
                            {
                                AddEvent(vrlEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
                            }
                        }
                        else
                        {
                            AddEvent(Resources.cnsOperationFailed, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
                        }

                }
#pragma warning restore 612
            }
            else
            {
                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
            }
        }

        /// <summary>
        /// Purely local: no service call is made, only the status changes from CourierOrdered to
        /// Sent. With messages enabled the user must confirm that the parcel left; declining
        /// returns false and records nothing.
        /// </summary>
        public bool Send()
        {
            bool vrlShipmentSent = false;
            if (vrcShipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
            {
                if (!vrcShowMessages || ShippingCommon.Cl_Common.Messages.Question(string.Format("{0}: {1}", vrcShipment.sh_fullnumber, "Czy przesyłka została wysłana?")))
                {
                    vrcShipment.sh_status = (int)E_ShipmentStatus.Sent;
                    AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationSend, E_EventType.Message);
                    vrlShipmentSent = true;
                }
            }
            else
            {
                AddEvent(Resources.cnsActionNotAvaliable, Resources.cnsOperationSend, E_EventType.Error);
            }
            return vrlShipmentSent;
        }

        /// <summary>
        /// Sprawdza czy mozna usunac
        /// </summary>
        public bool CanDelete()
        {
            // Every status except Deleted allows deletion, including CourierOrdered, where Delete
            // can only mark the shipment locally.
            var vrlCanDelete = false;

            if(vrcShipment.StatusEnum != E_ShipmentStatus.Deleted)
            {
                vrlCanDelete = true;
            }

            return vrlCanDelete;
        }

        /// <summary>
        /// Returns true when the shipment ended up marked Deleted. InPreparation is changed locally
        /// only; CourierOrdered cannot be deleted at the courier, so the user is only offered a
        /// local mark; any other status tries the service and falls back to the local mark when
        /// that did not succeed.
        /// </summary>
        public bool Delete()
        {
            bool vrlShouldUpdate = false;

            if (vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation)
            {
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                vrlShouldUpdate = true;
            }
            else if(vrcShipment.StatusEnum == E_ShipmentStatus.CourierOrdered)
            {
                vrlShouldUpdate = CheckIfDelete();
            }
            else
            {
                // A proof-of-despatch number makes the user confirm the remote deletion first;
                // this question is asked even when messages are disabled.
                if (vrcShipment.gls_ProofOfDespatchNumber != null)
                {
                    bool result = ShippingCommon.Cl_Common.Messages.Question(Resources.GLSDeleteShipment);
                    if (result)
                    {
                        vrlShouldUpdate = DeleteShipment();
                    }
                }
                else
                {
                    vrlShouldUpdate = DeleteShipment();
                }

                // Reached after the user declined either question or the remote call failed;
                // CheckIfDelete asks again only when messages are enabled.
                if (!vrlShouldUpdate)
                {
                    vrlShouldUpdate = CheckIfDelete();
                }
            }
            return vrlShouldUpdate;
        }

        /// <summary>
        /// Laduje sesje na wskazane konto. Jezeli nie przeslano id konta to laduje na konto domyslne.
        /// </summary>
        public void LogIn(int courierAccountId = 0)
        {
            // Account id 0 means the default account of this courier type. The login result is
            // kept in the static Cl_GLSSession, so every later GetSession call in this class uses
            // the new session id. Throws InvalidOperationException when the account has no login
            // or decrypted password.
            I_ShippingDAO DAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            if(courierAccountId == 0)
            {
                // Single throws InvalidOperationException when no account or more than one account
                // is marked default.
                var vrpDefaultId = DAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)Application.Shared.Courier.Enumeration.ECourierType.GLS).Single(x => x.IsDefault);
                courierAccountId = vrpDefaultId.Id;
            }

            var vrpAccount = DAO.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

#pragma warning disable 612
            using (Ade2Service vrlApi = new Ade2Service())
            {
                if (vrpAccount.Login != null && vrpAccount.DecryptedPassword != null)
                {
                    // The session id and the account it belongs to are both stored in shared
                    // static state, which the next call for another account overwrites.
                    Cl_GLSSession.SessionId = vrlApi.adeLogin(vrpAccount.Login, vrpAccount.DecryptedPassword).session;
                    Cl_GLSSession.AccountId = vrpAccount.Id;
                }
                else
                {
                    throw new InvalidOperationException(string.Format(Resources.ConnectionWithCourierFailed, Application.Shared.Courier.Enumeration.ECourierType.GLS));
                }
            }
#pragma warning restore 612
        }

        #region Parameters
        /// <summary>
        /// Stores the allowed services in the static Cl_GLSService.ServicesAllowed instead of
        /// returning them. A wrong-login fault is shown as a warning dialog, other faults become
        /// events, and other exceptions are shown as error dialogs, so nothing is thrown to the
        /// caller except from LogIn.
        /// </summary>
        public void GetAllowedServices()
        {
            try
            {
#pragma warning disable 612
                using (Ade2Service vrlApi = new Ade2Service())
#pragma warning restore 612
                {
                    // Without a shipment or account id the session is requested for account id 0.
                    string session = Cl_GLSSession.GetSession(vrcShipment?.sh_CourierAccountId ?? 0);

                    Cl_GLSService.ServicesAllowed = vrlApi.adeServices_GetAllowed(session);
                }
            }
            catch (SoapException vrpEx)
            {
                if (vrpEx.Code.Name == "err_sess_expired" || vrpEx.Code.Name == "err_sess_not_found")
                {
                    LogIn(vrcShipment.sh_CourierAccountId.Value);
                    GetAllowedServices();
                }
                else if (vrpEx.Code.Name == new Cl_GLSErrorDictionary().ErrorDictionary.FirstOrDefault(x => x.Value == Resources.GLSWrongLoginOrPassword).Key)
                {
                    ShippingCommon.Cl_Common.Messages.Warning(string.Format(Resources.ConnectionWithCourierFailed, Application.Shared.Courier.Enumeration.ECourierType.GLS), E_WhitespaceCharacterType.None);
                }
                else
                {
                    AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
                }
            }
            catch (Exception vrpEx)
            {
                ShippingCommon.Cl_Common.Messages.Error(vrpEx.Message, E_WhitespaceCharacterType.None);
            }
        }

        /// <summary>
        /// Pobiera maksymalną wartość COD
        /// </summary>
        public decimal GetMaxCODValue()
        {
#pragma warning disable 612
            // Has no catch and no session renewal: an expired session, a service fault or a
            // conversion failure is thrown to the caller.
            using (Ade2Service vrlApi = new Ade2Service())
            {
                string session = Cl_GLSSession.GetSession(vrcShipment?.sh_CourierAccountId ?? 0);

                // Convert.ToDecimal turns the service's max_cod value into the returned decimal.
                return Convert.ToDecimal(vrlApi.adeServices_GetMaxCOD(session).max_cod);
            }
#pragma warning restore 612
        }

        /// <summary>
        /// Returns the parcel shop, or null after a SOAP fault, which is recorded as an event. An
        /// empty id throws InvalidOperationException, which is not a SoapException and so reaches
        /// the caller, as does the cast of a null account id.
        /// </summary>
        public cParcelShop GetParcelShopById(string vrpParcelShopId)
        {
            try
            {
                if (string.IsNullOrEmpty(vrpParcelShopId))
                {
                    throw new InvalidOperationException("Brak danych nt punktu odbioru");
                }

                using (var vrlApi = new Ade2Service())
                {
                    string session = Cl_GLSSession.GetSession((int)vrcShipment.sh_CourierAccountId);

                    return vrlApi.adeParcelShop_SearchByID(session, vrpParcelShopId);
                }
            }
            catch (SoapException vrpEx)
            {
                AddEvent("Błąd", "Nie udało się pobrać Punktu odbioru." + vrpEx.Message, E_EventType.Error);
            }
            return null;
        }

        /// <summary>
        /// Returns the parcel shops of one country, or an empty list after a SOAP fault. Account id
        /// 0 switches to the default account, and an error in that lookup is thrown to the caller
        /// because only SOAP faults are caught.
        /// </summary>
        public List<cParcelShop> GetParcelShopsForCountry(E_Country vrpCountry, int accountId = 0)
        {
            try
            {
                if (accountId == 0)
                {
                    I_ShippingDAO DAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
                    var vrpDefaultId = DAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)Application.Shared.Courier.Enumeration.ECourierType.GLS).Single(x => x.IsDefault);
                    accountId = vrpDefaultId.Id;
                }

                #pragma warning disable 612
                using (var vrlApi = new Ade2Service())
                #pragma warning restore 612
                {
                    string session = Cl_GLSSession.GetSession(accountId);

                    // The enum member's name, from ToString, is sent as the country value.
                    return vrlApi.adeParcelShop_GetByCountry(session, vrpCountry.ToString()).ToList();
                }
            }
            catch (SoapException vrpEx)
            {
                AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, "Nie udało się pobrać listy Punktów odbioru.",
                    E_EventType.Error);
            }
            return new List<cParcelShop>();
        }

        /// <summary>
        /// Zwraca status PFC dla konta kuriera
        /// </summary>
        public E_GLSPfcStatus GetPfcStatus()
        {
            // Inactive is the result whenever no query is made or the query fails.
            var result = E_GLSPfcStatus.Inactive;
            try
            {
                // The query runs when the shipment has a courier account id, or otherwise when its
                // linked account is an active account of this courier type; the session account
                // follows the same order.
                if (vrcShipment.sh_CourierAccountId != null || (vrcShipment.Account.CourierType == (int)Application.Shared.Courier.Enumeration.ECourierType.GLS && vrcShipment.Account.IsActive))
                {
#pragma warning disable 612
                    using (Ade2Service vrlApi = new Ade2Service())
#pragma warning restore 612
                    {
                        string session = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId ?? vrcShipment.Account.Id);

                        // The service's integer status is cast straight to E_GLSPfcStatus.
                        result = (E_GLSPfcStatus)vrlApi.adePfc_GetStatus(session).status;
                    }
                }
            }
            catch (SoapException vrpEx)
            {
                if (vrpEx.Code.Name == "err_sess_expired" || vrpEx.Code.Name == "err_sess_not_found")
                {
                    // The retry logs in with the same account that was used above.
                    LogIn(vrcShipment.sh_CourierAccountId ?? vrcShipment.Account.Id);
                    result = GetPfcStatus();
                }
                else
                {
                    AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
                }
            }
            catch (Exception vrpEx)
            {
                ShippingCommon.Cl_Common.Messages.Error(vrpEx.Message, E_WhitespaceCharacterType.None);
            }
            return result;
        }

        /// <summary>
        /// Zwraca słownik numerów przesyłek z wystawionym dokumentem PFC.
        /// </summary>
        public List<Shipping.Utilities.GLS.Cl_GLSPfc> GetPfcDictionary()
        {
            // Each returned PFC entry is wrapped in a Cl_GLSPfc; the list stays empty when no
            // query is made or an error is recorded.
            var result = new List<Shipping.Utilities.GLS.Cl_GLSPfc>();
            try
            {
                if (vrcShipment.sh_CourierAccountId != null || (vrcShipment.Account.CourierType == (int)Application.Shared.Courier.Enumeration.ECourierType.GLS && vrcShipment.Account.IsActive))
                {
#pragma warning disable 612
                    using (Ade2Service vrlApi = new Ade2Service())
#pragma warning restore 612
                    {
                        string session = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId ?? vrcShipment.Account.Id);
                        var parcels = vrlApi.adePfc_GetDictionary(session).ToList();
                        foreach (var parcel in parcels)
                        {
                            var pfc = new Shipping.Utilities.GLS.Cl_GLSPfc() { Pfc = parcel };
                            result.Add(pfc);
                        }
                    }
                }
            }
            catch (SoapException vrpEx)
            {
                if (vrpEx.Code.Name == "err_sess_expired" || vrpEx.Code.Name == "err_sess_not_found")
                {
                    LogIn(vrcShipment.sh_CourierAccountId ?? vrcShipment.Account.Id);
                    // The retry's list replaces the empty one built here.
                    result = GetPfcDictionary();
                }
                else
                {
                    AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
                }
            }
            catch (Exception vrpEx)
            {
                ShippingCommon.Cl_Common.Messages.Error(vrpEx.Message, E_WhitespaceCharacterType.None);
            }
            return result;
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Wraps every message in an event tagged with the courier name; without a shipment the
        /// object name is empty and the status is 0.
        /// </summary>
        private void AddEvent(string vrpMessage, string vrpOperation, E_EventType vrpType)
        {
            vrcEventManager.AddEvent(new ClE_Event
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = vrcShipment != null ? vrcShipment.sh_fullnumber : string.Empty,
                Operation = vrpOperation,
                Courier = Resources.cnsGLS,
                ShipmentStatus = vrcShipment != null ? vrcShipment.sh_status : 0
            });
        }

        /// <summary>
        /// Pobiera etykietę przesyłki z preparing box-a
        /// </summary>
        /// <param name="vrpApi">Session GLS API</param>
        /// <param name="vrpPrint">Automatyczny wydruk etykiety</param>
        /// <param name="vrpQuantity">Ilość etykiet do wydruku</param>
        private void DownloadLabelFromPreparingBox(Ade2Service vrpApi, bool vrpPrint, int vrpQuantity, string vrpPrinterName = "")
        {
            // Two modes: when the recipient must show identification,
            // adePreparingBox_GetConsignDocs returns the label and an identity sheet together;
            // otherwise only the consignment labels are fetched. Files go to the label directory
            // named after the shipment number, e.g. number 123456 with a ZPL type gives
            // 123456.zpl, and an identity sheet Ident_123456.pdf. File.WriteAllBytes overwrites
            // earlier downloads of the same name.
            var session = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId.Value);

            var vrlLabelDictionary = new Cl_GLSLabelTypeDictionary();

            cLabels vrlResult = null;
            cLabelsIdent vrlIdentResult = null;

            string vrlFileEx = GetLabelExtension(ShippingCommon.Cl_Common.ShippingParameters.GLSLabelType);

            var vrlDirectoryName = string.Format("{0}\\{1}{2}", ShippingCommon.Cl_Common.ShippingParameters.GLSLabelDirectory, vrcShipment.gls_ShipmentNumber, vrlFileEx);

            //pobierz etykietę, jezeli odbiorca ma sie wylegitymowac bedzie jeszcze pobierana kartka potwierdzajaca tozsamosc
            if (vrcShipment.gls_RecipientIdentification)
            {
                vrlIdentResult = new cLabelsIdent();
                // The label type parameter is mapped to the service's label code; a type missing
                // from the dictionary throws KeyNotFoundException.
                vrlIdentResult = vrpApi.adePreparingBox_GetConsignDocs(session, (int)vrcShipment.gls_ShipmentNumber.Value, vrlLabelDictionary.LabelDictionary[ShippingCommon.Cl_Common.ShippingParameters.GLSLabelType]);

                // Only the identity sheet's path uses the new extension; the label path was
                // already built with the configured type's extension.
                vrlFileEx = GetLabelExtension(E_GLSLabelType.OneLabelOnA4Pdf);
                File.WriteAllBytes(vrlDirectoryName, Convert.FromBase64String(vrlIdentResult.labels));

                var vrlIdentityDirectoryName = string.Format("{0}\\{1}{2}", ShippingCommon.Cl_Common.ShippingParameters.GLSLabelDirectory, "Ident_" + vrcShipment.gls_ShipmentNumber, vrlFileEx);
                File.WriteAllBytes(vrlIdentityDirectoryName, Convert.FromBase64String(vrlIdentResult.ident));

                if (vrpPrint)
                {
                    var vrlPrintManager = new Cl_PrintManager();
                    vrlPrintManager.PrintLabel(vrlDirectoryName, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.GLS, vrpPrinterName);
                    // Both files print with the same requested quantity on the same printer.
                    vrlPrintManager.PrintLabel(vrlIdentityDirectoryName, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.GLS, vrpPrinterName);
                    vrpPrint = false;
                }
            }
            else
            {
                vrlResult = new cLabels();
                vrlResult = vrpApi.adePreparingBox_GetConsignLabels(session, (int)vrcShipment.gls_ShipmentNumber.Value, vrlLabelDictionary.LabelDictionary[ShippingCommon.Cl_Common.ShippingParameters.GLSLabelType]);

                File.WriteAllBytes(vrlDirectoryName, Convert.FromBase64String(vrlResult.labels));

                if (vrpPrint)
                {
                    var vrlPrintManager = new Cl_PrintManager();
                    vrlPrintManager.PrintLabel(vrlDirectoryName, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.GLS, vrpPrinterName);
                }
            }

            AddEvent(Resources.cnsLabelDownloaded, Resources.cnsOperationDownloadLabel, E_EventType.Message);
        }

        private void DownloadLabelFromPickup(Ade2Service vrpApi, bool vrpPrint, int vrpQuantity, string vrpPrinterName = "")
        {
            // Labels come from the whole pickup, identified by the proof-of-despatch number, so
            // file names use that number instead of the shipment number, e.g. 98765.epl and
            // Ident_98765.pdf. The label file is written before the identity sheet is requested,
            // so a failure there still leaves the label on disk.
            var session = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId.Value);

            var vrlLabelDictionary = new Cl_GLSLabelTypeDictionary();

            cLabels vrlResult = null;
            cIdent vrlIdentResult = null;

            string vrlFileEx = GetLabelExtension(ShippingCommon.Cl_Common.ShippingParameters.GLSLabelType);

            var vrlDirectoryName = string.Format("{0}\\{1}{2}", ShippingCommon.Cl_Common.ShippingParameters.GLSLabelDirectory, vrcShipment.gls_ProofOfDespatchNumber, vrlFileEx);

            vrlResult = new cLabels();
            vrlResult = vrpApi.adePickup_GetLabels(session, (int)vrcShipment.gls_ProofOfDespatchNumber.Value, vrlLabelDictionary.LabelDictionary[ShippingCommon.Cl_Common.ShippingParameters.GLSLabelType]);

            File.WriteAllBytes(vrlDirectoryName, Convert.FromBase64String(vrlResult.labels));

            //pobierz etykietę, jezeli odbiorca ma sie wylegitymowac bedzie jeszcze pobierana kartka potwierdzajaca tozsamosc
            if (vrcShipment.gls_RecipientIdentification)
            {
                vrlIdentResult = new cIdent();
                // Here the identity sheet is a separate call, unlike the preparing-box path, where
                // one call returns both.
                vrlIdentResult = vrpApi.adePickup_GetIdent(session, (int)vrcShipment.gls_ProofOfDespatchNumber.Value);

                vrlFileEx = GetLabelExtension(E_GLSLabelType.OneLabelOnA4Pdf);

                var vrlIdentityDirectoryName = string.Format("{0}\\{1}{2}", ShippingCommon.Cl_Common.ShippingParameters.GLSLabelDirectory, "Ident_" + vrcShipment.gls_ProofOfDespatchNumber, vrlFileEx);
                File.WriteAllBytes(vrlIdentityDirectoryName, Convert.FromBase64String(vrlIdentResult.ident));

                if (vrpPrint)
                {
                    var vrlPrintManager = new Cl_PrintManager();
                    vrlPrintManager.PrintLabel(vrlDirectoryName, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.GLS, vrpPrinterName);
                    vrlPrintManager.PrintLabel(vrlIdentityDirectoryName, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.GLS, vrpPrinterName);
                    // Both the label and the identity sheet are printed here: clearing the flag
                    // skips the label print below so the label is not printed twice.
                    vrpPrint = false;
                }
            }

            AddEvent(Resources.cnsLabelDownloaded, Resources.cnsOperationDownloadLabel, E_EventType.Message);

            if (vrpPrint)
            {
                var vrlPrintManager = new Cl_PrintManager();
                vrlPrintManager.PrintLabel(vrlDirectoryName, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.GLS, vrpPrinterName);
            }
        }

        /// <summary>
        /// The three roll label types map to their printer-language extensions; every other type,
        /// the A4 PDF types included, gives .pdf.
        /// </summary>
        private string GetLabelExtension(E_GLSLabelType vrpLabelType)
        {
            switch (vrpLabelType)
            {
                case E_GLSLabelType.Roll160X100ZebraEpl:
                    return ".epl";
                case E_GLSLabelType.Roll160X100Zebra:
                    return ".zpl";
                case E_GLSLabelType.Roll160X100Datamax:
                    return ".dpl";
                default:
                    return ".pdf";
            }
        }

        /// <summary>
        /// The receipt type parameter selects the format code, the Base64 receipt is written as a
        /// PDF to the proof-of-despatch directory under a fixed prefix plus the number, e.g. number
        /// 98765 gives that prefix followed by 98765.pdf, and is then printed vrpQuantity times. A
        /// null proof-of-despatch number makes the cast throw.
        /// </summary>
        private bool DownloadPickupConfirm(Ade2Service vrpApi, string vrpSession, int vrpQuantity)
        {
            var vrlDictionary = new Cl_GLSProofOfDespatchDictionary();
            var vrlResult = vrpApi.adePickup_GetReceipt(vrpSession, (int)vrcShipment.gls_ProofOfDespatchNumber,
                vrlDictionary.LabelDictionary[ShippingCommon.Cl_Common.ShippingParameters.GLSProofOfDespatchType]);

            var vrlDirectoryName = string.Format("{0}\\{1}.pdf", ShippingCommon.Cl_Common.ShippingParameters.GLSProofOfDespatchDirectory, "Potwierdzenie nadania " + vrcShipment.gls_ProofOfDespatchNumber.ToString());
            File.WriteAllBytes(vrlDirectoryName,
                Convert.FromBase64String(vrlResult.receipt));

            var vrlResultDownload = true;
            PrintDispatchConfirmation(vrlDirectoryName, vrpQuantity);

            return vrlResultDownload;
        }

        /// <summary>
        /// This private overload only prints an existing file; the public parameterless
        /// PrintDispatchConfirmation is the one that downloads it.
        /// </summary>
        private void PrintDispatchConfirmation(string vrpFilePath, int vrpQuantity = 1)
        {
            var vrlPrintManager = new Cl_DispatchConfirmationPrinter();
            vrlPrintManager.PrintDispatchConfirmation(vrpFilePath, vrpQuantity);
        }

        /// <summary>
        /// Wysyła żądanie usunięcia przesyłki. Po wykonaniu przesyłka jest oznaczana jako skasowana.
        /// </summary>
        private bool DeleteShipment()
        {
            // Removes the consignment from the preparing box by shipment number and marks the
            // shipment Deleted. After any failure except an expired session, the user is asked
            // whether to mark it deleted locally anyway, even when messages are disabled;
            // declining records the error. Returns true whenever the status became Deleted.
            bool proceeded = false;

#pragma warning disable 612
            using (var vrlApi = new Ade2Service())
#pragma warning restore 612
            {
                try
                {
                    var session = Cl_GLSSession.GetSession((int)vrcShipment.sh_CourierAccountId);

                    vrlApi.adePreparingBox_DeleteConsign(session, (int)vrcShipment.gls_ShipmentNumber);

                    vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                    AddEvent($"Podsumowanie: {Resources.cnsOperationSucceded}", Resources.cnsOperationDelete, E_EventType.Message);

                    proceeded = true;
                }
                catch (SoapException vrpEx)
                {
                    if(vrpEx.Code.Name == "err_sess_expired" ||
                        vrpEx.Code.Name == "err_sess_not_found")
                    {
                        LogIn(vrcShipment.sh_CourierAccountId.Value);
                        proceeded = DeleteShipment();
                    }
                    else if (ShippingCommon.Cl_Common.Messages.Question("Przesyłki nie można usunąć w systemie GLS. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?"))
                    {
                        vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                        AddEvent($"Podsumowanie: {Resources.cnsOperationSucceded}", Resources.cnsOperationDelete, E_EventType.Message);

                        proceeded = true;
                    }
                    else
                    {
                        AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationDelete, E_EventType.Error);
                    }
                }
                catch (Exception vrpEx)
                {
                    if (ShippingCommon.Cl_Common.Messages.Question("Przesyłki nie można usunąć w systemie GLS. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?"))
                    {
                        vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                        AddEvent($"Podsumowanie: {Resources.cnsOperationSucceded}", Resources.cnsOperationDelete, E_EventType.Message);

                        proceeded = true;
                    }
                    else
                    {
                        AddEvent(vrpEx.Message, Resources.cnsOperationDelete, E_EventType.Error);
                    }
                }
            }

            return proceeded;
        }

        /// <summary>
        /// Never asks with messages disabled or when the shipment is already Deleted; in those
        /// cases it returns false and changes nothing.
        /// </summary>
        private bool CheckIfDelete()
        {
            var vrlDelete = false;

            if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted && vrcShowMessages && ShippingCommon.Cl_Common.Messages.Question("Przesyłki nie można usunąć w systemie GLS. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?"))
            {
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                AddEvent($"Podsumowanie: {Resources.cnsOperationSucceded}", Resources.cnsOperationDelete, E_EventType.Message);

                vrlDelete = true;
            }

            return vrlDelete;
        }

        /// <summary>
        /// Joins house and flat with a slash only when both are present: ("Main", "5", "2") gives
        /// "Main 5/2", ("Main", "5", null) gives "Main 5", and ("Main", null, null) gives "Main"
        /// after Trim removes the trailing space.
        /// </summary>
        private string GetAddressLine(string vrpStreet, string vrpHouse, string vrpFlat)
        {
            string vrlAddress = vrpStreet;
            string vrlHouse = vrpHouse ?? string.Empty;
            string vrlFlat = vrpFlat ?? string.Empty;

            if (vrlHouse.Length > 0 && vrlFlat.Length > 0)
            {
                vrlAddress = string.Format("{0} {1}/{2}", vrlAddress, vrlHouse, vrlFlat);
            }
            else
            {
                vrlAddress = string.Format("{0} {1}{2}", vrlAddress, vrlHouse, vrlFlat).Trim();
            }

            return vrlAddress;
        }

        /// <summary>
        /// Pobiera z GLS NR Navireo i Nr kuriera
        /// </summary>
        private void GetParcelsNumber(bool vrpPreparingBox)
        {
#pragma warning disable 612
            // Runs only while the first parcel has no waybill number, so a second call does
            // nothing. It asks the pickup (whose id OrderCourier stored as sh_waybillnumber) for
            // the consignment ids, keeps the first as shipment and waybill number, then copies the
            // consignment's parcel numbers onto the local parcels in order. Example: pickup "555"
            // and ids [123456] give waybill "123456".
            using (var vrlApi = new Ade2Service())
#pragma warning restore 612
            {
                try
                {
                    // An empty parcel collection makes First throw; the general catch below
                    // records that as an event.
                    if (string.IsNullOrEmpty(vrcShipment.tb_cur_Parcel.First().par_waybillnumber))
                    {
                        var vrlSession = Cl_GLSSession.GetSession(vrcShipment.sh_CourierAccountId.Value);

                        var vrlConsign = new cConsign();

                        var vrlIds = vrlApi.adePickup_GetConsignIDs(vrlSession, Convert.ToInt32(vrcShipment.sh_waybillnumber), (int)vrcShipment.gls_ShipmentNumber);
                        vrcShipment.gls_ShipmentNumber = vrlIds.FirstOrDefault();

                        vrcShipment.sh_waybillnumber = vrcShipment.gls_ShipmentNumber.ToString();

                        vrlConsign = vrlApi.adePickup_GetConsign(vrlSession, (int)vrcShipment.gls_ShipmentNumber);

                        var vrlPCounter = 0;
                        foreach (var vrlParcel in vrcShipment.tb_cur_Parcel)
                        {
                            // Parcels are matched by position; if the consignment lists fewer
                            // parcels than the shipment has, ElementAt throws and the remaining
                            // parcels keep no number.
                            vrlParcel.par_waybillnumber = vrlConsign.parcels.ElementAt(vrlPCounter).number;
                            vrlPCounter++;
                        }
                    }
                }
                catch (SoapException vrpEx)
                {
                    if (vrpEx.Code.Name == "err_sess_expired" ||
                        vrpEx.Code.Name == "err_sess_not_found")
                    {
                        LogIn(vrcShipment.sh_CourierAccountId.Value);
                        GetParcelsNumber(vrpPreparingBox);
                    }
                    else
                    {
                        AddEvent(vrcErrorDictionary.ContainsKey(vrpEx.Code.Name) ? vrcErrorDictionary[vrpEx.Code.Name] : vrpEx.Message, Resources.cnsOperationDelete, E_EventType.Error);
                    }
                }
                catch (Exception vrpEx)
                {
                    AddEvent(vrpEx.Message, Resources.cnsOperationOrderCourier, E_EventType.Error);
                }
            }
        }

        /// <summary>
        /// Any failure here is only recorded, so the caller's result, such as a successful courier
        /// order, stays unchanged.
        /// </summary>
        private void AddShipmentInformationOnDocument()
        {
            try
            {
                Cl_DocumentShipmentInformation vrlDocumentShipmentInformation = new Cl_DocumentShipmentInformation(vrcShipment);
                vrlDocumentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception vrlEx)
            {
                AddEvent(vrlEx.Message, Resources.cnsOperationNotification, E_EventType.Error);
            }
        }

        #endregion

    }
}
