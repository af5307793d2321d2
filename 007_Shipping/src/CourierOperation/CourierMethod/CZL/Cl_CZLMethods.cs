/*
 * Carries out shipment operations for the CZL courier against the Czechlogistik HTTP API. The
 * shipment account's login and decrypted password go out as the CL-API-KEY and CL-API-TOKEN
 * headers. Notification finds an open registry book for the recipient country or creates one, and
 * records the book in tb_cur_CZLBooks. It then builds the parcel request through
 * CreateShipmentData and its helpers, posts it, and stores the returned tracking number and
 * status. CheckStatus maps the courier's tracking status onto E_ShipmentStatus, and
 * SendCZLEnvelope calls CloseRegistryBook for each book still flagged open. Notification and
 * CheckStatus catch their exceptions, report the outcome through the shared Cl_CourierEventManager
 * and return a bool.
 */
using Dapper;
using elmeTia.Utilities;
using Newtonsoft.Json;
using Polly;
using Shipping.API.ShipmentLog;
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Context;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Model;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.Async;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Http;
using Shipping.Utilities.Http.Enumeration;
using Shipping.Utilities.Http.Interface;
using static ShippingCommon.Cl_Common;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.CourierOperation.CourierMethod.CZL
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Klasa udostepnia metody do wykonywania operacji przewoźnika
    /// </summary>
    public class Cl_CZLMethods : I_CourierMethods
    {


        /// <summary>
        /// One event manager per instance, bound to ECourierType.CZL. Notification and CheckStatus
        /// add their events to it, and GetEventManager exposes its EventManager.
        /// </summary>
        private Cl_CourierEventManager vrcCourierEventManager;

        public Cl_CZLMethods()
        {
            vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.CZL);
        }

        public Cl_EventManager GetEventManager()
        {
            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Steps run in a fixed order: book lookup or creation, then parcel creation, then status
        /// and document data, then SaveChanges. Any exception from HTTP, parsing or the database is
        /// caught, sets NotificationError and yields false. That status change is not saved by this
        /// method.
        /// </summary>
        public bool Notification(tb_cur_ShipmentCZL shipment, string referenceNumber = "")
        {
            try
            {
                var bookNumber = string.Empty;
                //Pobranie otwartego zbioru dla wybranego kraju
                var vrlOpenBook = GetAvailableBooksForCountry(shipment.CountryIsoCode, shipment.Account.Login, shipment.Account.DecryptedPassword).items.FirstOrDefault();
                // Only the first open book returned for the country is used.
                bookNumber = vrlOpenBook?.nr ?? string.Empty;
                //Jeżeli nie istnieje żaden zbiór to tworzymy nowy
                if (string.IsNullOrEmpty(bookNumber))
                    bookNumber = CreateNewRegistryBook(shipment);
                else
                {
                    // A book opened outside this program is recorded locally once, so that
                    // SendCZLEnvelope later finds it among the open books. Its creation date is
                    // parsed from postingDate with Convert.ToDateTime under the current culture,
                    // and sh_rec_country must have a value.
                    if (!Cl_Model.Instance.tb_cur_CZLBooks.Any(x => x.czb_BooNr == bookNumber))
                    {
                        Cl_Model.Instance.tb_cur_CZLBooks.Add(new tb_cur_CZLBooks()
                        {
                            czb_BooNr = bookNumber,
                            czb_CountryId = shipment.sh_rec_country.Value,
                            czb_CreateDate = Convert.ToDateTime(vrlOpenBook.postingDate),
                            czb_IsOpen = true,
                            czb_timestamp = DateTime.Now,
                            czb_UserCreate = Cl_ProgramProperties.User.FullName,
                            czb_CourierAccountId = shipment.sh_CourierAccountId
                        });
                        Cl_Model.Instance.SaveChanges();
                    }
                }

                // Reached with an empty number when CreateNewRegistryBook got no result and
                // returned null.
                if (string.IsNullOrEmpty(bookNumber))
                    throw new InvalidOperationException("Brak otwartego zbioru dla wybranego kraju wysyłki.");
                //Dodajemy paczkę do istniejącego zbioru
                var vrlWaybill = CreateParcel(shipment, bookNumber);

                // Book number and waybill are set on the shipment before the null check. They are
                // already on the entity when the throw below leads to NotificationError.
                shipment.czl_BookNr = bookNumber;
                shipment.sh_waybillnumber = vrlWaybill;
                if (vrlWaybill == null)
                    throw new InvalidOperationException("Nie udało się dodać paczki do zbioru.");
                // Only a shipment that got a tracking number reaches Notification.
                shipment.sh_status = (int)E_ShipmentStatus.Notification;
                //Zabezpieczenie przed przypadkiem w którym nie zostanie stworzona tableica informacji o dokumencie

                var vrlDocumentShipmentInformation = new Cl_DocumentShipmentInformation(shipment);
                vrlDocumentShipmentInformation.SaveDocumentShipmentInformation();
                // This SaveChanges persists czl_BookNr, sh_waybillnumber and the Notification
                // status set above.
                Cl_Model.Instance.SaveChanges();
                /***
                 * Zapis w postzie EventLog
                 */
                vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Message);

                return true;
            }
            catch (Exception exception)
            {
                /***
                 * Zmiana statusu jeżeli wystąpił błąd nadania przesyłki
                 * Zapis w tablicy EventLog informacji o błędzie
                 */
                shipment.sh_status = (int)E_ShipmentStatus.NotificationError;

                vrcCourierEventManager.AddEvent(exception.Message, shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);

                return false;
            }
        }

        /// <summary>
        /// Sends (closes) every registry book this program opened and has not closed yet.
        /// </summary>
        public void SendCZLEnvelope()
        {
            var vrlCourier = new Couriers.Cl_CzechLogistik();
            // ToList loads every open book number before the loop, so CloseRegistryBook is not
            // called while the query is still being read. This method does not clear czb_IsOpen
            // itself, and an exception from one close ends the loop.
            foreach (var vrlBookNr in Cl_Model.Instance.tb_cur_CZLBooks.Where(x => x.czb_IsOpen).Select(x => x.czb_BooNr).ToList())
            {
                vrlCourier.CloseRegistryBook(vrlBookNr);
            }
        }

        /// <summary>
        /// Posts the shipment's waybill to the tracking endpoint and maps the first returned status
        /// code onto sh_status; the change is not saved here. Returns false, with an event, for
        /// shipments in preparation or in notification error and for any failure.
        /// </summary>
        public bool CheckStatus(tb_cur_Shipment shipment)
        {
            try
            {

                if (shipment.StatusEnum == E_ShipmentStatus.InPreparation ||
                    shipment.StatusEnum == E_ShipmentStatus.NotificationError)
                {
                    vrcCourierEventManager.AddEvent("Operacja nie dostępna na tym poziomie przesyłki",
                        shipment.sh_fullnumber, Resources.cnsOperationCheckStatus,
                        shipment.StatusEnum, E_EventType.Error);
                    return false;
                }

                string vrlUrl = $"{Settings.Default.Shipping_Cl_CzechLogistik}/trackings";
                var vrlPostData = JsonConvert.SerializeObject(new GetStatusRequest()
                {
                    trackingNrs = new List<string>()
                    {
                        shipment.sh_waybillnumber
                    }
                });
                IRequestManager vrlRequestManager;
                using (var vrlHttpClient = new HttpClient())
                {
                    vrlHttpClient.DefaultRequestHeaders.Add("CL-API-KEY", shipment.Account.Login);
                    vrlHttpClient.DefaultRequestHeaders.Add("CL-API-TOKEN", shipment.Account.DecryptedPassword);
                    vrlRequestManager = new RequestManager();
                    GetStatusResult vrlResult = AsyncHelper.RunSync(() =>
                        vrlRequestManager.ExecutePostRequestAsync<GetStatusResult>(vrlHttpClient,
                            EHttpRequestMediaType.Json, vrlUrl, vrlPostData));
                    // A null result or an empty items list becomes an exception, which the catch
                    // below logs before returning false; sh_status is left as it was.
                    if (vrlResult == null || !vrlResult.items.Any())
                    {
                        throw new InvalidOperationException("Nie odnaleziono przesyłki w systemie przewoźnika.");
                    }

                    var vrlStatus = vrlResult.items.FirstOrDefault().statusCode;
                    // Codes are compared case-sensitively. For example, "point" gives Sent,
                    // "deliveried" gives Accepted and "back" gives Error, while "Pending" or any
                    // unlisted code gives NoStatus.
                    switch (vrlStatus)
                    {
                        case "pending":
                            shipment.sh_status = (short)E_ShipmentStatus.Notification;
                            break;
                        case "scanned":
                        case "sent":
                        case "transport":
                        case "point":
                        case "delivery":
                            shipment.sh_status = (short)E_ShipmentStatus.Sent;
                            break;
                        case "unclaimed":
                        case "back":
                        case "notAccepted":
                            shipment.sh_status = (short)E_ShipmentStatus.Error;
                            break;
                        case "deliveried":
                            shipment.sh_status = (short)E_ShipmentStatus.Accepted;
                            break;
                        default:
                            shipment.sh_status = (short)E_ShipmentStatus.NoStatus;
                            break;
                    }

                    vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded, shipment.sh_fullnumber,
                        Resources.cnsOperationCheckStatus, shipment.StatusEnum, E_EventType.Message);
                    return true;
                }
            }
            catch (Exception exception)
            {
                vrcCourierEventManager.AddEvent(exception.Message, shipment.sh_fullnumber,
                    Resources.cnsOperationCheckStatus, shipment.StatusEnum, E_EventType.Message);
                return false;
            }
        }

        public AvailableBooks GetAvailableBooksForCountry(string countryCode, string vrpApiKey, string vrpApiToken)
        {
            // Synchronous GET on the books endpoint. The open flag is formatted from a bool, so
            // the query reads open=True. For an http URL, GetResponse throws a WebException on an
            // error status code; the exception reaches the caller, and Notification catches it.
            WebRequest vrlRequest = WebRequest.Create($"{Settings.Default.Shipping_Cl_CzechLogistik}/books?countryCode={countryCode}&open={true}");
            vrlRequest.Method = "GET";
            vrlRequest.ContentType = "application/json";
            vrlRequest.Headers.Add("CL-API-KEY", vrpApiKey);
            vrlRequest.Headers.Add("CL-API-TOKEN", vrpApiToken);

            using (StreamReader vrlStreamReader = new StreamReader(vrlRequest.GetResponse().GetResponseStream()))
            {
                return JsonConvert.DeserializeObject<AvailableBooks>(vrlStreamReader.ReadToEnd());
            }
        }

        /// <summary>
        /// Posts the request built by CreateShipmentData to the parcels endpoint and returns the
        /// tracking number. Only a status text containing "400" becomes an
        /// InvalidOperationException carrying the courier's message. Any other status returns
        /// trackingNr, which Notification checks for null.
        /// </summary>
        private string CreateParcel(tb_cur_ShipmentCZL shipment, string bookNr)
        {
            string vrlUrl = $"{Settings.Default.Shipping_Cl_CzechLogistik}/parcels";
            var vrlParcelData = CreateShipmentData(shipment, bookNr);
            var vrlPostData = JsonConvert.SerializeObject(vrlParcelData);
            IRequestManager vrlRequestManager;
            using (var vrlHttpClient = new HttpClient())
            {
                vrlHttpClient.DefaultRequestHeaders.Add("CL-API-KEY", shipment.Account.Login);
                vrlHttpClient.DefaultRequestHeaders.Add("CL-API-TOKEN", shipment.Account.DecryptedPassword);
                vrlRequestManager = new RequestManager();
                var vrlResult = AsyncHelper.RunSync(() =>
                    vrlRequestManager.ExecutePostRequestAsync<CreateNewParcelResult>(vrlHttpClient,
                        EHttpRequestMediaType.Json, vrlUrl, vrlPostData));
                if (vrlResult.status.Contains("400"))
                {
                    throw new InvalidOperationException(vrlResult.message);
                }

                return vrlResult.trackingNr;
            }
        }

        /// <summary>
        /// Creates a new book for the shipment's country, sending an empty comment and location. If
        /// a result comes back, the book is recorded locally as open with the local time as its
        /// creation date. With no result, nothing is added, SaveChanges still runs, the null result
        /// is written to the system event log and null is returned.
        /// </summary>
        private string CreateNewRegistryBook(tb_cur_Shipment shipment, string comment = "")
        {
            string vrlUrl = $"{Settings.Default.Shipping_Cl_CzechLogistik}/books";
            var vrlPostData = JsonConvert.SerializeObject(new{
                countryCode = shipment.CountryIsoCode,
                comment = string.Empty,
                location = string.Empty
            });
            IRequestManager vrlRequestManager;
            using (var vrlHttpClient = new HttpClient())
            {
                vrlHttpClient.DefaultRequestHeaders.Add("CL-API-KEY", shipment.Account.Login);
                vrlHttpClient.DefaultRequestHeaders.Add("CL-API-TOKEN", shipment.Account.DecryptedPassword);
                vrlRequestManager = new RequestManager();
                var vrlResult = AsyncHelper.RunSync(() =>
                    vrlRequestManager.ExecutePostRequestAsync<NewRegistryBookResult>(vrlHttpClient,
                        EHttpRequestMediaType.Json, vrlUrl, vrlPostData));
                if (vrlResult != null)
                {
                    Cl_Model.Instance.tb_cur_CZLBooks.Add(new tb_cur_CZLBooks()
                    {
                        czb_BooNr = vrlResult.book.nr,
                        czb_CountryId = shipment.sh_rec_country.Value,
                        czb_CreateDate = DateTime.Now,
                        czb_IsOpen = true,
                        czb_timestamp = DateTime.Now,
                        czb_UserCreate = Cl_ProgramProperties.User.FullName,
                        czb_CourierAccountId = shipment.sh_CourierAccountId
                    });
                }

                Cl_Model.Instance.SaveChanges();
                ShippingCommon.Cl_Common.SystemLog.WriteEventLog(JsonConvert.SerializeObject(vrlResult), EventLogEntryType.Information);
                return vrlResult?.book.nr;
            }
        }

        /// <summary>
        /// Builds the parcel request from the shipment's recipient fields and parcels.
        /// FillReceivingPoint then places any pickup point id, and the request JSON is written to
        /// the system event log.
        /// </summary>
        private CreateNewParcelRequest CreateShipmentData(tb_cur_ShipmentCZL shipment, string registryBookNr)
        {
            var recipientCompanyName = shipment.sh_rec_company;
            if (string.IsNullOrEmpty(recipientCompanyName))
            {
                recipientCompanyName = shipment.sh_rec_name + " " + shipment.sh_rec_lastname;
            }

            // Names longer than 35 characters are cut to their first 34. A 35-character name is
            // kept whole, while a 40-character one becomes 34 characters.
            recipientCompanyName = recipientCompanyName.Length > 35  ? recipientCompanyName.Substring(0, 34) : recipientCompanyName;

            // Numbers are turned into text with the current culture. The COD and insurance values
            // have a decimal comma replaced by a point, so 12.5 under a comma culture is sent as "12.5".
            // Insurance in the same culture also goes out as "12.5".
            var vrlNewParcel = new CreateNewParcelRequest()
            {
                recipientCity = shipment.sh_rec_city,
                recipientEmail = shipment.sh_rec_mail,
                recipientName = recipientCompanyName,
                recipientPostCode = shipment.sh_rec_postcode,
                recipientStreet = shipment.sh_rec_street,
                recipientTel = shipment.sh_rec_mobile,
                recipientAddressNr = shipment.sh_rec_house + shipment.sh_rec_flat,
                quantity = shipment.tb_cur_Parcel.Count.ToString(),
                bookNr = registryBookNr,
                type = GetParcelType(shipment),
                weight = GetWeight(shipment),
                carrierCode = shipment.czl_CarrierCode,
                pointId = null,
                cod = (shipment.czl_CodValue != null && shipment.czl_CodValue > 0 ? Math.Round(shipment.czl_CodValue.Value, 3).ToString().Replace(",", ".") : string.Empty),
                reference = shipment.czl_ReferenceNr ?? string.Empty,
                insurance = (shipment.czl_Insurance != null && shipment.czl_Insurance > 0 ? Math.Round(shipment.czl_Insurance.Value, 3).ToString().Replace(",", ".") : string.Empty)
            };

            // In the request above, house and flat are joined without a separator, so house 12 and
            // flat 3 give "123". quantity is the parcel count. A COD or insurance value that is
            // null or not above zero goes out as an empty string.
            FillReceivingPoint(shipment, vrlNewParcel);

            // The JSON logged here is the final request, after FillReceivingPoint has changed it.
            ShippingCommon.Cl_Common.SystemLog.WriteEventLog(JsonConvert.SerializeObject(vrlNewParcel), EventLogEntryType.Information);

            return vrlNewParcel;

        }

        /// <summary>
        /// Puts the receiving point id into one field, checked in order. With sh_par_type 1 and
        /// first parcel type 6 it replaces recipientPostCode, and with sh_par_type 8 and first
        /// parcel type 2 it goes to officeId. Otherwise it goes to pointId. Without an id, pointId
        /// stays null as set in CreateShipmentData.
        /// </summary>
        private void FillReceivingPoint(tb_cur_ShipmentCZL shipment, CreateNewParcelRequest registryBookParcel)
        {
            if (!string.IsNullOrEmpty(shipment.czl_ReceivingPointId))
                if (shipment.sh_par_type == 1)
                    if (shipment.tb_cur_Parcel.FirstOrDefault().par_packagetype == 6)
                    {
                        registryBookParcel.recipientPostCode = shipment.czl_ReceivingPointId;
                        return;
                    }
            if (!string.IsNullOrEmpty(shipment.czl_ReceivingPointId))
                if (shipment.sh_par_type == 8)
                    if (shipment.tb_cur_Parcel.FirstOrDefault().par_packagetype == 2)
                    {
                        registryBookParcel.officeId = shipment.czl_ReceivingPointId;
                        return;
                    }
            if (!string.IsNullOrEmpty(shipment.czl_ReceivingPointId))
                registryBookParcel.pointId = shipment.czl_ReceivingPointId ?? string.Empty;
        }

        /// <summary>
        /// Gives the summed weight divided by the parcel count, rounded to three places and
        /// formatted with the current culture, so 1.5 becomes "1,5" under a comma culture. For
        /// sh_par_type 5 the sum is divided by the count twice: three parcels totalling 9 give 1,
        /// where other types give 3. Parcels with a null weight are left out of the sum but still
        /// counted.
        /// </summary>
        private string GetWeight(tb_cur_ShipmentCZL shipment)
        {

                if (shipment.sh_par_type == 5)
                    return Math.Round(shipment.tb_cur_Parcel.Sum(x => x.par_weight).Value / shipment.tb_cur_Parcel.Count / shipment.tb_cur_Parcel.Count, 3).ToString();

                return Math.Round(shipment.tb_cur_Parcel.Sum(x => x.par_weight).Value / shipment.tb_cur_Parcel.Count, 3).ToString();
        }
       
        /// <summary>
        /// Turns the first parcel's par_packagetype into the Name of the EnumNameAttribute on the
        /// matching ECzechlogistikDimensionType member. Several cases end in the
        /// InvalidOperationException below: a null package type, or no parcels. So does a value
        /// with no named member, since its ToString is a number and GetMember finds nothing, or a
        /// member without the attribute.
        /// </summary>
        private string GetParcelType(tb_cur_ShipmentCZL shipment)
        {
            var vrlParcelType = string.Empty;

            try
            {
                EnumNameAttribute vrlEnum = (EnumNameAttribute)typeof(ECzechlogistikDimensionType).GetMember(((ECzechlogistikDimensionType)shipment.tb_cur_Parcel.FirstOrDefault().par_packagetype.Value).ToString())[0].GetCustomAttributes(typeof(EnumNameAttribute),false).First();
                vrlParcelType = vrlEnum.Name;
            }
            catch (Exception exc)
            {
                throw new InvalidOperationException("Błędnie ustawiony typ opakowania", exc);
            }

            return vrlParcelType;
        }
    }
}
