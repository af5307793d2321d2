/*
 * Creates parcel shipments through a remote parcel-management REST API for a stored, verified
 * account, then writes the result back to the shipment entity in the shared Cl_Model context.
 * Notification drives the flow: CreateShipmentForm builds the body, the body is PUT under a fresh
 * UUID, CheckShipmentValidationStatus polls the create command until it leaves IN_PROGRESS, and
 * GetAllegroParcelId and GetParcelDetails fetch waybill numbers for the parcels. Each HTTP call
 * builds its own HttpClient with a bearer token decrypted from the account and runs the async
 * request synchronously. When an exception message contains "Access token expired", the method
 * refreshes the tokens through RefreshToken and SaveToken and calls itself again.
 */
using Newtonsoft.Json;
using ShippingCommon;
using ShippingCommon.Utilities;
using Shipping.Application.Shared.AllegroOne.Parcel.Enumeration;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.Couriers.DTO.AllegroOne.Account;
using Shipping.Couriers.DTO.AllegroOne.Parcel;
using Shipping.Couriers.DTO.AllegroOne.Shipment;
using Shipping.Couriers.Enum;
using Shipping.Model;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.Async;
using Shipping.Utilities.Async.Enumeration;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Http;
using Shipping.Utilities.Http.Enumeration;
using Shipping.Utilities.Http.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

using elmeTia.Utilities;
using System.Net.Http.Headers;
using System.Threading;
using System.Net.Http;

