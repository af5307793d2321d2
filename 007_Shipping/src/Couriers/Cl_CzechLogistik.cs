/*
 * Implements a courier's operations against a REST service, with two groups of methods. Shipment
 * operations use the shipment given to the constructor and its account's credentials, sent as
 * CL-API-KEY and CL-API-TOKEN headers; these are label download and printing, and deletion.
 * Registry book operations look up a courier account by id and keep a matching tb_cur_CZLBooks
 * record in the shared model singleton. Receiving points are read from configured XML or JSON
 * lists. Outcomes go to the event manager through AddEvent, which reads the shipment's number and
 * status, so event-raising methods need an instance built with a shipment.
 */
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Context;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Print;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Http;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.IO;
using System.Collections.Generic;
using System.Text;
using elmeTia.Utilities;
using ShippingCommon;
using ShippingCommon.Utilities;
using Shipping.Utilities.Async;
using Newtonsoft.Json;
using Shipping.DAL;
using System.Xml;

namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Courier implementation for I_Courier. Operations this courier does not offer record an error
    /// event and return false, except CheckStatus, which throws.
    /// </summary>
    class Cl_CzechLogistik : Cl_BaseCourier, I_Courier
    {
        /// <summary>
        /// Shipment the instance works on. It is null when the parameterless constructor is used,
        /// or when the given shipment is not a tb_cur_ShipmentCZL.
        /// </summary>
        tb_cur_ShipmentCZL vrcShipment;

        public Cl_CzechLogistik(tb_cur_Shipment vrpShipment)
        {
            // The as-cast yields null rather than throwing for another shipment type. Every method
            // that reads vrcShipment then depends on the cast having succeeded.
            this.vrcShipment = vrpShipment as tb_cur_ShipmentCZL;
        }

        /// <summary>
        /// For calls that do not touch a shipment: connection tests, registry books and receiving
        /// points.
        /// </summary>
        public Cl_CzechLogistik()
        {
        }

        public Boolean TestConnection(String vrpApiKey, String vrpApiToken)
        {
            // True when the books query for CZ deserializes to a non-null object. A non-success
            // HTTP status makes GetResponse throw, and that exception reaches the caller instead
            // of giving false.
            return this.GetAvailableBooksForCountry(E_Country.CZ, vrpApiKey, vrpApiToken) != null;
        }

        /// <summary>
        /// Pobranie etyket
        /// </summary>
        /// <param name="vrpQuantity ">Ilość kopii etykiet</param>
        /// <param name="vrpPrinterName ">Drukarka, na której wydrukować etykietę</param>
        /// <param name="initializedByAPI ">Czy pobranie etykiet inicjowane przez API</param>
        public Boolean DownloadLabels(Int32 vrpQuantity = 1, String vrpPrinterName = "", Boolean initializedByAPI = false)
        {
            try
            {
                // Shipments with a notification error, still in preparation, or deleted have no
                // label to fetch. They get an error event without any request being made.
                if (vrcShipment.StatusEnum == E_ShipmentStatus.NotificationError || vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation || vrcShipment.StatusEnum == E_ShipmentStatus.Deleted)
                {
                    this.AddEvent("Niedostępne dla przesyłki o tym statusie", Resources.cnsOperationDownloadLabel, E_EventType.Error);
                    return false;
                }

                String vrlUrl = String.Format("{0}/labels/print", Settings.Default.Shipping_Cl_CzechLogistik);
                // The print request carries one tracking number, this shipment's waybill number.
                String jsonText = JsonConvert.SerializeObject(new PrintLabelsRequest
                {
                    trackingNrs = new List<String> { vrcShipment.sh_waybillnumber }
                });

                using (HttpClient client = new HttpClient())
                {
                    // Headers go on the client once, so each retry below sends the same
                    // credentials.
                    client.DefaultRequestHeaders.Add("CL-API-KEY", vrcShipment.Account.Login);
                    client.DefaultRequestHeaders.Add("CL-API-TOKEN", vrcShipment.Account.DecryptedPassword);

                    var requestManager = new RequestManager();
                    // For waybill "123" the file is "<catalog>\123.pdf". Each attempt overwrites
                    // it, because FileMode.Create truncates an existing file.
                    var labelPath = Cl_Common.ShippingParameters.CZLLabelCatalogPath + @"\" + vrcShipment.sh_waybillnumber + ".pdf";
                    Boolean isAutomaticPringint = false;

                    bool isSuccesful = false;
                    int counter = 0;
                    // Retries are capped by DownloadLabelRetryCountCZL. If every attempt yields a
                    // small file, the loop exits and the method reports a download failure.
                    while (!isSuccesful) {
                        // A fresh StringContent is built on each pass because the previous one is
                        // disposed at the end of its using block.
                        using (var sc = new StringContent(jsonText, Encoding.UTF8, "application/json"))
                        {
                            using (HttpResponseMessage response = client.PostAsync(vrlUrl, sc).Result)
                            {
                                // The response body is written whatever the HTTP status, so only
                                // the size check below decides whether the attempt succeeded.
                                using (FileStream fileStream = new FileStream(labelPath, FileMode.Create))
                                {
                                    response.Content.CopyToAsync(fileStream).Wait();
                                }
                            }
                        }
                        System.Threading.Thread.Sleep(500);
                        // A file counts as a label only when it is larger than 2048 bytes. A
                        // 2048-byte file fails the check and a 2049-byte file passes.
                        bool isFileValid = new FileInfo(Path.GetFullPath(labelPath)).Length > 2048;
                        if (isFileValid)
                        {
                            isSuccesful = true;
                            break;
                        }
                        counter++;
                        // The counter is checked after it is incremented. With a retry count of 3,
                        // attempts 1 to 3 run and then the loop stops. A count of 0 or less still
                        // allows one attempt.
                        if (counter >= Cl_Common.ShippingParameters.DownloadLabelRetryCountCZL)
                            break;
                    }
                    if (!isSuccesful)
                        throw new InvalidOperationException("Błąd podczas pobrania etykiety. Spróbuj ponownie");
                   
                    // Printing happens when automatic label printing is on for this courier type,
                    // or whenever the call came through the API.
                    if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                        isAutomaticPringint = true;

                    if (isAutomaticPringint)
                    {
                        try
                        {
                            var printManager = new Cl_PrintManager();
                            // The downloaded PDF is printed vrpQuantity times on vrpPrinterName.
                            printManager.PrintLabel(labelPath, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.CZL, vrpPrinterName);
                            isAutomaticPringint = false;
                        }
                        catch (Exception exc)
                        {
                            Cl_Common.SystemLog.HandleException(exc);
                            // A failed print removes the label file. The thrown error is then
                            // caught by the outer handler, which records it and returns false.
                            File.Delete(labelPath);
                            throw new InvalidOperationException("Błąd podczas pobrania etykiety. Spróbuj ponownie");
                        }
                    }

                    this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDownloadLabel, E_EventType.Message);
                    return true;
                }
            }
            catch (Exception exc)
            {
                // Every failure in the method, including the download errors thrown above, becomes
                // an error event carrying the exception message.
                this.AddEvent(exc.Message, Resources.cnsOperationDownloadLabel, E_EventType.Error);
                return false;
            }
        }


        /// <summary>
        /// Pobranie dostępnych rejestrów dla podanego kraju
        /// </summary>
        /// <param name="vrpCountry">Kraj</param>
        public AvailableBooks GetAvailableBooksForCountry(E_Country vrpCountry, String vrpApiKey, String vrpApiToken)
        {
            // The country goes in as the enum name, and open is formatted from a bool. For CZ the
            // query is "countryCode=CZ&open=True".
            var vrlWebrequest = WebRequest.Create(String.Format("{0}/books?countryCode={1}&open={2}", Settings.Default.Shipping_Cl_CzechLogistik, vrpCountry.ToString(), true));
            vrlWebrequest.Method = "GET";
            vrlWebrequest.ContentType = "application/json";
            vrlWebrequest.Headers.Add("CL-API-KEY", vrpApiKey);
            vrlWebrequest.Headers.Add("CL-API-TOKEN", vrpApiToken);
            // The reader disposes the response stream after the whole body has been read and
            // deserialized.
            using (var reader = new StreamReader(vrlWebrequest.GetResponse().GetResponseStream()))
            {
                return JsonConvert.DeserializeObject<AvailableBooks>(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Utworzenie nowego rejestru
        /// </summary>
        /// <param name="vrpCountry">Kraj docelowy</param>
        /// <returns>Utworzony rejestr</returns>
        public String CreateNewRegistryBook(int courierAccountId, E_Country vrpCountry, String comment = "")
        {
            var vrlUrl = String.Format("{0}/books", Settings.Default.Shipping_Cl_CzechLogistik);
            // The body sends the country code with empty comment and senderId values.
            String vrlPostData = JsonConvert.SerializeObject(new { countryCode = vrpCountry.ToString(), comment = String.Empty, senderId = String.Empty });
            using (HttpClient client = new HttpClient())
            {
                // Credentials come from the stored courier account with the given id, not from a
                // shipment.
                var account = new Shipping.DAL.Cl_ShippingDAO(Cl_Connection.ConnectionString).Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

                client.DefaultRequestHeaders.Add("CL-API-KEY", account.Login);
                client.DefaultRequestHeaders.Add("CL-API-TOKEN", account.DecryptedPassword);

                var requestManager = new RequestManager();
                var newRegistryBook = AsyncHelper.RunSync(() => requestManager.ExecutePostRequestAsync<NewRegistryBookResult>(client, Utilities.Http.Enumeration.EHttpRequestMediaType.Json, vrlUrl, vrlPostData));
                // A local book record is added only when the service returned a result. It is
                // stored as open, with the country's numeric enum value and the current user's
                // name.
                if (newRegistryBook != null)
                {
                    Shipping.Model.Cl_Model.Instance.tb_cur_CZLBooks.Add(new tb_cur_CZLBooks
                    {
                        czb_BooNr = newRegistryBook.book.nr,
                        czb_CountryId = (int)vrpCountry,
                        czb_CreateDate = DateTime.Now,
                        czb_IsOpen = true,
                        czb_timestamp = DateTime.Now,
                        czb_UserCreate = Cl_ProgramProperties.User.FullName,
                        czb_CourierAccountId = courierAccountId
                    });
                }
                // SaveChanges runs whether or not a book was added, so it also commits any other
                // pending changes in the shared model.
                Shipping.Model.Cl_Model.Instance.SaveChanges();

                // A null result is logged as the JSON text "null".
                Cl_Common.SystemLog.WriteEventLog(Newtonsoft.Json.JsonConvert.SerializeObject(newRegistryBook), EventLogEntryType.Information);

                // Returns null when no book was created.
                return newRegistryBook?.book.nr;
            }
        }

        /// <summary>
        /// Zamknięcie rejestru
        /// </summary>
        public Boolean CloseRegistryBook(String registryBookNumber)
        {
            var vrlUrl = String.Format("{0}/books/{1}/close", Settings.Default.Shipping_Cl_CzechLogistik, registryBookNumber);


            // Only books recorded locally can be closed. Their stored account id chooses the
            // credentials, so czb_CourierAccountId must have a value.
            var registryBook = Shipping.Model.Cl_Model.Instance.tb_cur_CZLBooks.FirstOrDefault(x => x.czb_BooNr.Equals(registryBookNumber));
            if (registryBook == null)
            {
                throw new InvalidOperationException("Zbiór nie został utworzony w obecnym programie przesyłkowym oraz nie może zostać wysłany.");
            }

            var courierAccount = new Shipping.DAL.Cl_ShippingDAO(Cl_Connection.ConnectionString).Query.CourierAccountQueryService.CourierAccountGet(registryBook.czb_CourierAccountId.Value);
            var vrlWebrequest = WebRequest.Create(vrlUrl);

            vrlWebrequest.Method = "POST";
            vrlWebrequest.ContentType = "application/json";
            vrlWebrequest.Headers.Add("CL-API-KEY", courierAccount.Login);
            vrlWebrequest.Headers.Add("CL-API-TOKEN", courierAccount.DecryptedPassword);

            using (var reader = new StreamReader(vrlWebrequest.GetResponse().GetResponseStream()))
            {
                var callResult = JsonConvert.DeserializeObject<RegistryBookResult>(reader.ReadToEnd());
                // Any status string containing "200" is treated as success.
                Boolean vrlResult = callResult.status.Contains("200");

                if (vrlResult)
                {
                    // The book is closed and saved before shipments are updated. A failure between
                    // the two saves leaves the book closed while its shipments keep their old
                    // status.
                    registryBook.czb_IsOpen = false;
                    registryBook.czb_CloseDate = DateTime.Now;
                    registryBook.czb_UserClosed = Cl_ProgramProperties.User.FullName;
                    registryBook.czb_timestamp = DateTime.Now;

                    Shipping.Model.Cl_Model.Instance.SaveChanges();

                    // Every shipment carrying this book number is set to Sent.
                    foreach (var shipment in Shipping.Model.Cl_Model.Instance.Shipments.Where(x => ((x) as tb_cur_ShipmentCZL).czl_BookNr.Equals(registryBookNumber)))
                    {
                        shipment.sh_status = (Int32)E_ShipmentStatus.Sent;
                    }
                    Shipping.Model.Cl_Model.Instance.SaveChanges();
                }
                // On false the local book record is left unchanged.
                return vrlResult;
            }
        }

        /// <summary>
        /// Pobranie punktów odbioru
        /// </summary>
        /// <param name="pointId">Identyfikator punktu odbioru</param>
        public IEnumerable<CZLReceivingPoint> GetCPReceivingPoints(string pointId = "")
        {
            // The XML list is read as a stream from the configured link, with DTD declarations
            // ignored.
            XmlTextReader XmlReader = new XmlTextReader(Cl_Common.ShippingParameters.CPPointsLinkCZL);
            XmlReader.DtdProcessing = DtdProcessing.Ignore;
            List<CZLReceivingPoint> result = new List<CZLReceivingPoint>();

            // A single point object collects field values across elements until the closing row
            // tag, then starts over.
            var point = new CZLReceivingPoint();
            while (XmlReader.Read())
            {
                if (XmlReader.NodeType == XmlNodeType.Element)
                {
                    // Each recognised element name fills one field from the text node that follows
                    // it.
                    if (XmlReader.Name == "PSC")
                        point.Id = GetReaderValue(XmlReader);

                    if (XmlReader.Name == "NAZEV")
                        point.Name = GetReaderValue(XmlReader);

                    if (XmlReader.Name == "ADRESA")
                        point.Address = GetReaderValue(XmlReader);

                    if (XmlReader.Name == "TYP")
                        point.Type = GetReaderValue(XmlReader);
                }
                if (XmlReader.NodeType == XmlNodeType.EndElement)
                {
                    if (XmlReader.Name == "row")
                    {
                        // When an id is given, reading stops at the first matching row, which is
                        // returned alone. If nothing matches, an empty list is returned, which is
                        // why the caller takes FirstOrDefault.
                        if (pointId != "" && point.Id.Equals(pointId))
                        {
                            return new List<CZLReceivingPoint> { point };
                        }
                        result.Add(point);
                        point = new CZLReceivingPoint();
                    }
                }
            }

            // With an id, reaching this line means no row matched, so the list is empty. Without
            // an id, every row read is returned.
            return pointId != "" ? new List<CZLReceivingPoint>() : result;
        }

        /// <summary>
        /// Pobranie punktów odbioru
        /// </summary>
        /// <param name="pointsURL">Adres listy punktów odbioru</param>
        public IEnumerable<CZLReceivingPoint> GetCZLReceivingPoints(String pointsURL)
        {
            // The full list is downloaded and deserialized on every call. Callers that search by
            // id repeat the download each time.
            IEnumerable<CZLReceivingPoint> result = null;

            using (WebClient wc = new WebClient())
            {
                var pointsJson= wc.DownloadString(pointsURL);
                result = JsonConvert.DeserializeObject<IEnumerable<CZLReceivingPoint>>(pointsJson);
            }
            return result;
        }

        /// <summary>
        /// Chooses the point list by parcel type and matches the id by exact string comparison. A
        /// missing id gives null, while an unhandled type gives an empty point object.
        /// </summary>
        public CZLReceivingPoint ReceivingPointByIdGet(String pointId, E_CZLParcelType pointType)
        {
            try
            {
                if (pointType == E_CZLParcelType.Funkurier) { return GetCZLReceivingPoints(Cl_Common.ShippingParameters.FCPointsLinkCZL).FirstOrDefault(x => x.Id == pointId); }
                if (pointType == E_CZLParcelType.CP) { return GetCPReceivingPoints(pointId).FirstOrDefault(); }
                if (pointType == E_CZLParcelType.sps) { return GetCZLReceivingPoints(Cl_Common.ShippingParameters.SPSPointsLinkCZL).FirstOrDefault(x => x.Id == pointId); }
                // SP points are looked up in one list and then, if not found there, in a second
                // list.
                if (pointType == E_CZLParcelType.SP)
                {
                    var pp = GetCZLReceivingPoints(Cl_Common.ShippingParameters.SPBalikoxPointsLinkCZL).FirstOrDefault(x => x.Id == pointId);
                    if (pp == null)
                        pp = GetCZLReceivingPoints(Cl_Common.ShippingParameters.SPNaPostuPointsLinkCZL).FirstOrDefault(x => x.Id == pointId);
                    return pp;
                }
                if (pointType == E_CZLParcelType.mpl) { return GetCZLReceivingPoints(Cl_Common.ShippingParameters.MPLPointsCZL).FirstOrDefault(x => x.Id == pointId); }
                else { return new CZLReceivingPoint(); }
            }
            catch (Exception exc)
            {
                // Download and parse failures are rethrown with the original exception kept as the
                // inner exception.
                throw new InvalidOperationException("Nie udało się znaleźć punktu odbioru", exc);
            }
        }

        /// <summary>
        /// The next four operations are not offered for this courier. Each one records an error
        /// event under its own operation name.
        /// </summary>
        public Boolean PrintCod()
        {
            this.AddEvent("Niedostępne dla wybranego kuriera.", "Wydruk pobrania", E_EventType.Error);
            return false;
        }

        public Boolean OrderCourier()
        {
            this.AddEvent("Niedostępne dla wybranego kuriera.", "Zamów kuriera", E_EventType.Error);
            return false;
        }

        public void PrintDispatchConfirmation()
        {
            this.AddEvent("Niedostępne dla wybranego kuriera.", "Potwierdzenie nadania", E_EventType.Error);
        }

        public Boolean Send()
        {
            this.AddEvent("Niedostępne dla wybranego kuriera.", "Wysyłka", E_EventType.Error);
            return false;
        }

        /// <summary>
        /// Any status other than Deleted allows deletion, including statuses for which Delete makes
        /// no carrier request.
        /// </summary>
        public Boolean CanDelete()
        {
            bool vrlResult = false;

            if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted)
            {
                vrlResult = true;
            }

            return vrlResult;
        }

        public Boolean Delete()
        {
            
            try
            {
                bool vrlResult = false;

                // Only notified shipments are deleted at the carrier. Shipments in any other status
                // are marked deleted locally without a request.
                if (vrcShipment.sh_status == (int)E_ShipmentStatus.Notification)
                {
                    // The delete call is a POST with an empty body to the parcel's waybill path.
                    String vrlUrl = String.Format("{0}/parcels/{1}/delete", Settings.Default.Shipping_Cl_CzechLogistik, vrcShipment.sh_waybillnumber);
                    using (HttpClient client = new HttpClient())
                    {
                        client.DefaultRequestHeaders.Add("CL-API-KEY", vrcShipment.Account.Login);
                        client.DefaultRequestHeaders.Add("CL-API-TOKEN", vrcShipment.Account.DecryptedPassword);
                        var requestManager = new RequestManager();
                        var deleteParcelResult = AsyncHelper.RunSync(() => requestManager.ExecutePostRequestAsync<RegistryBookResult>(client, Utilities.Http.Enumeration.EHttpRequestMediaType.Json, 
                            vrlUrl, String.Empty));
                        // A null or empty status leaves the result false, which leads to the user
                        // prompt below.
                        if (!String.IsNullOrEmpty(deleteParcelResult.status))
                        {
                            vrlResult = deleteParcelResult.status.Contains("200");
                        }
                        if (vrlResult)
                        {
                            vrcShipment.sh_status = (Int32)E_ShipmentStatus.Deleted;
                            Shipping.Model.Cl_Model.Instance.SaveChanges();
                            this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                            return vrlResult;
                        }
                        else
                        {
                            // When the carrier refuses, the user can still mark the shipment
                            // deleted locally.
                            var vrlWantsToCheck = this.CheckIfDelete();

                            if (vrlWantsToCheck)
                            {
                                vrcShipment.sh_status = (Int32)E_ShipmentStatus.Deleted;
                                Shipping.Model.Cl_Model.Instance.SaveChanges();
                                this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                                return true;
                            }
                            else
                            {
                                this.AddEvent(Resources.cnsOperationFailed, Resources.cnsOperationDelete, E_EventType.Error);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // The status change is saved at once and reported as a success.
                    vrcShipment.sh_status = (Int32)E_ShipmentStatus.Deleted;
                    Shipping.Model.Cl_Model.Instance.SaveChanges();
                    this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                    return true;
                }
            }
            catch (Exception exc)
            {
                // Any exception, whether from the network or from SaveChanges, is logged and ends
                // in the user prompt, so the caller does not see the exception itself. A confirmed
                // deletion is saved by the caller, which saves after a true result.
                Cl_Common.SystemLog.HandleException(exc);
                if (this.CheckIfDelete())
                {
                    vrcShipment.sh_status = (Int32)E_ShipmentStatus.Deleted;
                    this.AddEvent(Resources.cnsOperationSucceded, Resources.cnsOperationDelete, E_EventType.Message);
                    return true;
                }
                this.AddEvent(Resources.cnsOperationFailed, Resources.cnsOperationDelete, E_EventType.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the shipment is not already deleted, messages are enabled through
        /// vrcShowMessages, and the user answers yes. Otherwise it returns false without asking.
        /// </summary>
        private Boolean CheckIfDelete()
        {
            Boolean vrlResult = false;

            if(vrcShipment.StatusEnum != E_ShipmentStatus.Deleted && vrcShowMessages)
            {
                if(Cl_Common.Messages.Question(String.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", vrcShipment.CourierType.ToString()), elmeTia.Utilities.E_WhitespaceCharacterType.None))
                {
                    vrlResult = true;
                }
            }

            return vrlResult;
        }

        private String GetReaderValue(XmlTextReader reader)
        {
            // Moves the reader from the element start to its content node and returns that node's
            // value. This consumes the text, so the caller's next Read continues after it.
            reader.Read();
            return reader.Value;
        }

        /// <summary>
        /// Every event is tagged with this shipment's full number and current status. Calling it
        /// requires vrcShipment to be set.
        /// </summary>
        private void AddEvent(string vrpMessage, string vrpOperation, Shipping.Utilities.EventViewer.E_EventType vrpType)
        {
            vrcEventManager.AddEvent(new Shipping.Utilities.EventViewer.ClE_Event()
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = vrcShipment.sh_fullnumber,
                Operation = vrpOperation,
                Courier = Resources.cnsCZL,
                ShipmentStatus = vrcShipment.sh_status
            });
        }

        /// <summary>
        /// Status checking is not offered here. Unlike the other operations it does not record an
        /// event and throws instead.
        /// </summary>
        public bool CheckStatus()
        {
            throw new NotSupportedException();
        }
    }
}
