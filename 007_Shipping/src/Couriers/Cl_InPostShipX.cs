/*
 * Connects one shipment record to the InPost ShipX REST API, behind the common courier interface.
 * Status checks look up the shipment by waybill number, or through its batch when it has no number
 * yet. They copy the parcel tracking numbers and map the InPost status onto the local shipment
 * status. Courier ordering, dispatch-confirmation printing and deletion all check that local
 * status before they call the API. Every request takes its base address from settings, uses the
 * account login as the organization path segment and sends the account's decrypted additional
 * parameter as a bearer token. Label download, COD printing and sending only log an event and
 * return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Shipping.Interface;
using ShippingCommon.Utilities;

namespace Shipping.Couriers
{
    internal class Cl_InPostShipX : Cl_BaseCourier, I_Courier
    {
        #region Private fields

        /// <summary>
        /// The one shipment that every method reads and updates, mostly through sh_status,
        /// sh_waybillnumber and the account; AddEvent also stamps each event with its number and
        /// status.
        /// </summary>
        Context.tb_cur_ShipmentInPost vrcShipment;
        System.Runtime.Serialization.Json.DataContractJsonSerializer vrcJsonSerializer;
        private Shipping.Utilities.InPost.ShipmentData.Cl_ShipmentFormCreator vrcShipmentFormCreator;
        private Shipping.Utilities.InPost.Points.Cl_PointsInPost vrcPoints;
        private Shipping.Print.Cl_PrintManager vrcPrintManager;
        /// <summary>
        /// Turns a WebException from the API into readable messages; each caller passes a format
        /// string with two placeholders for the warning's parts.
        /// </summary>
        private Shipping.Utilities.InPost.Warnings.Cl_InPostApiWarningsGetter vrcInPostApiWarningsGetter;
        /// <summary>
        /// Builds the dispatch-order request body that OrderCourier serializes.
        /// </summary>
        private Shipping.Utilities.InPost.OrderCourier.Cl_DispatchOrder vrcDispatchOrder;
        private elmeTia.Utilities.Log.ExceptionHandler.Cl_EventLogHandler vrcEventLogHandler;
        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor.
        /// </summary>
        public Cl_InPostShipX()
        {
            // Both constructors create the event log handler first, before any shipment-dependent
            // setup.
            vrcEventLogHandler = new elmeTia.Utilities.Log.ExceptionHandler.Cl_EventLogHandler(ShippingCommon.Cl_Common.Common);

            // Starts from a new, empty InPost shipment; unlike the other constructor it does not
            // assign the message flag or the status dictionary.
            vrcShipment = new Context.tb_cur_ShipmentInPost();
            SetPrivateFields();
        }

        /// <param name="vrpShipment">Shipment with which methods are run.</param>
        /// <param name="vrpShowMessages">If true then there appear message window with informations about methods execution. Otherwise there are no messages.</param>
        public Cl_InPostShipX(Context.tb_cur_Shipment vrpShipment, bool vrpShowMessages)
        {
            vrcEventLogHandler = new elmeTia.Utilities.Log.ExceptionHandler.Cl_EventLogHandler(ShippingCommon.Cl_Common.Common);

            // The `as` cast gives null for a shipment of any other type, so callers are expected
            // to pass an InPost shipment here.
            vrcShipment = vrpShipment as Context.tb_cur_ShipmentInPost;
            vrcShowMessages = vrpShowMessages;
            // The dictionary is read only by GetStatusFromDictionary, to put a status symbol into
            // error messages.
            vrcDictionary = new Shipping.Business.ClM_Dictionary();
            SetPrivateFields();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Method that checks shipment status.
        /// </summary>
        /// <returns>Returns information about shipment status.</returns>
        public bool CheckStatus()
        {
            try
            {
                // Besides returning the InPost status, this call can change sh_status, set the
                // waybill number and save parcel tracking numbers.
                Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost vrlStatus = CheckShipmentStatus();

                // Lack is the starting value in CheckShipmentStatus and stays when neither the
                // waybill lookup nor the batch lookup applied, so a fixed "not yet advised"
                // message is logged instead of a status description.
                if (vrlStatus != Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.Lack)
                {
                    // The message is the Desc attribute text of the InPost status enum member.
                    AddEvent(vrlStatus.GetAttributeValue<string, ShippingCommon.Utilities.Cl_EnumDesc>(x => x.Desc), Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Message);
                }
                else
                {
                    AddEvent("Przesyłka nie została jeszcze zaawizowana", Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Message);
                }
            }
            catch(WebException webException)
            {
                // The two placeholders receive the section and the field that the API reports as
                // invalid.
                var vrlFieldFormat = "W sekcji {0} pole {1} jest błędne.";
                var vrlWarnings = vrcInPostApiWarningsGetter.GetWarningList(webException, vrlFieldFormat);
                // When the error response yields no warnings, one generic "shipment information
                // not found" error is logged instead.
                if (vrlWarnings.Any())
                {
                    foreach (var vrlWarning in vrlWarnings)
                    {
                        AddEvent(vrlWarning, Properties.Resources.cnsOperationNotification, Shipping.Utilities.EventViewer.E_EventType.Error);
                    }
                }
                else
                {
                    AddEvent("Nie zanleziono informacji o przesyłce", Properties.Resources.cnsOperationNotification, Shipping.Utilities.EventViewer.E_EventType.Error);
                }
                // Any exception makes the method return false; true means only that the lookup
                // ran, even when the status was Lack.
                return false;
            }
            catch (Exception vrlException)
            {
                // Other exceptions are logged with the Message event type under the status-check
                // operation, and the method returns false.
                AddEvent(vrlException.Message, Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Downloads labels.
        /// </summary>
        /// <returns>Returns true if labels are downloaded, otherwaise false.</returns>
        public bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            // Not supported for this courier: the arguments are ignored, a "not available" event
            // is logged and the result is always false.
            AddEvent(Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationDownloadLabel, Shipping.Utilities.EventViewer.E_EventType.Message);

            return false;
        }

        /// <summary>
        /// Prints COD.
        /// </summary>
        /// <returns>Returns true if cod is printed, otherwaise false.</returns>
        public bool PrintCod()
        {
            // Not supported for this courier; it always logs "not available" and returns false.
            AddEvent(Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationPrintCod, Shipping.Utilities.EventViewer.E_EventType.Message);

            return false;
        }
        
        /// <summary>
        /// Orders courier.
        /// </summary>
        /// <returns>Returns true if courier is ordered, otherwaise false.</returns>
        public bool OrderCourier()
        {
            // Stays false unless the API reply parses into a dispatch-order response; only then
            // can the automatic print at the end run.
            bool vrlResult = false;

            // Only the dispatch_order post way allows a courier order. Every other value ends in an
            // error event, and the method returns false.
            if (vrcShipment.inp_PostWay == (int)Shipping.Utilities.InPost.E_InPostPostWay.dispatch_order) //DispatchOrder  ->  pickup - Odbiór w punkcie sortowania
            {
                // Accepted is the status that ChangeShipmentStatus sets when InPost reports the
                // shipment as confirmed, so a status check normally has to run first.
                if (vrcShipment.sh_status == (int)Shipping.Utilities.E_ShipmentStatus.Accepted)
                {
                    try
                    {
                        // The dispatch order is built from a one-element list holding only this
                        // shipment.
                        var vrlDispatchOrder = vrcDispatchOrder.GetDispatcherOrder(new List<Context.tb_cur_ShipmentInPost>() { vrcShipment });

                        var vrlUrl = String.Format("{0}/v1/organizations/{1}/dispatch_orders", Properties.Settings.Default.Shipping_Cl_NewInPost, vrcShipment.Account.Login);

                        // Content length has to be the byte count of the UTF-8 body, not the
                        // character count: a Polish letter such as "ą" takes two bytes, so a
                        // 10-character string holding one such letter is 11 bytes.
                        string vrlJson = Newtonsoft.Json.JsonConvert.SerializeObject(vrlDispatchOrder);
                        Byte[] vrlEncoded;
                        vrlEncoded = System.Text.Encoding.UTF8.GetBytes(vrlJson);

                        WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);
                        vrlWebRequest.Method = "POST";
                        vrlWebRequest.ContentType = "application/json";
                        vrlWebRequest.ContentLength = vrlEncoded.Length;
                        vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrcShipment.Account.DecryptedAdditionalParam1);
                        // ExecuteMethod receives a lambda that writes the body and reads the
                        // reply; the returned JSON text is deserialized into the dispatch-order
                        // response.
                        var vrlDispatchOrderResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<DTO.InPost.APIResponse.OrderCourier.ClE_DispatchOrderCorrectReponse>(ExecuteMethod(vrlWebRequest, vrcShipment, () => {
                        
                        // The body must be written to the request stream before GetResponse is
                        // called, because the request is sent when the response is requested.
                        using (Stream vrlRequest = vrlWebRequest.GetRequestStream())
                        {
                            vrlRequest.Write(vrlEncoded, 0, vrlEncoded.Length);
                        }

                        using (StreamReader vrlReader = new StreamReader(vrlWebRequest.GetResponse().GetResponseStream()))
                        {
                            return vrlReader.ReadToEnd();;
                        }
                            }));

                        // The returned dispatch-order id is stored and the status moves to
                        // CourierOrdered, which is the state that PrintDispatchConfirmation
                        // requires.
                        if (vrlDispatchOrderResponse != null)
                        {
                            vrcShipment.inp_DispatchOrderId = vrlDispatchOrderResponse.id;
                            vrcShipment.sh_status = (int)Shipping.Utilities.E_ShipmentStatus.CourierOrdered;
                            vrlResult = true;
                        }

                        AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationOrderCourier, Shipping.Utilities.EventViewer.E_EventType.Message);
                    }
                    catch (WebException webException)
                    {
                        // Here the two placeholders form a sentence of the form "For {0} {1}.",
                        // naming the item and the problem reported by the API.
                        string vrlFieldFormat = "Dla {0} {1}.";
                        var vrlWarnings = vrcInPostApiWarningsGetter.GetWarningList(webException, vrlFieldFormat);

                        foreach (var vrlWarning in vrlWarnings)
                        {
                            AddEvent(vrlWarning, Properties.Resources.cnsOperationOrderCourier, Shipping.Utilities.EventViewer.E_EventType.Error);
                        }
                    }
                    catch (Exception vrlException)
                    {
                        AddEvent(vrlException.Message, Properties.Resources.cnsOperationOrderCourier, Shipping.Utilities.EventViewer.E_EventType.Error);
                    }
                }
                else
                {
                    // For any status other than Accepted, the error names the current status by
                    // its dictionary symbol, or says that the shipment has no status when none is
                    // found.
                    var vrlStatus = GetStatusFromDictionary();
                    if (vrlStatus != null)
                    {
                        AddEvent(String.Format("Dla statusu przesyłki \"{0}\" nie jest możliwe zamówienie kuriera.", vrlStatus.xv_symbol), Properties.Resources.cnsOperationOrderCourier, Shipping.Utilities.EventViewer.E_EventType.Error);
                    }
                    else
                    {
                        AddEvent(String.Format("Przesyłka nie posiada statusu."), Properties.Resources.cnsOperationOrderCourier, Shipping.Utilities.EventViewer.E_EventType.Error);
                    }
                }
            }
            else
            {
                AddEvent(Properties.Resources.cnsOrderCourierOnlyWhenPostWayIsDispatchOrder, Properties.Resources.cnsOperationOrderCourier, Shipping.Utilities.EventViewer.E_EventType.Error);
            }

            // The dispatch confirmation is printed automatically only after a successful order,
            // and only when that automatic-print parameter is on for this courier type.
            if(vrlResult && ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintDispatchConfirmation))
            {
                PrintDispatchConfirmation();
            }

            return vrlResult;
        }

        /// <summary>
        /// Needs the CourierOrdered status and a waybill number. It downloads the dispatch
        /// confirmation as a PDF, saves it to a file and prints one copy through the private
        /// overload.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            if (vrcShipment.StatusEnum == Shipping.Utilities.E_ShipmentStatus.CourierOrdered)
            {
                if (!String.IsNullOrEmpty(vrcShipment.sh_waybillnumber))
                {
                    try
                    {
                        // The waybill number is sent as the shipment id in the shipment_ids[]
                        // array parameter, and pdf is requested as the format.
                        var vrlUrl = String.Format("{0}/v1/organizations/{1}/dispatch_orders/printouts?shipment_ids[]={2}&format={3}", Properties.Settings.Default.Shipping_Cl_NewInPost, vrcShipment.Account.Login, vrcShipment.sh_waybillnumber, "pdf");
                        WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);

                        vrlWebRequest.Method = "GET";
                        vrlWebRequest.ContentType = "application/json";
                        vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrcShipment.Account.DecryptedAdditionalParam1);

                        // The file goes into the configured delivery-confirmation directory under
                        // a name built from the waybill number; FileMode.Create below overwrites
                        // an earlier file of the same name.
                        string vrlDispatchConfirmationFilePath = $@"{ShippingCommon.Cl_Common.ShippingParameters.InPostDeliveryConfirmationDirectory}\Pobranie-{vrcShipment.sh_waybillnumber}.pdf";

                        // The whole response stream is copied to disk before printing, so the
                        // printer works from a complete file.
                        using (Stream vrlStream = vrlWebRequest.GetResponse().GetResponseStream())
                        {
                            using (FileStream vrlOutputStream = new FileStream(vrlDispatchConfirmationFilePath, FileMode.Create))
                            {
                                vrlStream.CopyTo(vrlOutputStream);
                            }
                        }

                        // Calls the private overload that takes a path, which prints the file just
                        // saved.
                        PrintDispatchConfirmation(vrlDispatchConfirmationFilePath);

                        AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationPrintDispatchConfirmation, Shipping.Utilities.EventViewer.E_EventType.Message);
                    }
                    catch (WebException webException)
                    {
                        // A failed download or print is logged with the same warning extraction
                        // used by OrderCourier, and the method returns without printing.
                        string vrlFieldFormat = "Dla {0} {1}.";
                        var vrlWarnings = vrcInPostApiWarningsGetter.GetWarningList(webException, vrlFieldFormat);

                        foreach (var vrlWarning in vrlWarnings)
                        {
                            AddEvent(vrlWarning, Properties.Resources.cnsOperationPrintDispatchConfirmation, Shipping.Utilities.EventViewer.E_EventType.Error);
                        }
                    }
                    catch (Exception vrlException)
                    {
                        AddEvent(vrlException.Message, Properties.Resources.cnsOperationPrintDispatchConfirmation, Shipping.Utilities.EventViewer.E_EventType.Error);
                    }
                }
                else
                {
                    AddEvent("Przesyłka nie posiada numeru.", Properties.Resources.cnsOperationPrintDispatchConfirmation, Shipping.Utilities.EventViewer.E_EventType.Error);
                    return;
                }
            }
            else
            {
                // When the status is not CourierOrdered, the error names the current dictionary
                // status symbol, or says the shipment has no status.
                var vrlStatus = GetStatusFromDictionary();
                if (vrlStatus != null)
                {
                    AddEvent(String.Format("Dla statusu przesyłki \"{0}\" nie jest możliwe pobranie potwierdzenia nadania.", vrlStatus.xv_symbol), Properties.Resources.cnsOperationPrintDispatchConfirmation, Shipping.Utilities.EventViewer.E_EventType.Error);
                    return;
                }
                else
                {
                    AddEvent(String.Format("Przesyłka nie posiada statusu."), Properties.Resources.cnsOperationPrintDispatchConfirmation, Shipping.Utilities.EventViewer.E_EventType.Error);
                }
            }
        }
        /// <summary>
        /// Sends shipment.
        /// </summary>
        /// <returns>Returns true if shipment is sent, otherwaise false.</returns>
        public bool Send()
        {
            bool vrlResult = false;

            // Sending is not offered for this courier; the method always logs an error and returns
            // false.
            AddEvent("Operacja ta nie jest dostepna dla kuriera InPost.", Properties.Resources.cnsOperationSend, Shipping.Utilities.EventViewer.E_EventType.Error);

            return vrlResult;
        }

        /// <returns>Returns true if shipment can be deleted, otherwaise false.</returns>
        public bool CanDelete()
        {
            bool vrlResult = false;
            // Any status except Deleted counts as deletable; whether the API deletion works is
            // decided in Delete.
            if (vrcShipment.StatusEnum != Shipping.Utilities.E_ShipmentStatus.Deleted)
            {
                vrlResult = true;
            }
            return vrlResult;
        }

        /// <summary>
        /// Deletes.
        /// </summary>
        /// <returns>Returns true if shipment is deleted, otherwaise false.</returns>
        public bool Delete()
        {
            bool vrlResult = false;

            // A shipment in preparation, or one whose notification failed, is only marked Deleted
            // locally, with no API call.
            if(vrcShipment.StatusEnum == Shipping.Utilities.E_ShipmentStatus.InPreparation || vrcShipment.StatusEnum == Shipping.Utilities.E_ShipmentStatus.NotificationError)
            {
                vrlResult = true;
            }
            else if (vrcShipment.sh_status == (int)Shipping.Utilities.E_ShipmentStatus.Notification)
            {
                try
                {
                    var vrlUrl = String.Format("{0}/v1/shipments/{1}", Properties.Settings.Default.Shipping_Cl_NewInPost, vrcShipment.sh_waybillnumber);

                    WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);
                    
                    vrlWebRequest.Method = "DELETE";
                    vrlWebRequest.ContentType = "application/json";
                    vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrcShipment.Account.DecryptedAdditionalParam1);

                    Stream vrlStream = null;

                    var vrlJson = ExecuteMethod(vrlWebRequest, vrcShipment, () => {

                        vrlStream = vrlWebRequest.GetResponse().GetResponseStream();
                        using (StreamReader vrlReader = new StreamReader(vrlStream))
                        {
                            return vrlReader.ReadToEnd();
                        }
                    });

                    vrcJsonSerializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(DTO.InPost.APIResponse.DeleteShipment.ClE_DeleteShipmentResponse));

                    // Success means only that the request and the parse finished without an
                    // exception; no field of the parsed result is read.
                    var deleteResult = Newtonsoft.Json.JsonConvert.DeserializeObject<DTO.InPost.APIResponse.DeleteShipment.ClE_DeleteShipmentResponse>(vrlJson);
                    vrcShipment.sh_status = (int)Shipping.Utilities.E_ShipmentStatus.Deleted;
                    vrlResult = true;
                }
                catch
                {
                    // Any failure of the API deletion falls back to asking the user whether to
                    // mark the shipment as deleted locally anyway.
                    if (CheckIfDelete())
                    {
                        vrlResult = true;
                    }
                }
            }
            else if (CheckIfDelete())
            {
                vrlResult = true;
            }

            // All successful paths end here. The status is set to Deleted before the success event
            // is built, so the event records Deleted.
            if (vrlResult)
            {
                vrcShipment.sh_status = (int)Shipping.Utilities.E_ShipmentStatus.Deleted;
                AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationDelete, Shipping.Utilities.EventViewer.E_EventType.Message);
            }
            return vrlResult;
        }

        /// <summary>
        /// Checks connection to inPost API by checking access token and organization id.
        /// </summary>
        public bool TestConnection(string vrpAccessToken, string vrpOrganizationId)
        {
            // Both values must be non-empty; otherwise false is returned without any connection
            // attempt.
            if (!String.IsNullOrEmpty(vrpAccessToken) && !String.IsNullOrEmpty(vrpOrganizationId))
            {
                Shipping.Utilities.InPost.Organization.Cl_Organization vrlOrganization = new Shipping.Utilities.InPost.Organization.Cl_Organization();
                // The result is exactly what ConnectionCheck returns for the given token and
                // organization id.
                if (vrlOrganization.ConnectionCheck(vrpAccessToken, vrpOrganizationId))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Creates objects for private fields.
        /// </summary>
        private void SetPrivateFields()
        {
            // Both constructors call this, so the helper objects exist whichever constructor is
            // used.
            vrcShipmentFormCreator = new Shipping.Utilities.InPost.ShipmentData.Cl_ShipmentFormCreator();
            vrcPoints = new Shipping.Utilities.InPost.Points.Cl_PointsInPost();
            vrcPrintManager = new Shipping.Print.Cl_PrintManager();
            vrcInPostApiWarningsGetter = new Shipping.Utilities.InPost.Warnings.Cl_InPostApiWarningsGetter();
			vrcDispatchOrder = new Shipping.Utilities.InPost.OrderCourier.Cl_DispatchOrder();
        }

        private void PrintDispatchConfirmation(string vrpFilePath)
        {
            // A new printer is created on each call and prints exactly one copy of the file at the
            // given path.
            Shipping.Print.DispatchConfirmation.Cl_DispatchConfirmationPrinter vrlPrinter = new Shipping.Print.DispatchConfirmation.Cl_DispatchConfirmationPrinter();

            vrlPrinter.PrintDispatchConfirmation(vrpFilePath, 1);
        }

        /// <summary>
        /// Checks shipment or batche status.
        /// </summary>
        /// <returns>Returns inPost shipment status.</returns>
        Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost CheckShipmentStatus()
        {
            // Lack is returned unchanged when neither lookup below sets a status.
            Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost vrlStatus = Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.Lack;

            // At most one of the two lookups runs per call: this one needs a waybill number, the
            // batch one needs none. The batch lookup sets the number, so later calls take this
            // path.
            if(!String.IsNullOrEmpty(vrcShipment.sh_waybillnumber))
            {
                var vrlResult = GetInPostShipmentStatus();
                // Only the first item of the response is used, and its status is read only when
                // that item has parcels.
                if(vrlResult.items[0].parcels.Any())
                {
                    // Parcel tracking numbers are copied and saved before the local status is
                    // changed.
                    SetParcelTrackingNumber(vrlResult.items[0].parcels, vrcShipment);
                    vrlStatus = Shipping.Utilities.EnumConverter.Cl_EnumConverter.ConvertToEnum<Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost>(vrlResult.items[0].status);

                    ChangeShipmentStatus(vrlStatus);
                }
            }

            if(vrcShipment.inp_BatchId.HasValue)
            {
                // The batch is used only while InPost has not yet given the shipment an id that is
                // stored as the waybill number.
                if (vrcShipment.inp_BatchId.Value > 0 && String.IsNullOrEmpty(vrcShipment.sh_waybillnumber))
                {
                    var vrlResult = CheckBatchStatus(vrcShipment.inp_BatchId.Value);

                    // Finds this shipment in the batch by its stored InPost id and uses that id,
                    // as text, as the waybill number. For example, id 123456 gives "123456".
                    var vrlShipment = vrlResult.shipments.FirstOrDefault(x => x.id == vrcShipment.inp_InPostId);
                    vrcShipment.sh_waybillnumber = vrlShipment.id.ToString();

                    // Runs only after the waybill number is set above, because the shipment query
                    // filters on that number.
                    var vrlShipmentStatus = GetInPostShipmentStatus();
                    SetParcelTrackingNumber(vrlShipmentStatus.items[0].parcels, vrcShipment);

                    // The status here comes from the batch entry, not from the shipment query,
                    // which is used only for the tracking numbers.
                    vrlStatus = Shipping.Utilities.EnumConverter.Cl_EnumConverter.ConvertToEnum<Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost>(vrlShipment.status);
                    ChangeShipmentStatus(Shipping.Utilities.EnumConverter.Cl_EnumConverter.ConvertToEnum<Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost>(vrlShipment.status));
                }
            }

            return vrlStatus;
        }

        private DTO.InPost.APIResponse.CheckShipment.Cl_CheckShipmentResponse GetInPostShipmentStatus()
        {
            // Queries the organization's shipments filtered by the waybill number; the reply holds
            // a list of items with their status and parcels.
            var vrlUrl = String.Format("{0}/v1/organizations/{1}/shipments?id={2}", Properties.Settings.Default.Shipping_Cl_NewInPost, vrcShipment.Account.Login, vrcShipment.sh_waybillnumber);
            WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);

            vrlWebRequest.Method = "GET";
            vrlWebRequest.ContentType = "application/json";
            vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrcShipment.Account.DecryptedAdditionalParam1);

            string vrlJson = String.Empty;
            Stream vrlStream = null;

            // The request is run through ExecuteMethod with a lambda that reads the whole reply,
            // and the JSON text is deserialized into the check-shipment response.
            var vrlResult = Newtonsoft.Json.JsonConvert.DeserializeObject<DTO.InPost.APIResponse.CheckShipment.Cl_CheckShipmentResponse>(ExecuteMethod(vrlWebRequest, vrcShipment, () =>
            {
                vrlStream = vrlWebRequest.GetResponse().GetResponseStream();
                using (StreamReader vrlReader = new StreamReader(vrlStream))
                {
                    return vrlReader.ReadToEnd();
                }
            }));
            return vrlResult;
        }

        /// <summary>
        /// Sets tracking numbers for parcels.
        /// </summary>
        private void SetParcelTrackingNumber(DTO.InPost.APIResponse.CheckShipment.Cl_CheckShipmentParcelResponse[] vrpTrackingNumbers, Context.tb_cur_Shipment shipment)
        {
            // Pairs local parcels with API parcels by position: the first local parcel takes the
            // first tracking number, and so on. The array must have at least as many entries as
            // the shipment has parcels.
            int vrlCurNumber = 0;
            foreach (var vrlParcel in shipment.tb_cur_Parcel)
            {
                // An empty tracking number or "0" leaves the parcel's existing number as it is.
                if(!String.IsNullOrEmpty(vrpTrackingNumbers[vrlCurNumber].tracking_number) && vrpTrackingNumbers[vrlCurNumber].tracking_number != "0")
                {
                    vrlParcel.par_waybillnumber = vrpTrackingNumbers[vrlCurNumber].tracking_number;
                }
                vrlCurNumber++;
            }

            // Saves through the shared model instance. In CheckShipmentStatus this happens before
            // ChangeShipmentStatus, so the status change made afterwards is not part of this save.
            Shipping.Model.Cl_Model.Instance.SaveChanges();
        }

        /// <summary>
        /// Checks batch status.
        /// </summary>
        private DTO.InPost.APIResponse.Shipment.Cl_MultiShipmentResponse CheckBatchStatus(int batchId)
        {
            // Reads the batch, whose shipments list carries each shipment's id and status.
            var vrlUrl = String.Format("{0}/v1//batches/{1}", Properties.Settings.Default.Shipping_Cl_NewInPost, batchId);
            Newtonsoft.Json.JsonSerializerSettings vrlSettings = new Newtonsoft.Json.JsonSerializerSettings();
            vrlSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            vrlSettings.MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Ignore;
            WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);

            vrlWebRequest.Method = "GET";
            vrlWebRequest.ContentType = "application/json; charset=utf-8";
            vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrcShipment.Account.DecryptedAdditionalParam1);
            // This request is not run through ExecuteMethod; any WebException reaches the catch in
            // CheckStatus.
            Stream vrlStream = vrlWebRequest.GetResponse().GetResponseStream();
            String vrlJson = string.Empty;
            using (StreamReader vrlReader = new StreamReader(vrlStream))
            {
                vrlJson = vrlReader.ReadToEnd();
            }

            return Newtonsoft.Json.JsonConvert.DeserializeObject<DTO.InPost.APIResponse.Shipment.Cl_MultiShipmentResponse>(vrlJson);
        }

        /// <summary>
        /// Changes status of shipment.
        /// </summary>
        void ChangeShipmentStatus(Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost vrlStatus)
        {
            // Maps InPost statuses onto local ones. A status outside every branch below leaves
            // sh_status as it was.
            if (vrlStatus == Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.created || vrlStatus == Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.offer_selected)
            {
                vrcShipment.sh_status = (int)(Shipping.Utilities.E_ShipmentStatus.Notification);
            }
            else if(vrlStatus == Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.confirmed && vrcShipment.sh_status != (int)Shipping.Utilities.E_ShipmentStatus.CourierOrdered)
            {
                // The document information and tracking address are written only on the step from
                // Notification to Accepted, so repeated status checks do not write them again.
                if(vrcShipment.sh_status == (int)Shipping.Utilities.E_ShipmentStatus.Notification)
                {
                    Shipping.Utilities.Cl_DocumentShipmentInformation vrlDocumentShipmentInformation = new Utilities.Cl_DocumentShipmentInformation(vrcShipment);
                    vrlDocumentShipmentInformation.SaveDocumentShipmentInformation();

                    try
                    {
                        Shipping.Tracking.Cl_ShipmentTracking vrlShipment = new Shipping.Tracking.Cl_ShipmentTracking();
                        vrlShipment.SaveTrackWebAddressOnDocuments(vrcShipment);
                    }
                    catch (Exception vrlException)
                    {
                        AddEvent(vrlException.Message, Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Error);
                    }
                }

                vrcShipment.sh_status = (int)Shipping.Utilities.E_ShipmentStatus.Accepted;
            }
            else if(vrlStatus >= Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.dispatch_by_sender && vrlStatus <= Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.ready_to_pickup)
            {
                vrcShipment.sh_status = ((int)Shipping.Utilities.E_ShipmentStatus.Sent);
            }
            else if(vrlStatus == Shipping.Utilities.InPost.Enumeration.E_ShipmentStatusInPost.delivered)
            {
                vrcShipment.sh_status = ((int)Shipping.Utilities.E_ShipmentStatus.Delivered);
            }
        }

        private Context.tb_dic_Value GetStatusFromDictionary()
        {
            var vrlStatusList = vrcDictionary.GetShipmentStatusList();
            // NoStatus gives null, which callers report as "shipment has no status".
            if (vrcShipment.sh_status != (int)Shipping.Utilities.E_ShipmentStatus.NoStatus)
            {
                // Looks up the dictionary entry whose object type is 3 and whose object id equals
                // the numeric status; null when there is no match.
                return vrlStatusList.Where(x => x.xv_obtype == 3 && x.xv_obid == vrcShipment.sh_status).FirstOrDefault();
            }
            return null;
        }

        private bool CheckIfDelete()
        {
            bool vrlResult = false;
            // Asks the user only when messages are enabled and the shipment is not already
            // Deleted; without messages it always returns false, so the shipment is not marked
            // deleted.
            if (vrcShipment.StatusEnum != Shipping.Utilities.E_ShipmentStatus.Deleted && vrcShowMessages)
            {
                var vrlMessage = String.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", vrcShipment.CourierType.ToString());
                // The question names the courier type, and the method returns true only when the
                // user confirms.
                if (ShippingCommon.Cl_Common.Messages.Question(vrlMessage, elmeTia.Utilities.E_WhitespaceCharacterType.None))
                {
                    vrlResult = true;
                }
            }
            return vrlResult;
        }

        /// <summary>
        /// Adds event to event manager.
        /// </summary>
        private void AddEvent(string vrpMessage, string vrpOperation, Shipping.Utilities.EventViewer.E_EventType vrpType)
        {
            // Each event records the shipment's full number and its status at the moment of the
            // call, so events logged after a status change show the new status.
            Shipping.Utilities.EventViewer.ClE_Event vrlEvent = new Utilities.EventViewer.ClE_Event()
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = vrcShipment.sh_fullnumber,
                Operation = vrpOperation,
                Courier = Shipping.Properties.Resources.cnsInPost,
                ShipmentStatus = vrcShipment.sh_status
            };
            vrcEventManager.AddEvent(vrlEvent);
        }
        #endregion
    }
}