namespace Shipping.CourierOperation.CourierMethod.Allegro
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Implements I_CourierMethods for the AllegroOne courier type. Every HTTP request goes through
    /// AsyncHelper.RunSync, and the polling steps use Thread.Sleep, so a caller of Notification is
    /// blocked until the whole create, validate and waybill sequence ends.
    /// </summary>
    public class Cl_AllegroMethods : I_CourierMethods
    {
        /// <summary>
        /// Created once per instance, fixed to ECourierType.AllegroOne. Notification and
        /// CheckShipmentValidationStatus add success, failure and validation events here, and
        /// GetEventManager exposes its EventManager to callers.
        /// </summary>
        private Cl_CourierEventManager vrcCourierEventManager;

        public Cl_AllegroMethods()
        {
            vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.AllegroOne);
        }

        /// <summary>
        /// Returns the event store of the instance's courier event manager, so callers read the
        /// events that this object's methods have added.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Returns true once the create command reports SUCCESS and changes are saved, whether or
        /// not waybills were assigned. Returns false when validation ends in ERROR or when a caught
        /// exception is not a token expiry. A token expiry leads to a refresh and a full repeat of
        /// this method.
        /// </summary>
        public bool Notification(tb_cur_ShipmentAllegroOne shipment, string vrpReferenceNumber = "")
        {
            try
            {
                // The account must be active, verified and match aon_AccountId. If none matches,
                // the exception below is caught by this method's own catch block: it is logged, an
                // error event is added, changes are saved and false is returned.
                var vrcAccount = Cl_Model.Instance.tb_cur_AllegroAccount
                    .FirstOrDefault(x => x.saa_IsActive && x.saa_IsVerified && x.saa_Id == shipment.aon_AccountId);

                if (vrcAccount == null)
                {
                    throw new InvalidOperationException("Brak konta Allegro z którego można by zaawizować przesyłkę.");
                }

                // Reload drops cached values, so the access token decrypted below is the one
                // currently stored. SaveToken writes through a separate context, and this reload
                // picks those writes up.
                Cl_Model.Instance.Entry(vrcAccount).Reload();

                // CreateShipmentForm also assigns a new aon_Uuid to the shipment. It must run
                // before the request URL on the next lines is built, because that URL ends with
                // the UUID.
                ShipmentInputDataRequest shipmentDataForm = CreateShipmentForm(vrcAccount, shipment, vrpReferenceNumber);

                IRequestManager requestManager = new RequestManager();
                // The create command is addressed by the UUID generated on this side. A repeat of
                // Notification after a token refresh builds a new form and therefore uses a new
                // UUID.
                string request = GetAllegroApiAddress() + "/parcel-management/parcel-create-commands/" + shipment.aon_Uuid;

                using (HttpClient client = new HttpClient())
                {
                    // The scheme text comes from the description attribute of the Bearer enum
                    // member. The stored token is encrypted and is decrypted only for this header.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), elmeTia.Utilities.Security.Cl_DataEncryption.DecryptText(vrcAccount.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    string jsonBody = JsonConvert.SerializeObject(shipmentDataForm);
                    // The full request body, including receiver name, phone and email, is written
                    // to the system event log at Information level.
                    Cl_Common.SystemLog.WriteEventLog("Wysyłany obiekt" + JsonConvert.SerializeObject(shipmentDataForm), System.Diagnostics.EventLogEntryType.Information);

                    var responseId = AsyncHelper.RunSync(() => requestManager.ExecutePutRequestAsync<ShipmentOutputDataResult>(client, EHttpRequestMediaType.AllegroJson, request, jsonBody));
                    // The id returned by the PUT is kept on the shipment.
                    // CheckShipmentValidationStatus and GetAllegroParcelId use it to query the
                    // command, and it is persisted only when SaveChanges runs later.
                    shipment.aon_AllegroShipmentId = responseId.id;
                }

                // This blocks until the command leaves IN_PROGRESS, polling once a second. Any
                // status other than SUCCESS counts as ERROR, and the shipment is then marked as a
                // notification error.
                if (CheckShipmentValidationStatus(vrcAccount, shipment, true) == E_AllegroOneParcelStatus.ERROR)
                {
                    // On this path the status is set to NotificationError and false is returned.
                    // No SaveChanges call is made here, so the change stays pending in the tracked
                    // entity.
                    vrcCourierEventManager.AddEvent(Resources.NotificationFailed, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                    shipment.sh_status = (int)E_ShipmentStatus.NotificationError;
                    return false;
                }

                // The status becomes Notification and a success event is recorded before any
                // waybill lookup, so these remain even if no waybills are found.
                shipment.sh_status = (int)E_ShipmentStatus.Notification;
                vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Message);
                // Up to five attempts are made. Each attempt looks up the parcel id, then the
                // parcel details, and pauses 500 ms afterwards. Each empty attempt adds an error
                // event, so five empty attempts leave five error events.
                int i = 0;
                List<string> waybillnumbers = null;
                do
                {
                    // Returns an empty string unless the create command status is SUCCESS.
                    // Exceptions other than a token expiry propagate into this method's catch
                    // block.
                    string parcelId = GetAllegroParcelId(vrcAccount, shipment, true);
                    // A response with null items yields an empty list instead of null, so the Any
                    // checks below and the loop condition always have a list to test.
                    waybillnumbers = GetParcelDetails(vrcAccount, parcelId).items?.Select(x => x.waybill).ToList() ?? new List<string>();
                    if (!waybillnumbers.Any())
                    {
                        vrcCourierEventManager.AddEvent(Resources.cnsOperationFailed, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                    }
                    Thread.Sleep(500);
                    i++;
                }
                while (!waybillnumbers.Any() && i < 5);

                // If fewer waybills than parcels arrive after five attempts, the shipment stays
                // Notified, changes are still saved, and the method returns true.
                if (waybillnumbers.Any() && waybillnumbers.Count >= shipment.tb_cur_Parcel.Count)
                {
                    // Waybills are assigned to parcels in enumeration order. The enclosing check
                    // keeps j within the list. For example, two parcels with three waybills get
                    // the first two; two parcels with one waybill get none.
                    int j = 0;
                    foreach (tb_cur_Parcel parcel in shipment.tb_cur_Parcel)
                    {
                        parcel.par_waybillnumber = waybillnumbers[j];
                        j++;
                    }

                    // Accepted is set only when every parcel received a waybill. The document
                    // shipment information is then saved from the updated shipment.
                    shipment.sh_status = (int)E_ShipmentStatus.Accepted;
                    Cl_DocumentShipmentInformation vrcDocumentShippiingInformation = new Cl_DocumentShipmentInformation(shipment);
                    vrcDocumentShippiingInformation.SaveDocumentShipmentInformation();
                }
                // A single save persists the status, aon_Uuid, aon_AllegroShipmentId and any
                // waybills set above.
                Cl_Model.Instance.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Every exception is logged first, including the missing-account exception thrown
                // above.
                Cl_Common.SystemLog.HandleException(ex);

                try
                {
                    // The only retry trigger is this text inside the exception message, and it
                    // also requires a non-zero account id. A failing refresh lands in the catch
                    // block below.
                    if (ex.Message.Contains("Access token expired") && shipment.aon_AccountId != 0)
                    {
                        RefreshToken(shipment.aon_AccountId);
                        // The result of the repeated call is returned as is. It reloads the
                        // account and sends a new create command.
                        return Notification(shipment, vrpReferenceNumber);
                    }
                }
                catch (Exception ex2)
                {
                    // When the refresh itself fails, the shipment is marked as a notification error and saved
                    // before the connection error is thrown to the caller.
                    shipment.sh_status = (int)E_ShipmentStatus.NotificationError;
                    Cl_Common.SystemLog.HandleException(ex2);
                    vrcCourierEventManager.AddEvent(Resources.cnsOperationFailed, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                    Cl_Model.Instance.SaveChanges();
                    throw new InvalidOperationException("Błąd połączenia.");
                }

                // Used for all other exceptions: an error event is added, the current state is
                // saved and false is returned.
                vrcCourierEventManager.AddEvent(Resources.cnsOperationFailed, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                Cl_Model.Instance.SaveChanges();
                return false;
            }
        }

        /// <summary>
        /// Reads the create command status by aon_AllegroShipmentId. The parcel id is returned only
        /// on SUCCESS, and every other status gives an empty string. A token expiry triggers a
        /// refresh and a repeat. A failed refresh becomes an InvalidOperationException, and other
        /// exceptions are rethrown with their original stack.
        /// </summary>
        string GetAllegroParcelId(tb_cur_AllegroAccount account, tb_cur_ShipmentAllegroOne shipment, bool chceckAgain = true)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = GetAllegroApiAddress() + "/parcel-management/parcel-create-commands/" + shipment.aon_AllegroShipmentId;

                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), elmeTia.Utilities.Security.Cl_DataEncryption.DecryptText(account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    var response = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<ParcelCreationStatus>(client, request));

                    // The status is compared with the enum member's name as plain text, so only an
                    // exact, case-matching "SUCCESS" returns the parcel id.
                    if (response.status == E_AllegroOneParcelStatus.SUCCESS.ToString())
                    {
                        return response.parcelId;
                    }

                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);

                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(shipment.aon_AccountId);
                        // The repeat reads account.saa_AccessToken again. It sees the new token
                        // only if account is the entity that SaveToken reloads in the shared
                        // context.
                        return GetAllegroParcelId(account, shipment, true);
                    }
                }
                catch (Exception ex2)
                {
                    Cl_Common.SystemLog.HandleException(ex2);
                    throw new InvalidOperationException("Błąd połączenia.");
                }
                throw;
            }
        }

        /// <summary>
        /// Fetches the parcel record by id and returns the deserialized response without checking
        /// its contents. Notification reads only its items and their waybill fields.
        /// </summary>
        GetParcelDetailsResponse GetParcelDetails(tb_cur_AllegroAccount account, string parcelId)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = GetAllegroApiAddress() + "/parcel-management/parcels/" + parcelId;

                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), elmeTia.Utilities.Security.Cl_DataEncryption.DecryptText(account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    var response = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<GetParcelDetailsResponse>(client, request));

                    return response;
                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);

                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        // The refresh uses the account's own id, because no shipment is available
                        // in this method.
                        RefreshToken(account.saa_Id);
                        return GetParcelDetails(account, parcelId);
                    }
                }
                catch (Exception ex2)
                {
                    Cl_Common.SystemLog.HandleException(ex2);
                    throw new InvalidOperationException("Błąd połączenia.");
                }
                throw;
            }
        }

        /// <summary>
        /// Reloads the account, then exchanges the decrypted refresh token for new tokens with a
        /// refresh_token grant sent in the query string and an empty body. The Basic header uses
        /// saa_BasicAuthorization as stored, with no decryption. Only AggregateException is
        /// unwrapped here; other exceptions reach the callers, which turn them into a
        /// connection-error InvalidOperationException.
        /// </summary>
        bool RefreshToken(int accountId)
        {
            try
            {
                tb_cur_AllegroAccount account = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == accountId);
                Cl_Model.Instance.Entry(account).Reload();

                RefreshTokenOutputDTO refreshTokenOutputDTO = null;

                IRequestManager requestManager = new RequestManager();
                string vrlRequest = GetAllegroAddress() + "/auth/oauth/token?grant_type=refresh_token&refresh_token=" + elmeTia.Utilities.Security.Cl_DataEncryption.DecryptText(account.saa_RefreshToken);

                using (HttpClient vrlClient = new HttpClient())
                {
                    vrlClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ERequestAuthorizationType.Basic.GetAttributeDescription(), account.saa_BasicAuthorization);
                    refreshTokenOutputDTO = AsyncHelper.RunSync(() => requestManager.ExecutePostRequestAsync<RefreshTokenOutputDTO>(vrlClient, EHttpRequestMediaType.Json, vrlRequest, string.Empty));
                }

                // Both tokens and the access-token lifetime in seconds from the response are
                // handed to SaveToken, which encrypts and stores them.
                SaveToken(accountId, refreshTokenOutputDTO.AccessToken, refreshTokenOutputDTO.ExpiresIn, refreshTokenOutputDTO.RefreshToken);

                return true;
            }
            catch (AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Picks the base address for the token endpoint from the environment flag.
        /// GetAllegroApiAddress makes the same choice for the parcel-management endpoints.
        /// </summary>
        string GetAllegroAddress()
        {
            if (Cl_Common.ShippingParameters.IsProductionEnviroment)
            {
                return Cl_Common.ShippingParameters.AllegroProductionLink;
            }
            else
            {
                return Cl_Common.ShippingParameters.AllegroTestLink;
            }
        }

        string GetAllegroApiAddress()
        {
            if (Cl_Common.ShippingParameters.IsProductionEnviroment)
            {
                return Cl_Common.ShippingParameters.AllegroApiProductionLink;
            }
            else
            {
                return Cl_Common.ShippingParameters.AllegroApiTestLink;
            }
        }

        /// <summary>
        /// Writes the new tokens through a short-lived Cl_MyContext, so pending changes in the
        /// shared Cl_Model context, such as shipment edits, are not committed here. The shared
        /// entity is then reloaded so later requests read the new encrypted token.
        /// </summary>
        private void SaveToken(int accountId, string token, int expiresIn, string refreshToken)
        {
            tb_cur_AllegroAccount account = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == accountId);

            using (Cl_MyContext ctx = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
            {
                var editedAccount = ctx.tb_cur_AllegroAccount.FirstOrDefault(x => x.saa_Id == accountId);

                editedAccount.saa_AccessToken = elmeTia.Utilities.Security.Cl_DataEncryption.EncryptText(token);
                // The access token expires expiresIn seconds from now. For example, 43200 gives an
                // expiry 12 hours ahead.
                editedAccount.saa_AccessTokenExpireDate = DateTime.Now.AddSeconds(expiresIn);
                editedAccount.saa_RefreshToken = elmeTia.Utilities.Security.Cl_DataEncryption.EncryptText(refreshToken);
                // The refresh-token expiry is set to a fixed three months from now and does not
                // come from the response.
                editedAccount.saa_RefreshTokenExpireDate = DateTime.Now.AddMonths(3);

                editedAccount.saa_DateUpd = DateTime.Now;
                editedAccount.saa_Timestamp = DateTime.Now;
                editedAccount.saa_UsNameUpd = elmeTia.Utilities.Cl_ProgramProperties.User.FullName;

                ctx.SaveChanges();
            }
            Cl_Model.Instance.Entry(account).Reload();
        }

        /// <summary>
        /// Besides building the request, this sets a new aon_Uuid on the shipment. The receiver
        /// comes from the shipment, the pickup from the account, and one item from each parcel.
        /// </summary>
        ShipmentInputDataRequest CreateShipmentForm(tb_cur_AllegroAccount account, tb_cur_ShipmentAllegroOne shipment, string referenceNumber)
        {
            shipment.aon_Uuid = Guid.NewGuid().ToString();

            string tempServiceId = shipment.aon_ServiceId;

            // The package type is taken from the first parcel, so a shipment with no parcels makes
            // First throw. The items array allocated here is replaced with the built list further
            // down.
            ShipmentInputDataRequest shipmentDataForm = new ShipmentInputDataRequest
            {
                serviceId = tempServiceId,
                receiver = new ReceiverDataRequest
                {
                    address = new AddressDataRequest
                    {
                        city = shipment.sh_rec_city,
                        countryCode = ((E_Country)shipment.sh_rec_country).ToString(),
                        postCode = shipment.sh_rec_postcode,
                        street = $"{shipment.sh_rec_street} {shipment.sh_rec_house}/{shipment.sh_rec_flat}",
                    },
                    company = shipment.sh_rec_company ?? string.Empty,
                    email = shipment.sh_rec_mail,
                    name = $"{shipment.sh_rec_firstname} {shipment.sh_rec_lastname}",
                    phone = shipment.sh_rec_mobile,
                    pointId = string.IsNullOrEmpty(shipment.aon_ReceivingPointId) ? null : shipment.aon_ReceivingPointId,
                },
                type = ((EAllegroOneDimensionType)shipment.tb_cur_Parcel.First().par_packagetype).ToString(),
                items = new ParcelDetailRequest[shipment.tb_cur_Parcel.Count]
            };

            List<ParcelDetailRequest> shipmentDetailList = new List<ParcelDetailRequest>();

            foreach (tb_cur_Parcel parcel in shipment.tb_cur_Parcel)
            {
                // Length maps to depth. Convert.ToInt32 on a decimal rounds halves to even, so
                // 10.5 becomes 10 and 11.5 becomes 12.
                ParcelDetailRequest shipmentDetail = new ParcelDetailRequest
                {
                    description = parcel.par_content,
                    dimensions = new ParcelDetailDimensionsRequest
                    {
                        depth = new ParcelDepthRequest
                        {
                            value = Convert.ToInt32((decimal)parcel.par_length)
                        },
                        height = new ParcelHeightRequest
                        {
                            value = Convert.ToInt32((decimal)parcel.par_height)
                        },
                        width = new ParcelWidthRequest
                        {
                            value = Convert.ToInt32((decimal)parcel.par_width)
                        }
                    },
                    weight = new ParcelWeightRequest
                    {
                        value = Convert.ToInt32((decimal)parcel.par_weight)
                    },
                    value = new ParcelDeclaredValueRequest
                    {
                        amount = Math.Round((decimal)parcel.par_value, 2).ToString().Replace(",", ".")
                    },
                    type = ((EAllegroOneDimensionType)(int)parcel.par_packagetype).ToString(),
                };

                // Math.Round above also rounds to even, and ToString uses the current culture. For
                // example, 12.345 becomes 12.34; in a comma-decimal culture that prints "12,34",
                // which the Replace turns into "12.34".
                shipmentDetailList.Add(shipmentDetail);
            }

            shipmentDataForm.items = shipmentDetailList.ToArray();

            // The pickup address comes from the account, but its country code is taken from the
            // receiver's country on the shipment. The street string is "street house/local", so an
            // empty local number leaves a trailing slash.
            shipmentDataForm.pickup = new PickupDataRequest
            {
                address = new AddressDataRequest
                {
                    city = account.saa_AddressCity,
                    countryCode = ((E_Country)shipment.sh_rec_country).ToString(),
                    postCode = account.saa_AddressPostCode,
                    street = $"{account.saa_AddressStreet} {account.saa_AddressHouseNumber}/{account.saa_AddressLocalNumber}",
                },
                company = account.saa_AddressCompany,
                email = account.saa_AddressEmail,
                name = $"{account.saa_AddressFirstName} {account.saa_AddressLastName}",
                phone = account.saa_AddressMobile,
                pointId = string.IsNullOrEmpty(shipment.aon_PickupPointId) ? null : shipment.aon_PickupPointId,
            };

            // additionalServices is always set, even when neither cash on delivery nor options
            // apply.
            shipmentDataForm.additionalServices = new AdditionalServicesDataRequest();

            // Cash on delivery is added only for a value above zero. The payee name and bank
            // account come from the account's address data, and the amount uses the same rounding
            // and dot formatting as the parcel value.
            if (shipment.aon_CodValue.HasValue && shipment.aon_CodValue.Value > 0)
            {
                shipmentDataForm.additionalServices.cashOnDelivery = new CoDDataRequest();

                shipmentDataForm.additionalServices.cashOnDelivery.name = account.saa_AddressFirstName + " " + account.saa_AddressLastName;
                shipmentDataForm.additionalServices.cashOnDelivery.accountNumber = account.saa_AddressBankAccount;
                shipmentDataForm.additionalServices.cashOnDelivery.express = shipment.aon_CodExpress;
                shipmentDataForm.additionalServices.cashOnDelivery.value = new CodValueRequest();
                shipmentDataForm.additionalServices.cashOnDelivery.value.amount = Math.Round(Convert.ToDecimal(shipment.aon_CodValue.Value), 2).ToString().Replace(",", ".");
            }

            // The options are split on commas without trimming, so "A, B" becomes "A" and " B".
            if (!string.IsNullOrEmpty(shipment.aon_AdditionalServices))
            {
                string[] sa = shipment.aon_AdditionalServices.Split(',');
                shipmentDataForm.additionalServices.options = sa;
            }

            return shipmentDataForm;
        }

        /// <summary>
        /// Polls the create command. While the status is IN_PROGRESS and chceckAgain is true, it
        /// waits one second and calls itself, with no limit on the number of rounds. It returns
        /// SUCCESS only for that exact status and ERROR for everything else.
        /// </summary>
        E_AllegroOneParcelStatus CheckShipmentValidationStatus(tb_cur_AllegroAccount account, tb_cur_ShipmentAllegroOne shipment, bool chceckAgain = true)
        {
            try
            {
                IRequestManager requestManager = new RequestManager();
                string request = GetAllegroApiAddress() + "/parcel-management/parcel-create-commands/" + shipment.aon_AllegroShipmentId;

                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ERequestAuthorizationType.Bearer.GetAttributeDescription(), elmeTia.Utilities.Security.Cl_DataEncryption.DecryptText(account.saa_AccessToken));
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.allegro.public.v1+json"));

                    var response = AsyncHelper.RunSync(() => requestManager.ExecuteGetRequestAsync<ParcelCreationStatus>(client, request));
                    var returnValue = E_AllegroOneParcelStatus.ERROR;

                    if (response.status == E_AllegroOneParcelStatus.IN_PROGRESS.ToString() && chceckAgain)
                    {
                        Thread.Sleep(1000);
                        return CheckShipmentValidationStatus(account, shipment, true);
                    }

                    if (response.status == E_AllegroOneParcelStatus.SUCCESS.ToString())
                    {
                        returnValue = E_AllegroOneParcelStatus.SUCCESS;
                    }

                    // Every error in the response becomes an error event, even when the status is
                    // SUCCESS and the method returns SUCCESS.
                    if (response.errors.Any())
                    {
                        foreach (var responseError in response.errors)
                        {
                            vrcCourierEventManager.AddEvent($"{responseError.userMessage} - {responseError.message}", shipment.sh_fullnumber, "Walidacja", shipment.StatusEnum, E_EventType.Error);
                        }
                    }

                    return returnValue;
                }
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);

                try
                {
                    if (ex.Message.Contains("Access token expired"))
                    {
                        RefreshToken(shipment.aon_AccountId);
                        // The repeat after a token refresh keeps the caller's chceckAgain value,
                        // so polling continues the same way.
                        return CheckShipmentValidationStatus(account, shipment, chceckAgain);
                    }
                }
                catch (Exception ex2)
                {
                    Cl_Common.SystemLog.HandleException(ex2);
                    throw new InvalidOperationException("Błąd połączenia.");
                }
                // Exceptions that are not token expiries are rethrown with their original stack.
                // Notification's catch block then logs them and returns false.
                throw;
            }
        }
    }
}
