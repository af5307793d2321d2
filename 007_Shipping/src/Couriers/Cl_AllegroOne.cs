/*
 * Drives one Allegro shipment through the Allegro REST API: it resolves the Allegro parcel id from
 * a stored create-command id, downloads and optionally prints the PDF label, copies waybill
 * numbers into local parcels, marks the order sent, cancels parcels, and syncs an account's
 * delivery methods and options into the database. Each request builds a fresh HttpClient with a
 * bearer token decrypted from the account row and runs the async call synchronously through
 * AsyncHelper.RunSync. When an exception's message contains "Access token expired", most methods
 * refresh the token and call themselves again. SaveToken writes new encrypted tokens through a
 * separate context and then reloads the entity on the shared Cl_Model.Instance context, so later
 * reads see them. Shipment-bound operations need the constructor that takes a shipment, because it
 * sets _shipment and _account; the parameterless constructor leaves both null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using elmeTia.Utilities;
using elmeTia.Utilities.Security;
using ShippingCommon;
using static ShippingCommon.Cl_Common;
using ShippingCommon.Utilities;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities;
using ShippingCommon.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Print;
using System.IO;
using Shipping.Couriers.DTO.AllegroOne.Shipment;
using Shipping.Interface;



using Shipping.Properties;
using Newtonsoft.Json;
using Shipping.Utilities.Http.Interface;
using Shipping.Utilities.Http;
using Shipping.Utilities.Async;
using Shipping.Utilities.Async.Enumeration;
using Shipping.Couriers.DTO.AllegroOne.Services;
using Shipping.Couriers.DTO.AllegroOne.Parcel;

using Shipping.Couriers.DTO.AllegroOne.Order;
using Shipping.Utilities.Http.Enumeration;
using Shipping.Couriers.Enum;
using Shipping.Couriers.DTO.AllegroOne.Account;

using Polly;
using Polly.Retry;

namespace Shipping.Couriers
{
    /// <summary>
    /// Courier implementation for the Allegro API; the shipment-level methods read _shipment and
    /// _account, while TestConnection, SynchornizeDeliveryServices, GetOrderDetails and both
    /// DeviceAuthorization overloads look up accounts by id or by state instead.
    /// </summary>
    class Cl_AllegroOne : Cl_BaseCourier, I_Courier
    {

        #region Variables

        /// <summary>
        /// Allegro-specific view of the shipment; the as cast yields null when the shipment passed
        /// in is of another type, and the field stays null with the parameterless constructor.
        /// </summary>
        private tb_cur_ShipmentAllegroOne _shipment;

        /// <summary>
        /// Active, verified account tied to the shipment; its encrypted access token is decrypted
        /// for every shipment-level request.
        /// </summary>
        private tb_cur_AllegroAccount _account;

        
        #endregion

        #region Constructor
        /// <summary>
        /// Looks up the active, verified account whose id matches aon_AccountId, and throws
        /// InvalidOperationException when none matches, so an instance built here always has a
        /// non-null _account.
        /// </summary>
        public Cl_AllegroOne(tb_cur_Shipment shipment)
        {

            _shipment = shipment as tb_cur_ShipmentAllegroOne;
            _account = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_IsActive && x.saa_IsVerified && x.saa_Id == _shipment.aon_AccountId);
            // Reload re-reads the row into the long-lived shared context, replacing cached token
            // values with the ones currently stored in the database.
            if (_account != null)
                Cl_Model.Instance.Entry(_account).Reload();
            if (_account == null)
                throw new InvalidOperationException("Błąd podczas wczytania konta allegro przypisanego do przesyłki.");

        }



        /// <summary>
        /// Leaves _shipment and _account null; only the methods that look up accounts themselves
        /// can run on such an instance.
        /// </summary>
        public Cl_AllegroOne() { }

        #endregion

        #region Methods

        /// <summary>
        /// Checks connectivity with the first active, verified account found, not one tied to a
        /// shipment; it returns true only when the delivery-services call returns at least one
        /// service.
        /// </summary>
        public bool TestConnection()
        {
            var account = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_IsActive && x.saa_IsVerified);

            // With no usable account there is nothing to test with, so this throws
            // InvalidCastException instead of returning false.
            if (account == null)
                throw new InvalidCastException("Brak aktywnego konta do poprawnego sprawdzenia połączenia");
            bool result = false;
            try
            {
                result = GetAvailableDeliveryMethods(Cl_DataEncryption.DecryptText(account.saa_AccessToken), account.saa_Id).deliveryServices.Any();

            }
            catch (Exception ex)
            {

                ShippingCommon.Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    // Only a token-expiry message earns one refresh-and-retry here; any exception
                    // raised by that retry is swallowed and the method returns false.
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(account.saa_Id);
                        // RefreshToken ends in SaveToken, which reloads this same tracked entity,
                        // so saa_AccessToken read here holds the new token.
                        result = GetAvailableDeliveryMethods(Cl_DataEncryption.DecryptText(account.saa_AccessToken), account.saa_Id).deliveryServices.Any();
                    } 
                }
                catch { return result;  }
               
                // Reached for every caught exception: false unless the refresh-and-retry above
                // succeeded.
                return result;

            }
            

            return result;
        }

        /// <summary>
        /// Pulls waybill numbers for the shipment's Allegro parcel and, when there are enough of
        /// them, copies them onto the local parcels and sets the shipment to Accepted. Every
        /// outcome is reported as an event.
        /// </summary>
        public bool CheckStatus()
        {
            try
            {
                // Without a create-command id no Allegro parcel exists to query, so the method
                // reports no status change and returns false.
                if (string.IsNullOrEmpty(_shipment.aon_AllegroShipmentId))
                {
                    AddEvent(Properties.Resources.cnsNoStatusChange, Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Message);
                    return false;
                }

                // GetAllegroParcelId returns the parcel id only when the create command has status
                // SUCCESS, and an empty string otherwise.
                var parceliId = GetAllegroParcelId(_shipment.aon_AllegroShipmentId);

                // One waybill per returned item, in the order the API lists them.
                List<string> trackingNumbers = GetParcelDetails(parceliId).items?.Select(x => x.waybill).ToList();

                // Example: with 3 local parcels, 2 returned waybills take the else branch; 3 or 4
                // returned waybills fill all three parcels.
                if (trackingNumbers.Any() && trackingNumbers.Count >= _shipment.tb_cur_Parcel.Count)
                {

                    // Waybills are assigned to local parcels by position: the first returned
                    // number goes to the first parcel. Fewer returned numbers than local parcels
                    // leave the shipment unchanged; extra returned numbers are ignored.
                    int i = 0;
                    foreach (var parcel in _shipment.tb_cur_Parcel)
                    {
                        parcel.par_waybillnumber = trackingNumbers[i];
                        i++;
                    }

                    // The shipment becomes Accepted once every parcel has a waybill, and the
                    // document information is saved from that state.
                    _shipment.sh_status = (int)E_ShipmentStatus.Accepted;
                    Cl_DocumentShipmentInformation information = new Cl_DocumentShipmentInformation(_shipment);
                    // CheckStatus makes no SaveChanges call of its own; the parcel and status
                    // changes stay tracked on the shared context.
                    information.SaveDocumentShipmentInformation();

                    AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Message);
                    return true;
                }
                else
                {
                    AddEvent(Properties.Resources.cnsNoStatusChange, Properties.Resources.cnsOperationCheckStatus, Shipping.Utilities.EventViewer.E_EventType.Message);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A token-expiry message leads to a refresh and a rerun of the whole check. A
                // failed refresh becomes InvalidOperationException, and any other exception is
                // rethrown unchanged by the bare throw.
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_shipment.aon_AccountId);
                        return CheckStatus();
                    }
                        

                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");

                }


                throw;
            }
        }

        /// <summary>
        /// vrpQuantity and vrpPrinterName are handed to the print manager; initializedByAPI forces
        /// printing even when the courier's automatic-label-print setting is off.
        /// </summary>
        public bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {



            try
            {


                // An empty id means the create command has not reached SUCCESS. Throwing sends
                // control to the outer catch, which logs, adds a failure event and returns false.
                string allegroParcelId = GetAllegroParcelId(_shipment.aon_AllegroShipmentId);
                if (string.IsNullOrEmpty(allegroParcelId))
                    throw new InvalidOperationException("Nie odnaleziono Id paczki.");

                IRequestManager requestManager = new RequestManager();
                // The label is requested in A6 page format for this single parcel.
                string request = $@"{GetAllegroApiAddress()}/parcel-management/parcels/label?parcelId={allegroParcelId}&pageFormat=A6";


                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                    byte[] result = AsyncHelper.RunSync(() => requestManager.ExecuteGetByteFromStreamRequestAsync(client, request));

                    // The file is named after the parcel id in the configured label folder, so
                    // downloading the same label again overwrites the earlier PDF.
                    string railPswPath = ShippingParameters.AllegroOneLabelCatalogPath + $@"/{allegroParcelId}.pdf";

                    File.WriteAllBytes(railPswPath, result);

                    bool shouldBePrintedAutomatically = false;

                    // Printing happens when the per-courier automatic-print parameter is set or
                    // the call came through the API.
                    if (ShippingParameters.GetAutomaticPrintsParametersBooleanValue(_shipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI) shouldBePrintedAutomatically = true;


                    if (shouldBePrintedAutomatically)
                    {

                        try
                        {
                            Cl_PrintManager printManager = new Cl_PrintManager();
                            printManager.PrintLabel(railPswPath, vrpQuantity, ECourierType.AllegroOne, vrpPrinterName);
                            shouldBePrintedAutomatically = false;
                        }
                        catch (Exception ex)
                        {
                            Cl_Common.SystemLog.HandleException(ex);
                            // The saved PDF is removed when printing fails, and the error is
                            // rethrown as InvalidOperationException; its message lacks the token
                            // phrase, so the outer catch turns it into a failure event and a false
                            // return.
                            File.Delete(railPswPath);
                            throw new InvalidOperationException("Błąd podczas pobrania etykiety. Spróbuj ponownie");
                        }

                    }

                    AddEvent(Properties.Resources.cnsOperationSucceded, Shipping.Properties.Resources.cnsOperationDownloadLabel, Shipping.Utilities.EventViewer.E_EventType.Message);

                }

                // Returns true once the label was saved and printed; success is also reported
                // through the event added above.
                return true;


            }
            catch (Exception ex)
            {
                // Unlike CheckStatus and Delete, this catch never throws: a token-expiry message
                // gets a refresh and a retry with the same arguments, and every other error,
                // including a failed refresh, is logged and ends in a failure event and false.
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_account.saa_Id);
                        return DownloadLabels(vrpQuantity, vrpPrinterName, initializedByAPI);
                    }

                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);


                }

                AddEvent(Properties.Resources.cnsOperationFailed, Shipping.Properties.Resources.cnsOperationDownloadLabel, Shipping.Utilities.EventViewer.E_EventType.Error);

                return false;


            }




        }

        /// <summary>
        /// Cash-on-delivery printouts are not supported for this courier.
        /// </summary>
        public bool PrintCod()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns false without contacting the API.
        /// </summary>
        public bool OrderCourier()
        {
            return false;
        }

        /// <summary>
        /// Dispatch confirmations are not supported for this courier.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            throw new NotSupportedException();
        }



        /// <summary>
        /// Sets the Allegro order's fulfillment status to SENT and then marks the shipment Sent
        /// locally. It has no catch, so any failed call reaches the caller before the local status
        /// changes.
        /// </summary>
        public bool Send()
        {

            // The checkout form's current revision is read first because the fulfillment PUT
            // carries it as the checkoutForm.revision query parameter; GetOrderDetails handles its
            // own token refresh.
            string revision = GetOrderDetails(_shipment.aon_AllegroOrderId, _account.saa_Id).Revision;

            IRequestManager requestManager = new RequestManager();
            string request = $@"{GetAllegroApiAddress()}/order/checkout-forms/{_shipment.aon_AllegroOrderId}/fulfillment?checkoutForm.revision={revision}";


            OrderStatusRequest body = new OrderStatusRequest()
            {
                status = E_AllegroOneOrderStatus.SENT.ToString()
            };
            // The body is serialized once, so the content sent is the status object's JSON.
            string jsonBody = JsonConvert.SerializeObject(body);


            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));
                // The PUT reads no response body; only an exception signals failure.
                AsyncHelper.RunSync(() => requestManager.ExecutePutRequestWithoutOutputAsync(client, EHttpRequestMediaType.AllegroJson, request, jsonBody));
                // Saved only after the PUT returns, and once the status is Sent, CanDelete returns
                // false for this shipment.
                _shipment.sh_status = (int)E_ShipmentStatus.Sent;
                Cl_Model.Instance.SaveChanges();

                return true;
            }
        }

        /// <summary>
        /// Any status other than Sent allows deletion, including Accepted and Deleted.
        /// </summary>
        public bool CanDelete()
        {
            bool result = false;

            if (_shipment.StatusEnum != E_ShipmentStatus.Sent)
                result = true;

            return result;




        }

        public bool Delete()
        {

            try
            {


                // Shipments still in preparation are marked Deleted locally, with no API call.
                if (_shipment.StatusEnum == E_ShipmentStatus.InPreparation)
                {
                    _shipment.sh_status = (int)E_ShipmentStatus.Deleted;
                    Cl_Model.Instance.SaveChanges();
                    AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationDelete, Shipping.Utilities.EventViewer.E_EventType.Message);
                    return true;
                }



                if (_account == null)
                    throw new InvalidOperationException("Brak aktywnego konta Allegro.");

                // A fresh GUID serves as the id of the cancel command; the same URL is used both
                // to create the command and to poll its status.
                string deleteShipmentId = Guid.NewGuid().ToString();

                // GetAllegroParcelId returns an empty string unless the create command has reached
                // SUCCESS.
                DeleteShipmentRequest requestData = new DeleteShipmentRequest()
                {
                    parcelId = GetAllegroParcelId(_shipment.aon_AllegroShipmentId)
                };


                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/parcel-management/parcel-cancel-commands/{deleteShipmentId}";

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));
                    string jsonBody = JsonConvert.SerializeObject(requestData);
                    // The PUT registers the cancel command; the result is checked by the polling
                    // loop below.
                    var result = AsyncHelper.RunSync(() => requestManager.ExecutePutRequestAsync<DeleteShipmentResult>(client, EHttpRequestMediaType.AllegroJson, request, jsonBody));

                }


                DeleteShipmentStatusResult deleteShipmentResult = null;
                // Polls the command every 500 ms and continues as long as the status is
                // IN_PROGRESS. Example: IN_PROGRESS, IN_PROGRESS, SUCCESS means three GETs and
                // about 1.5 s of sleep, since the sleep also follows the final GET.
                do
                {
                    using (var client = new HttpClient())
                    {
                        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));
                        deleteShipmentResult = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<DeleteShipmentStatusResult>(client, request));

                    }

                    Thread.Sleep(500);

                } while (deleteShipmentResult.status == E_AllegroOneParcelStatus.IN_PROGRESS.ToString());


                // SUCCESS marks the shipment Deleted, saves it and reports success.
                if (deleteShipmentResult.status == E_AllegroOneParcelStatus.SUCCESS.ToString())
                {
                    _shipment.sh_status = (int)E_ShipmentStatus.Deleted;
                    Cl_Model.Instance.SaveChanges();
                    AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationDelete, Shipping.Utilities.EventViewer.E_EventType.Message);
                    return true;

                }
                else if (deleteShipmentResult.status == E_AllegroOneParcelStatus.ERROR.ToString())
                {
                    // On ERROR the user may still choose to mark the shipment deleted locally;
                    // that path saves Deleted without adding an event. Otherwise the API's user
                    // messages are joined with "-" into an error event.
                    if (CheckIfDelete())
                    {
                        _shipment.sh_status = (int)E_ShipmentStatus.Deleted;
                        Cl_Model.Instance.SaveChanges();
                        return true;
                    }

                    AddEvent($"Nie udało się usunąć przesyłki. {string.Join("-", deleteShipmentResult.errors.Select(x => x.userMessage))}", Properties.Resources.cnsOperationDelete, Shipping.Utilities.EventViewer.E_EventType.Error);
                    return false;
                }
                else
                {
                    // Any other final status returns false with no event and no local change.
                    return false;
                }



            }
            catch (Exception ex)
            {
                // After a token refresh the whole Delete runs again, with a new command GUID. A
                // failed refresh becomes InvalidOperationException, and other exceptions are
                // rethrown.
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_shipment.aon_AccountId);
                        return Delete();
                    }
                }
                catch (Exception e)
                {
                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");

                }


                throw;
            }

        }
        #region AllegroOne
        /// <summary>
        /// Syncs in two passes and saves once at the end. It first deactivates all of the account's
        /// delivery methods, then reactivates or inserts each returned service. It then deactivates
        /// the options of those methods and reactivates or inserts each returned option. Rows
        /// absent from the API response stay inactive rather than being deleted.
        /// </summary>
        public bool SynchornizeDeliveryServices(int accountId)
        {
            // First throws when no account has this id, so an unknown id aborts the sync before
            // any change.
            var account = Cl_Model.Instance.tb_cur_AllegroAccount.First(x => x.saa_Id == accountId);

            var result = GetAvailableDeliveryMethods(Cl_DataEncryption.DecryptText(account.saa_AccessToken), accountId);

            foreach (var d in Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Where(x => x.adm_AccountId == accountId))
                d.adm_IsActive = false;

            foreach (var deliveryService in result.deliveryServices)
            {
                var id = deliveryService.id.ToString();
                // Rows are matched on delivery-method id plus account id. Existing rows get only
                // IsActive and the carrier id updated; name, description, type and the
                // cash-on-delivery flags are written only when a row is inserted.
                if (Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Any(x => x.adm_DeliveryMethodId == id && x.adm_AccountId == accountId))
                {
                    var model = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.First(x => x.adm_DeliveryMethodId == id && x.adm_AccountId == accountId);
                    model.adm_IsActive = true;
                    model.adm_DeliveryMethodCarrierId = deliveryService.carrierId;
                }
                else
                    Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Add(new tb_cur_AllegroAccountDeliveryMethods() { adm_AccountId = accountId, adm_DeliveryMethodId = id, adm_DeliveryMethodName = deliveryService.name, adm_DeliveryMethodDescription = deliveryService.service, adm_DeliveryMethodCarrierId = deliveryService.carrierId, adm_IsActive = true, adm_TimeStamp = DateTime.Now, adm_DeliveryMethodType = deliveryService.owner,adm_Cod= deliveryService.additionalServices.cashOnDelivery.available, adm_CodExpress = deliveryService.additionalServices.cashOnDelivery.expressAvailable });



            }

            foreach (var deliveryMethod in Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Where(x => x.adm_AccountId == accountId))
            {
                // Option rows are keyed by delivery-method id with no account column, so the same
                // rows serve every account exposing that method id.
                foreach (var service in Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.Where(x => x.ads_DeliveryMethodId == deliveryMethod.adm_DeliveryMethodId))
                {
                    service.ads_IsActive = false;
                }
            }





            foreach (var deliveryService in result.deliveryServices)
            {
                var id = deliveryService.id.ToString();

                foreach (var item in deliveryService.additionalServices.options)
                {
                    // Options are matched on method id and option name; a match is reactivated,
                    // otherwise a new active row is added with the option's description.
                    if (Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.Any(x => x.ads_DeliveryMethodId == id && x.ads_ServiceName == item.name))
                        Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.First(x => x.ads_DeliveryMethodId == id && x.ads_ServiceName == item.name).ads_IsActive = true;
                    else
                        Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.Add(new tb_cur_AllegroAccountDeliveryServices() { ads_DeliveryMethodId = id, ads_IsActive = true, ads_ServiceDescription = item.description, ads_ServiceName = item.name, ads_TimeStamp = DateTime.Now });
                }
            }


            // All deactivations, reactivations and inserts above are committed together here; an
            // exception earlier leaves them unsaved.
            Cl_Model.Instance.SaveChanges();



            return true;


        }

        /// <summary>
        /// Fetches a checkout form with the token of the account given by id rather than _account,
        /// so it works on an instance built without a shipment.
        /// </summary>
        public OrderDetailsResponse GetOrderDetails(string orderId, int accountId)
        {


            try
            {
                var account = Cl_Model.Instance.tb_cur_AllegroAccount.First(x => x.saa_Id == accountId);


                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/order/checkout-forms/{orderId}";

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));
                    return AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<OrderDetailsResponse>(client, request));

                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    // A token-expiry message leads to a refresh of that account and a retry with
                    // the same arguments; a failed refresh becomes InvalidOperationException.
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(accountId);
                        return GetOrderDetails(orderId, accountId);
                    }
                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");

                }


                throw;
            }


        }

        /// <summary>
        /// Reads an Allegro parcel with _account's token, so it requires the shipment constructor;
        /// the refresh uses aon_AccountId, the id the constructor used to load _account.
        /// </summary>
        public GetParcelDetailsResponse GetParcelDetails(string parcelId)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/parcel-management/parcels/{parcelId}";

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    return AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<GetParcelDetailsResponse>(client, request));



                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_shipment.aon_AccountId);
                        return GetParcelDetails(parcelId);
                    }

                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");

                }


                throw;
            }

        }

        /// <summary>
        /// First step of the OAuth device flow: posts client_id form-encoded to the device endpoint
        /// with the caller's Basic authorization value and returns the parsed response.
        /// </summary>
        public DeviceAuthorizationURIOutputDTO DeviceAuthorization(DeviceAuthorizationURIInputDTO input)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroAddress()}/auth/oauth/device";

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Basic.GetAttributeDescription(), input.BasicAuthorization);
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("*/*"));
                    var httpBody = $@"client_id={input.ClientId}";
                    return AsyncHelper.RunSync(() => requestManager.ExecutePostRequestAsync<DeviceAuthorizationURIOutputDTO>(client, EHttpRequestMediaType.UrlEncoded, request, httpBody));
                }
            }
            catch (AggregateException e)
            {
                // Unwraps the AggregateException from the synchronous wait so the caller sees the
                // underlying exception.
                throw e.InnerException;
            }

        }

        /// <summary>
        /// Second step of the device flow: obtains and stores tokens for the account, then flags it
        /// verified when that succeeded or valid tokens already exist.
        /// </summary>
        public bool DeviceAuthorization(DeviceAuthorizationInputDTO input)
        {

            bool result = false;
            var vrlAccount = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == input.AccountId);


            // An account that already has an access token, a refresh token that has not expired
            // and the verified flag counts as authorized, and no request is made.
            if (!string.IsNullOrEmpty(vrlAccount.saa_AccessToken) && !(vrlAccount.saa_RefreshTokenExpireDate < DateTime.Now) && vrlAccount.saa_IsVerified == true)
            {
                result = true;
            }
            else
            {
                // Polly retries only on HttpRequestException, up to 12 times after the first
                // attempt, waiting input.Interval seconds each time. Example: an interval of 5
                // gives up to 13 attempts over about 60 s of waiting.
                RetryPolicy vrlpolicy = Polly.Policy.Handle<HttpRequestException>().WaitAndRetry(12, x => TimeSpan.FromSeconds(input.Interval));

                GetTokenAfterDeviceAuthorizationOutputDTO tokenAfterDeviceAuthorization = new GetTokenAfterDeviceAuthorizationOutputDTO();

                try
                {
                    vrlpolicy.Execute(() =>
                    {
                        // The grant type is passed already URL-encoded because it is inserted
                        // verbatim into the token request's query string.
                        tokenAfterDeviceAuthorization = GetTokenAfterDeviceAuthorization(new GetTokenAfterDeviceAuthorizationInputDTO { BasicAuthorization = vrlAccount.saa_BasicAuthorization, DeviceCode = input.DeviceCode, GrantType = "urn%3Aietf%3Aparams%3Aoauth%3Agrant-type%3Adevice_code" });
                    });

                    SaveToken(vrlAccount.saa_Id, tokenAfterDeviceAuthorization.AccessToken, tokenAfterDeviceAuthorization.ExpiresIn, tokenAfterDeviceAuthorization.RefreshToken);
                    
                        result = true;
                }
                catch (Exception ex)
                {
                    // Any failure, including exhausted retries or a non-HTTP error, is logged to
                    // the event log and leaves result false, so the account is not flagged
                    // verified.
                    Cl_Common.SystemLog.WriteEventLog($"Błąd podczas próby weryfikacji konta Allegro.{Environment.NewLine}{ex}", EventLogEntryType.Error);
                    result = false;
                }

            }







            // The account is set to verified only when a valid token is held or was obtained;
            // this change is only tracked here and is persisted by a later SaveChanges on
            // the shared context.
            if (result)
                Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == input.AccountId).saa_IsVerified = true;


            return result;


        }

        #endregion

        #region Helpers
        /// <summary>
        /// Takes the token as an argument so it can serve any account, such as the one
        /// TestConnection picks.
        /// </summary>
        private DeliveryServicesResult GetAvailableDeliveryMethods(string token, int accountId)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/parcel-management/delivery-services";

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), token);

                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));
                    var result = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<DeliveryServicesResult>(client, request));

                    return result;
                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        // After the refresh, the account row on the shared context has been
                        // reloaded by SaveToken, so decrypting it yields the new token for the
                        // retry.
                        RefreshToken(accountId);
                        var refreshedAccount = Cl_Model.Instance.tb_cur_AllegroAccount.First(x => x.saa_Id == accountId);
                        return GetAvailableDeliveryMethods(Cl_DataEncryption.DecryptText(refreshedAccount.saa_AccessToken), accountId);
                    }

                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");

                }


                throw;
            }
        }

        /// <summary>
        /// Exchanges the device code for tokens; the parameters travel in the query string and the
        /// POST body is empty. DeviceAuthorization's retry policy repeats this call whenever it
        /// throws HttpRequestException.
        /// </summary>
        private GetTokenAfterDeviceAuthorizationOutputDTO GetTokenAfterDeviceAuthorization(GetTokenAfterDeviceAuthorizationInputDTO vrpInput)
        {
            try
            {
                var vrlRequest = $@"{GetAllegroAddress()}/auth/oauth/token?grant_type={vrpInput.GrantType}&device_code={vrpInput.DeviceCode}";

                IRequestManager requestManager = new RequestManager();
                using (var vrlClient = new HttpClient())
                {
                    vrlClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Basic.GetAttributeDescription(), vrpInput.BasicAuthorization);
                    return AsyncHelper.RunSync(() => requestManager.ExecutePostRequestAsync<GetTokenAfterDeviceAuthorizationOutputDTO>(vrlClient, EHttpRequestMediaType.Json, vrlRequest, string.Empty));
                }
            }
            catch (AggregateException e)
            {
                // Unwraps the AggregateException so the retry policy and callers see the inner
                // exception type.
                throw e.InnerException;
            }


        }

        /// <summary>
        /// Trades the stored refresh token for new tokens using the account's Basic authorization
        /// value and saves them. Only AggregateException is unwrapped here; callers wrap any
        /// exception from this method as InvalidOperationException.
        /// </summary>
        private bool RefreshToken(int accountId)
        {

            try
            {
                var vrlAccount = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == accountId);

                RefreshTokenOutputDTO vrlOutput = null;



                IRequestManager requestManager = new RequestManager();
                var vrlRequest = $@"{GetAllegroAddress()}/auth/oauth/token?grant_type=refresh_token&refresh_token={Cl_DataEncryption.DecryptText(vrlAccount.saa_RefreshToken)}";
                using (var vrlClient = new HttpClient())
                {

                    vrlClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Basic.GetAttributeDescription(), vrlAccount.saa_BasicAuthorization);
                    vrlOutput= AsyncHelper.RunSync(() => requestManager.ExecutePostRequestAsync<RefreshTokenOutputDTO>(vrlClient, EHttpRequestMediaType.Json, vrlRequest, string.Empty));
                }

                SaveToken(accountId, vrlOutput.AccessToken, vrlOutput.ExpiresIn, vrlOutput.RefreshToken);

                return true;
            }
            catch (AggregateException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Encrypts and stores new tokens through a separate context, so pending changes on the
        /// shared context are not committed by this save. The tracked entity is then reloaded so
        /// Cl_Model.Instance sees the new values.
        /// </summary>
        private void SaveToken(int accountId, string token, int expiresIn, string refreshToken)
        {

            // Fetched from the shared context before the write so that this tracked instance can
            // be reloaded afterwards.
            var vrlAccount = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == accountId);

            using (Cl_MyContext maxCxs = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
            {
                var vrlModel = maxCxs.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == accountId);
                vrlModel.saa_AccessToken = Cl_DataEncryption.EncryptText(token);
                // Expiry comes from the server's lifetime in seconds; for example, expiresIn 43200
                // gives now plus 12 hours.
                vrlModel.saa_AccessTokenExpireDate = DateTime.Now.AddSeconds(expiresIn);
                vrlModel.saa_RefreshToken = Cl_DataEncryption.EncryptText(refreshToken);
                // The refresh-token expiry is set locally to three months from now rather than
                // taken from the response; DeviceAuthorization compares against it.
                vrlModel.saa_RefreshTokenExpireDate = DateTime.Now.AddMonths(3);
                vrlModel.saa_DateUpd = DateTime.Now;
                vrlModel.saa_Timestamp = DateTime.Now;
                vrlModel.saa_UsNameUpd = Cl_ProgramProperties.User.FullName;

                maxCxs.SaveChanges();
            }

            Cl_Model.Instance.Entry(vrlAccount).Reload();

        }

        /// <summary>
        /// Base address for the OAuth endpoints (device and token), chosen by the
        /// production-environment flag.
        /// </summary>
        private string GetAllegroAddress()
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment)
                return ShippingCommon.Cl_Common.ShippingParameters.AllegroProductionLink;
            else
                return ShippingCommon.Cl_Common.ShippingParameters.AllegroTestLink;
        }

        /// <summary>
        /// Base address for order and parcel-management endpoints, chosen by the same flag.
        /// </summary>
        private string GetAllegroApiAddress()
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment)
                return ShippingCommon.Cl_Common.ShippingParameters.AllegroApiProductionLink;
            else
                return ShippingCommon.Cl_Common.ShippingParameters.AllegroApiTestLink;
        }

        /// <summary>
        /// Reads the create command's status and waits while it is IN_PROGRESS. The URL is built
        /// from _shipment.aon_AllegroShipmentId.
        /// </summary>
        private E_AllegroOneParcelStatus CheckShipmentValidationStatus(string allegroShipmentId, bool chceckAgain = true)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/parcel-management/parcel-create-commands/{_shipment.aon_AllegroShipmentId}";


                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    var result = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<ParcelCreationStatus>(client, request));
                    var vrpStatus = E_AllegroOneParcelStatus.ERROR;
                    // While IN_PROGRESS, it sleeps one second and recurses. Example: IN_PROGRESS,
                    // IN_PROGRESS, SUCCESS gives two sleeps and returns SUCCESS; with chceckAgain
                    // false, IN_PROGRESS returns ERROR at once.
                    if(result.status == E_AllegroOneParcelStatus.IN_PROGRESS.ToString() && chceckAgain)
                    {
                        Thread.Sleep(1000);
                        return CheckShipmentValidationStatus(allegroShipmentId);
                    }

                    if(result.status== E_AllegroOneParcelStatus.SUCCESS.ToString())
                    {
                        vrpStatus = E_AllegroOneParcelStatus.SUCCESS;
                    }
                   
                    // Each error the API lists becomes an error event as "userMessage - message",
                    // whatever the returned status.
                    if(result.errors.Any())
                    {
                        foreach(var error in result.errors)
                        {
                            AddEvent(error.userMessage+" - "+error.message, "Walidacja", E_EventType.Error);
                        }
                    }

                    // SUCCESS is returned only for a SUCCESS status; every other status maps to
                    // ERROR.
                    return vrpStatus;
                   

                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);

                try
                {
                    
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_shipment.aon_AccountId);
                        // The retry after a token refresh keeps the caller's chceckAgain value.
                        return CheckShipmentValidationStatus(allegroShipmentId, chceckAgain);
                    }

                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");
                }

                throw;
            }

        }

        /// <summary>
        /// Makes one status read of the create command with no waiting. It returns the parcel id
        /// only on SUCCESS, and an empty string otherwise, which DownloadLabels treats as not
        /// found.
        /// </summary>
        private string GetAllegroParcelId(string allegroShipmentId,bool chceckAgain=true)
        {


            try
            {

                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/parcel-management/parcel-create-commands/{_shipment.aon_AllegroShipmentId}";
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    var result = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<ParcelCreationStatus>(client, request));
                    if (result.status == E_AllegroOneParcelStatus.SUCCESS.ToString())
                    {
                        return result.parcelId;
                    }
                    else
                    {
                        return string.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);

                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_shipment.aon_AccountId);
                        // The retry after a refresh passes false for chceckAgain.
                        return GetAllegroParcelId(allegroShipmentId,false);
                    }

                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");
                }

                throw;
            }
        }

        /// <summary>
        /// Lets the user confirm a local-only deletion after Allegro refused to cancel. It returns
        /// true only when the shipment is not already Deleted, messages are enabled and the user
        /// answers yes; in silent mode it returns false, so Delete reports the error.
        /// </summary>
        private bool CheckIfDelete()
        {
            bool result = false;
            if (_shipment.StatusEnum != E_ShipmentStatus.Deleted)
            {
                if (vrcShowMessages)
                {

                    if (Cl_Common.Messages.Question($"Przesyłki nie można usunąć w systemie {_shipment.CourierType.ToString()}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", E_WhitespaceCharacterType.None))
                        result = true;


                }
            }

            return result;
        }

        /// <summary>
        /// Records an event tagged with the shipment's full number, the AllegroOne courier and the
        /// shipment's status at the moment of the call; it requires _shipment to be set.
        /// </summary>
        private void AddEvent(string vrpMessage, string vrpOperation, E_EventType vrpType)
        {
            vrcEventManager.AddEvent(new ClE_Event
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = _shipment.sh_fullnumber,
                Operation = vrpOperation,
                Courier = ECourierType.AllegroOne.ToString(),
                ShipmentStatus = _shipment.sh_status
            });
        }

       

        /// <summary>
        /// Reads the shipments attached to a checkout form. Unlike the other readers, errors other
        /// than token expiry are swallowed and null is returned; a failed refresh still throws
        /// InvalidOperationException.
        /// </summary>
        private ShipmentListResult GetAllegroOrderTrackingNumbers(string orderId)
        {

            ShipmentListResult shipmentListResult = null;

            try
            {

                IRequestManager requestManager = new RequestManager();
                string request = $@"{GetAllegroApiAddress()}/order/checkout-forms/{orderId}/shipments";

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), Cl_DataEncryption.DecryptText(_account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    shipmentListResult = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<ShipmentListResult>(client, request));

                }
                return shipmentListResult;
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(_account.saa_Id);
                        // After a refresh, it retries with the same order id.
                        return GetAllegroOrderTrackingNumbers(orderId);
                    }
                }
                catch (Exception e)
                {

                    Cl_Common.SystemLog.HandleException(e);
                    throw new InvalidOperationException("Błąd połączenia.");

                }

                // Reached when the exception was not a token expiry; the value is still null
                // because the GET never completed.
                return shipmentListResult;
            }


        }

        #endregion

        #endregion


    }
}
