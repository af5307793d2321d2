/*
 * Runs InPost courier operations for stored shipments: ordering a courier pickup, printing
 * dispatch confirmations, bulk notification through a batch, refreshing statuses and downloading
 * labels. Each public operation first drops shipments whose status rules them out. It validates
 * the rest and calls InPost REST endpoints, with the first shipment's account login in the URL and
 * its DecryptedAdditionalParam1 as the bearer token. Results are written back onto the shipment
 * entities and saved through Cl_Model.Instance. Outcomes go to one Cl_CourierEventManager owned by
 * the instance, which nothing here clears, so events pile up across calls. Notification builds
 * batch forms, posts them, polls the batch, maps the returned ids back, then repeatedly calls
 * CheckShipmentsStatus until statuses and waybill numbers settle.
 */
using Newtonsoft.Json;
using Shipping.Couriers.DTO.InPost.APIRequest;
using Shipping.Couriers.DTO.InPost.APIRequest.OrderCourier;
using Shipping.Couriers.DTO.InPost.APIResponse.CheckShipment;
using Shipping.Couriers.DTO.InPost.APIResponse.OrderCourier;
using Shipping.Couriers.DTO.InPost.APIResponse.Shipment;
using Shipping.Context;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.Base;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.CourierOperation.CourierMethod.InPost.API;
using Shipping.CourierOperation.CourierMethod.Resource;
using Shipping.CourierOperation.CourierMethod.Validator;
using ShippingCommon;
using ShippingCommon.Utilities;
using Shipping.Model;
using Shipping.Print;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.Resources;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.InPost;
using Shipping.Utilities.InPost.Enumeration;
using Shipping.Utilities.InPost.OrderCourier;
using Shipping.Utilities.InPost.Points;
using Shipping.Utilities.InPost.ShipmentData;
using Shipping.Utilities.InPost.Warnings;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Shipping.Utilities.EnumConverter;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.CourierOperation.CourierMethod.InPost
{
    /// <summary>
    /// Implements I_CourierMethods on top of CourierMethodsBase. The dispatch confirmation printer
    /// is injected, and every other helper is created once in the constructor and reused by every
    /// call on the instance.
    /// </summary>
    internal class Cl_InPostMethods : CourierMethodsBase, I_CourierMethods
    {
        /// <summary>
        /// Typed on tb_cur_ShipmentInPost and used only by OrderCourierBulk and
        /// PrintDispatchConfirmation, to check that shipments fit the courier and carry an allowed
        /// status.
        /// </summary>
        Cl_CourierMethodValidator<tb_cur_ShipmentInPost> vrcValidator;
        /// <summary>
        /// Created for ECourierType.InPost and never replaced, so events from successive operations
        /// on one instance accumulate in the same EventManager that several methods return.
        /// </summary>
        Cl_CourierEventManager vrcCourierEventManager;
        /// <summary>
        /// Receives the path of a downloaded dispatch confirmation PDF once the file is fully
        /// written and closed.
        /// </summary>
        I_DispatchConfirmationPrinter vrcDispatchConfirmationPrinter;
        /// <summary>
        /// Sends the dispatch order when a courier is ordered, and fetches the dispatch
        /// confirmation PDF stream when one is printed.
        /// </summary>
        Cl_InPostAPIMapper vrcInPostAPIMapper;
        /// <summary>
        /// Turns the selected InPost shipments into the ClE_DispatchOrder that the mapper posts.
        /// </summary>
        Cl_DispatchOrder vrcDispatchOrder;
        /// <summary>
        /// Turns a WebException into a list of messages, using a format string with two
        /// placeholders that each caller supplies.
        /// </summary>
        Cl_InPostApiWarningsGetter vrcInPostApiWarningsGetter;

        public Cl_InPostMethods(I_DispatchConfirmationPrinter vrpDispatchConfirmationPrinter) : base()
        {
            vrcDispatchConfirmationPrinter = vrpDispatchConfirmationPrinter;
            vrcValidator = new Cl_CourierMethodValidator<tb_cur_ShipmentInPost>();
            vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.InPost);
            vrcInPostAPIMapper = new Cl_InPostAPIMapper();
            vrcDispatchOrder = new Cl_DispatchOrder();
            vrcInPostApiWarningsGetter = new Cl_InPostApiWarningsGetter();
        }

        /// <summary>
        /// Gives callers access to the accumulated events after calls that return a bool or
        /// nothing, such as Notification and CheckShipmentsStatus.
        /// </summary>
        public Cl_EventManager GetEventManager()
        {
            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Orders one courier pickup for all remaining shipments. It filters by status, validates
        /// the rest, requires the dispatch_order post way, posts one dispatch order and stamps its
        /// id on every shipment. Failures become error events instead of exceptions, and the method
        /// always returns the shared event manager.
        /// </summary>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Built from the full selection before filtering, so the success and error events
            // below carry the whole selection's FullShipmentNumber and ShipmentStatus, not only
            // the shipments that passed.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                // A deferred query that is not materialised. It is re-evaluated each time it is
                // enumerated, including once per remaining element inside the filter below, so it
                // always reflects current statuses.
                IEnumerable<tb_cur_Shipment> vrlShipmentWithError = vrpShipments.Where(x =>
                        x.StatusEnum == E_ShipmentStatus.Deleted ||
                        x.StatusEnum == E_ShipmentStatus.NotificationError ||
                        x.StatusEnum == E_ShipmentStatus.InPreparation);

                // Each excluded shipment gets its own error event, and processing continues with
                // the rest instead of aborting the whole order.
                foreach (var vrpShipment in vrlShipmentWithError)
                {
                    vrcCourierEventManager.AddEvent("Nieprawidłowy status przesyłki",
                        vrpShipment.sh_fullnumber,
                        Shipping.Properties.Resources.cnsOperationOrderCourier,
                        vrpShipment.StatusEnum,
                        E_EventType.Error);

                }

                // Excludes by sh_id. Like the query above, this stays deferred, so the later
                // validators, the cast and the update loop each enumerate it again.
                vrpShipments = vrpShipments.Where(x => !vrlShipmentWithError.Any(y => y.sh_id == x.sh_id));

                // Any exception from these checks ends the operation in one of the catch blocks
                // below, before any shipment is changed. The status-filter events above have
                // already been recorded by then.
                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);
                // Only Accepted shipments may have a courier ordered for them.
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus> { E_ShipmentStatus.Accepted },vrpShipments);
                // Throws an ArgumentException that lists every shipment without the dispatch_order
                // post way, reported through the ArgumentException catch.
                CheckPostWay(vrpShipments);

                // Cast fails only when enumerated, with an InvalidCastException for any element
                // that is not tb_cur_ShipmentInPost, and that lands in the general catch.
                IEnumerable<tb_cur_ShipmentInPost> vrlShipments = vrpShipments.Cast<tb_cur_ShipmentInPost>();

                ClE_DispatchOrder vrlDispatchOrder = vrcDispatchOrder.GetDispatcherOrder(vrlShipments);

                // The first shipment's account credentials are used for the whole order, so all
                // shipments are sent under one account. If the sequence is empty here, First
                // throws InvalidOperationException.
                ClE_DispatchOrderCorrectReponse vrlResponse = vrcInPostAPIMapper.DispatchOrders(vrlDispatchOrder, vrlShipments.First().Account.Login, vrlShipments.First().Account.DecryptedAdditionalParam1);

                // A null response leaves every shipment unchanged. Otherwise each one gets the
                // same dispatch order id and moves to CourierOrdered.
                if (vrlResponse != null)
                {
                    foreach (var vrlShipment in vrpShipments)
                    {
                        (vrlShipment as tb_cur_ShipmentInPost).inp_DispatchOrderId = vrlResponse.id;
                        vrlShipment.sh_status = (short)E_ShipmentStatus.CourierOrdered;

                    }
                }
                Cl_Model.Instance.SaveChanges();

                vrcCourierEventManager.AddEvent(Shipping.Properties.Resources.cnsOperationSucceded, vrlEventData.FullShipmentNumber,
                        Shipping.Properties.Resources.cnsOperationOrderCourier,
                        E_ShipmentStatus.CourierOrdered,
                        E_EventType.Message);
            }
            catch (ArgumentException vrlArgumentException)
            {
                vrcCourierEventManager.AddEvent(vrlArgumentException.Message, vrlEventData.FullShipmentNumber,
                    Shipping.Properties.Resources.cnsOperationOrderCourier,
                    vrlEventData.ShipmentStatus,
                    E_EventType.Error);
            }
            catch (WebException vrlWebException)
            {
                // The two-placeholder format is filled by the warnings getter per warning, and
                // each resulting message becomes one error event against the whole selection.
                string vrlNode = "Dla {0} {1}.";
                IEnumerable<string> vrlErrorArray = vrcInPostApiWarningsGetter.GetWarningList(vrlWebException, vrlNode);

                foreach (var vrlError in vrlErrorArray)
                {
                    vrcCourierEventManager.AddEvent(vrlError, vrlEventData.FullShipmentNumber,
                        Shipping.Properties.Resources.cnsOperationOrderCourier,
                        vrlEventData.ShipmentStatus,
                        E_EventType.Error);
                }
            }
            catch (Exception vrlException)
            {
                vrcCourierEventManager.AddEvent(vrlException.Message, vrlEventData.FullShipmentNumber,
                    Shipping.Properties.Resources.cnsOperationOrderCourier,
                    vrlEventData.ShipmentStatus,
                    E_EventType.Error);
            }

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Downloads and prints dispatch confirmation PDFs in groups of at most 100 shipments, one
        /// file and one print job per group. Shipments must be Accepted or CourierOrdered and must
        /// already have an InPost id. A failure in a later group stops processing after earlier
        /// groups were already printed.
        /// </summary>
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                // An empty or null selection is rejected with an ArgumentException, which the
                // first catch turns into an error event.
                if (vrpShipments == null || !vrpShipments.Any())
                {
                    throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);
                }

                // Same exclusion rule as in OrderCourierBulk: Deleted, NotificationError and
                // InPreparation shipments get an error event and are skipped.
                IEnumerable<tb_cur_Shipment> vrlShipmentWithError = vrpShipments.Where(x =>
                        x.StatusEnum == E_ShipmentStatus.Deleted ||
                        x.StatusEnum ==  E_ShipmentStatus.NotificationError ||
                        x.StatusEnum == E_ShipmentStatus.InPreparation);

                foreach (var vrpShipment in vrlShipmentWithError)
                {
                    vrcCourierEventManager.AddEvent("Nieprawidłowy status przesyłki",
                        vrpShipment.sh_fullnumber,
                        Shipping.Properties.Resources.cnsOperationOrderCourier,
                        vrpShipment.StatusEnum,
                        E_EventType.Error);

                }

                vrpShipments = vrpShipments.Where(x => !vrlShipmentWithError.Any(y => y.sh_id == x.sh_id));

                // Splits the shipments into chunks of 100 by position. For example, 250 shipments
                // give indexes 0..249, and Index / 100 yields keys 0, 1 and 2, so the groups hold
                // 100, 100 and 50 shipments. GroupBy keeps the order in which the keys first
                // appear.
                List<List<tb_cur_Shipment>> vrlShipments = vrpShipments.Select((x, vrlIndex) => new { Index = vrlIndex, Value = x })
                    .GroupBy(x => x.Index / 100)
                   .Select(x => x.Select(v => v.Value).ToList())
                   .ToList();

                // Group counter used as a file name suffix (-1, -2, ...), so each group of one run
                // writes its own PDF.
                int i = 1;
                foreach (var vrlShipmentsGroup in vrlShipments)
                {
                    // Validation runs per group, so a group is only rejected after every earlier
                    // group has been downloaded and printed.
                    vrcValidator.CheckShipmentsToFitCourier(vrlShipmentsGroup);
                    vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus> { E_ShipmentStatus.Accepted, E_ShipmentStatus.CourierOrdered }, vrlShipmentsGroup);
                    // Requires inp_InPostId on every shipment, because GetShipmentPrintoutsIds
                    // builds the request from that value.
                    CheckWaybillNumbers(vrlShipmentsGroup);
                    string vrlShipmentIds = GetShipmentPrintoutsIds(vrlShipmentsGroup);

                    // The file name combines the short date with the "t" short time, whose colons
                    // are replaced because they are not allowed in Windows file names, plus the
                    // group counter. With the usual short time patterns there are no seconds, so a
                    // second run within the same minute produces the same name.
                    string vrlPdfPath = $@"{ShippingCommon.Cl_Common.ShippingParameters.InPostDeliveryConfirmationDirectory}\PobranieZbiorcze-{DateTime.Now.Date.ToShortDateString() + '_' + DateTime.Now.ToString("t").Replace(':', '_')}-{i}.pdf";

                    // Both streams are disposed before printing, so the PDF is complete and closed
                    // when the printer opens it.
                    using (Stream vrlStream = vrcInPostAPIMapper.GetDispatchConfirmation(vrlShipmentIds, vrlShipmentsGroup.First().Account.Login, vrlShipmentsGroup.First().Account.DecryptedAdditionalParam1))
                    {
                        using (FileStream vrlFileStream = new FileStream(vrlPdfPath, FileMode.Create))
                        {
                            vrlStream.CopyTo(vrlFileStream);
                        }
                    }

                    // Always prints exactly one copy of each group's confirmation.
                    vrcDispatchConfirmationPrinter.PrintDispatchConfirmation(vrlPdfPath, 1);

                    // One success event per printed group, always against the whole selection's
                    // shipment number.
                    vrcCourierEventManager.AddEvent(Shipping.Properties.Resources.cnsOperationSucceded, vrlEventData.FullShipmentNumber,
                                           Shipping.Properties.Resources.cnsOperationPrintDispatchConfirmation,
                                           E_ShipmentStatus.CourierOrdered,
                                           E_EventType.Message);
                    i++;
                }
            }
            catch (ArgumentException vrlArgumentException)
            {
                vrcCourierEventManager.AddEvent(vrlArgumentException.Message,
                    vrlEventData.FullShipmentNumber,
                    Shipping.Properties.Resources.cnsOperationOrderCourier,
                    vrlEventData.ShipmentStatus,
                    E_EventType.Error);
            }
            catch (WebException vrlWebException)
            {
                // HTTP error messages from WebRequest include the status code, such as "(400) Bad
                // Request". For a 400 an extra explanatory event is added before the API's own
                // warnings are listed.
                if (vrlWebException.Message.Contains("400"))
                {
                    vrcCourierEventManager.AddEvent(InPostErrorMessage.PrintDispatchConfirmationAvailableOnlyForCourierPickup,
                        vrlEventData.FullShipmentNumber,
                    Shipping.Properties.Resources.cnsOperationPrintDispatchConfirmation,
                    E_ShipmentStatus.CourierOrdered,
                    E_EventType.Error);
                }

                // The same two-placeholder format as OrderCourierBulk, and each warning message
                // becomes an error event.
                string vrlNode = "Dla {0} {1}.";

                IEnumerable<string> vrlErrorList = vrcInPostApiWarningsGetter.GetWarningList(vrlWebException, vrlNode);
                foreach (var vrlError in vrlErrorList)
                {
                    vrcCourierEventManager.AddEvent(vrlError,
                        vrlEventData.FullShipmentNumber,
                        Shipping.Properties.Resources.cnsOperationPrintDispatchConfirmation,
                        E_ShipmentStatus.CourierOrdered,
                        E_EventType.Error);
                }
            }
            catch (Exception vrlException)
            {
                vrcCourierEventManager.AddEvent(vrlException.Message,
                    vrlEventData.FullShipmentNumber,
                    Shipping.Properties.Resources.cnsOperationPrintDispatchConfirmation,
                    E_ShipmentStatus.CourierOrdered,
                    E_EventType.Error);
            }

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Notifies InPost of shipments in one batch and waits for the results. It posts the batch,
        /// polls it until processed, stores the batch and InPost ids, then polls shipment statuses
        /// until none is in Notification and every parcel has a waybill number, or until the
        /// configured wait ends. It returns true once the batch POST has succeeded, even if later
        /// steps fail.
        /// </summary>
        public bool Notification(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Unlike the other operations, this excludes shipments that are already Sent,
            // Delivered or CourierOrdered, plus Deleted ones, so a NotificationError shipment can
            // be notified again.
            IEnumerable<tb_cur_Shipment> vrlShipmentWithError = vrpShipments.Where(x =>
                    x.StatusEnum == E_ShipmentStatus.Deleted ||
                    x.StatusEnum == E_ShipmentStatus.Sent ||
                    x.StatusEnum == E_ShipmentStatus.Delivered ||
                    x.StatusEnum == E_ShipmentStatus.CourierOrdered);

            foreach (var vrpShipment in vrlShipmentWithError)
            {
                vrcCourierEventManager.AddEvent("Nieprawidłowy status przesyłki",
                    vrpShipment.sh_fullnumber,
                    Shipping.Properties.Resources.cnsOperationOrderCourier,
                    vrpShipment.StatusEnum,
                    E_EventType.Error);

            }

            vrpShipments = vrpShipments.Where(x => !vrlShipmentWithError.Any(y => y.sh_id == x.sh_id));

            // Runs outside the try block, so a mixed-account selection throws
            // InvalidOperationException to the caller rather than becoming an event.
            if (vrpShipments.Select(x => x.sh_CourierAccountId).Distinct().Count() > 1)
            {
                throw new InvalidOperationException("Zbiorcza awizacja musi dotyczyć jednego konta InPost");
            }

            bool vrlResult = false;

            // Built after filtering, so it describes only the shipments that are notified.
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                MultiNotificationForm vrlMultiNotificationForm = new MultiNotificationForm();
                // GetShipmentList marks shipments whose form cannot be built as NotificationError
                // and leaves them out, so this array can be shorter than vrpShipments. Later
                // mapping uses the form ids, never positions in vrpShipments.
                vrlMultiNotificationForm.shipments = GetShipmentList(vrpShipments).ToArray();

                // Batch endpoint under the organization named by the first shipment's account
                // login.
                string vrlUrl = $"{Shipping.Properties.Settings.Default.Shipping_Cl_NewInPost}/v1/organizations/" + vrpShipments.First().Account.Login + "/batches";

                // Ignoring nulls keeps optional form fields that were never set out of the posted
                // JSON.
                JsonSerializerSettings vrlSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };

                string vrlPostData = JsonConvert.SerializeObject(vrlMultiNotificationForm, vrlSettings);
                // The POST goes through the base ExecuteMethod with the post data and 6. The
                // response body is deserialized so that its id names the batch that is polled
                // below.
                Cl_MultiShipmentResponse vrlMultiShipmentResponse =
                    JsonConvert.DeserializeObject<Cl_MultiShipmentResponse>(
                            ExecuteMethod<string, string>(vrlPostData, 6, () =>
                            {
                                // ContentLength must be the UTF-8 byte count, not the character
                                // count. For example, "ł" is one character but two bytes.
                                byte[] vrlEncodedValue = System.Text.Encoding.UTF8.GetBytes(vrlPostData);

                                WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);
                                vrlWebRequest.Method = "POST";
                                vrlWebRequest.ContentType = "application/json; charset=utf-8";
                                vrlWebRequest.ContentLength = vrlEncodedValue.Length;
                                // The bearer token comes from the first shipment's account, which
                                // the single-account check above makes valid for all of them.
                                vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrpShipments.First().Account.DecryptedAdditionalParam1 );
                                vrlWebRequest.GetRequestStream().Write(vrlEncodedValue, 0, vrlEncodedValue.Length);

                                Stream vrlStream = vrlWebRequest.GetResponse().GetResponseStream();
                                string vrlResponse = String.Empty;
                                using (StreamReader vrlStreamReader = new StreamReader(vrlStream))
                                {
                                    vrlResponse = vrlStreamReader.ReadToEnd();
                                };
                                return vrlResponse;
                            })
                            );
                vrlResult = true;

                // This deadline starts before batch polling, so time spent waiting for the batch
                // shortens the later status polling window. The do-while below still runs at least
                // once even if the deadline has already passed.
                DateTime vrlEndDate = DateTime.Now.AddSeconds(ShippingCommon.Cl_Common.ShippingParameters.InPostWaitTimeForStatusAfterNotification);

                // The pause is vrlSleepTimeIncreaseValue × vrlSleepTime milliseconds.
                int vrlSleepTime = 1;
                int vrlSleepTimeIncreaseValue = 100;
                // Polls the batch until the service reports "done", or until the response lists as
                // many shipments as were sent and none of them is still "created". The pauses are
                // 100, 200, then 300 ms, and stay at 300 ms after that. This loop has its own
                // deadline of 600 seconds, the longest status wait the settings allow, and throws
                // when it passes before one of those conditions holds.
                DateTime vrlBatchEndDate = DateTime.Now.AddSeconds(600);
                while (true)
                {
                    // Each poll replaces the response object, so the mapping below uses the last
                    // batch state returned.
                    vrlMultiShipmentResponse = CheckBatchStatus(vrlMultiShipmentResponse.id, vrpShipments.First().Account.DecryptedAdditionalParam1);

                    if (vrlMultiShipmentResponse.status == "done" ||
                        CheckShipmentResponseCountAndStatus(vrlMultiNotificationForm, vrlMultiShipmentResponse))
                        break;

                    if (vrlBatchEndDate <= DateTime.Now)
                        throw new TimeoutException("Przekroczono czas oczekiwania na przetworzenie zbiorczej awizacji");

                    Thread.Sleep(vrlSleepTimeIncreaseValue * vrlSleepTime);

                    if (vrlSleepTime < 3)
                        vrlSleepTime++;
                }

                // Relies on the response listing shipments in the same order as the posted forms:
                // response item i is paired with form i. The form id "S1542" becomes sh_id 1542
                // once "S" is removed.
                for (int i = 0; i < vrlMultiShipmentResponse.shipments.Count(); i++)
                {
                    MultiShipment item = vrlMultiShipmentResponse.shipments[i];

                    int vrlShipmentId = Convert.ToInt32(vrlMultiNotificationForm.shipments[i].id.Replace("S", ""));

                    // First throws if no shipment has that sh_id. The exception lands in the
                    // general catch, after earlier shipments have already been updated in memory.
                    tb_cur_ShipmentInPost vrlJUSShipment = vrpShipments.First(x => x.sh_id == vrlShipmentId) as tb_cur_ShipmentInPost;

                    vrlJUSShipment.inp_BatchId = vrlMultiShipmentResponse.id;
                    vrlJUSShipment.inp_InPostId = Convert.ToInt32(item.id);
                    vrlJUSShipment.sh_status = (short)E_ShipmentStatus.Notification;
                }
                // Saved before status polling so the batch and InPost ids are stored even if
                // polling fails or runs out of time.
                Cl_Model.Instance.SaveChanges();

                // The backoff restarts for status polling and grows to a higher cap: 100, 200,
                // 300, 400, 500 ms, then 500 ms from there on.
                vrlSleepTime = 1;
                vrlSleepTimeIncreaseValue = 100;

                do
                {
                    // Messages are suppressed here because polling can run many times. The final
                    // per-shipment events are added after the loop.
                    CheckShipmentsStatus(vrpShipments, false);

                    if (!vrpShipments.Any(x => x.StatusEnum == E_ShipmentStatus.Notification))
                    {
                        // A shipment with no parcels passes this check, because All over an empty
                        // set is true.
                        if (vrpShipments.All(s => s.tb_cur_Parcel.All(p => !string.IsNullOrEmpty(p.par_waybillnumber))))
                            break;

                    }

                    Thread.Sleep(vrlSleepTimeIncreaseValue * vrlSleepTime);

                    if (vrlSleepTime < 5)
                        vrlSleepTime++;

                } while (vrlEndDate > DateTime.Now);

                // Only shipments that ended as Accepted get the success event. Every other status,
                // including NotificationError from form building or statuses reached beyond
                // Accepted, gets the too-short-wait message as a plain message, not an error.
                foreach (var item in vrpShipments)
                {
                    if (item.StatusEnum == E_ShipmentStatus.Accepted)
                    {
                        vrcCourierEventManager.AddEvent(Shipping.Properties.Resources.cnsOperationSucceded, item.sh_fullnumber,
                                Shipping.Properties.Resources.cnsOperationNotification,
                                item.StatusEnum,
                                E_EventType.Message);
                    }
                    else
                    {
                        vrcCourierEventManager.AddEvent("Zbyt krótki czas oczekiwania na status", item.sh_fullnumber,
                                Shipping.Properties.Resources.cnsOperationNotification,
                                item.StatusEnum,
                                E_EventType.Message);
                    }
                }
            }
            catch (ArgumentException vrlArgumentException)
            {
                // Logged to the system log as well as reported as one event. "Wiele" stands in for
                // the shipment number because the event covers the whole batch.
                ShippingCommon.Cl_Common.SystemLog.HandleException(vrlArgumentException);
                vrcCourierEventManager.AddEvent(vrlArgumentException.Message, "Wiele",
                    Shipping.Properties.Resources.cnsOperationNotification,
                    E_ShipmentStatus.NoStatus,
                    E_EventType.Error);
            }
            catch (WebException vrlWebException)
            {
                try
                {
                    // WebException.Response is null when no HTTP response arrived, for example on
                    // a timeout. GetResponseStream then throws, and the inner catch reports the
                    // exception message instead of a response body.
                    using (Stream vrlStream = vrlWebException.Response.GetResponseStream())
                    {
                        using (StreamReader vrlStreamReader = new StreamReader(vrlStream))
                        {
                            string vrlResponseText = vrlStreamReader.ReadToEnd();
                            vrcCourierEventManager.AddEvent("Błąd podczas awizacji przesyłek: " + vrlResponseText, "Wiele",
                                Shipping.Properties.Resources.cnsOperationNotification,
                                E_ShipmentStatus.NoStatus,
                                E_EventType.Error);

                            ShippingCommon.Cl_Common.SystemLog.HandleException(new Exception(vrlResponseText));
                        }
                    }
                }
                catch (Exception vrlException)
                {
                    vrcCourierEventManager.AddEvent("Błąd podczas awizacji przesyłek: " + vrlException.Message, "Wiele",
                        Shipping.Properties.Resources.cnsOperationNotification,
                        E_ShipmentStatus.NoStatus,
                        E_EventType.Error);

                    ShippingCommon.Cl_Common.SystemLog.HandleException(vrlException);
                }
            }
            catch (Exception vrlException)
            {
                vrcCourierEventManager.AddEvent("Błąd podczas awizacji przesyłek: " + vrlException.Message, "Wiele",
                    Shipping.Properties.Resources.cnsOperationNotification,
                    E_ShipmentStatus.NoStatus,
                    E_EventType.Error);

                ShippingCommon.Cl_Common.SystemLog.HandleException(vrlException);
            }

            // Runs after every path, so NotificationError statuses set while building forms and
            // any statuses already changed are saved even when the operation fails midway.
            Cl_Model.Instance.SaveChanges();

            return vrlResult;
        }


        /// <summary>
        /// Used as the alternative exit from batch polling: the batch counts as processed when it
        /// lists every posted shipment and none of them is still in the created status.
        /// </summary>
        private static bool CheckShipmentResponseCountAndStatus(MultiNotificationForm multiNotificationForm, Cl_MultiShipmentResponse vrlShipmentResponse)
        {
            return CheckSchipmentsCount(multiNotificationForm, vrlShipmentResponse) && CheckShipmenStatus(vrlShipmentResponse);
        }

        private static bool CheckSchipmentsCount(MultiNotificationForm multiNotificationForm, Cl_MultiShipmentResponse vrlShipmentResponse)
        {
            // For example, 5 posted forms and 3 listed shipments give false, so polling continues.
            return multiNotificationForm.shipments.Count() == vrlShipmentResponse.shipments.Count();
        }

        private static bool CheckShipmenStatus(Cl_MultiShipmentResponse vrlShipmentResponse)
        {
            // Compares the API's status string with the enum member's name, so it only matches the
            // exact text "created".
            return vrlShipmentResponse.shipments.All((x) => { return x.status != E_ShipmentStatusInPost.created.ToString(); });
        }

        /// <summary>
        /// Refreshes shipment statuses and parcel tracking numbers from InPost. Shipments with a
        /// stored InPost id are queried together in one request. Shipments without one are looked
        /// up one by one by waybill number, each in its own try block so one failure does not stop
        /// the others. Exceptions outside those blocks only go to the system log, and the final
        /// save runs regardless. showMessages=false suppresses the status events, as Notification's
        /// polling loop does.
        /// </summary>
        public void CheckShipmentsStatus(IEnumerable<tb_cur_Shipment> vrpShipments, bool showMessages = true)
        {
            try
            {

                // Inside the try here, so a mixed-account selection is only written to the system
                // log and no status is checked, unlike Notification, where the same check throws
                // to the caller.
                if (vrpShipments.Select(x => x.sh_CourierAccountId).Distinct().Count() > 1)
                {
                    throw new InvalidOperationException("Zbiorcze sprawdzanie stautusu musi dotyczyć jednego konta InPost");
                }

                // The as cast yields null for any shipment that is not tb_cur_ShipmentInPost, and
                // reading inp_InPostId then throws into the outer catch.
                List<tb_cur_Shipment> vrlShipmentNoInPostId = vrpShipments.Where(x => !(x as tb_cur_ShipmentInPost).inp_InPostId.HasValue).ToList();
                List<tb_cur_Shipment> vrlShipmentWithInPostId = vrpShipments.Where(x => (x as tb_cur_ShipmentInPost).inp_InPostId.HasValue).ToList();

                if (vrlShipmentWithInPostId.Any())
                {
                    // The first shipment of the whole selection supplies the account for the bulk
                    // query, which the single-account check allows.
                    Cl_CheckShipmentItemResponse[] vrlResult = GetInPostShipmentStatus(vrpShipments.First(), vrlShipmentWithInPostId.Select(x => (x as tb_cur_ShipmentInPost).inp_InPostId.Value)).items;

                    for (int i = 0; i < vrlResult.Length; i++)
                    {
                        Cl_CheckShipmentItemResponse item = vrlResult[i];
                        // Response items are matched by comparing the stored id's string with
                        // item.id. An id that matches no requested shipment makes First throw,
                        // which ends the loop in the outer catch.
                        tb_cur_Shipment vrlShipment = vrlShipmentWithInPostId.First(x => (x as tb_cur_ShipmentInPost).inp_InPostId.Value.ToString() == item.id);

                        // Tracking numbers are set and saved before the status change, so they are
                        // stored even if the status conversion below throws.
                        SetParcelTrackingNumber(item.parcels, vrlShipment);
                        Cl_Model.Instance.SaveChanges();

                        // A status string that maps to Lack leaves the shipment's status unchanged
                        // in ChangeShipmentStatus and produces the not-notified-yet message
                        // instead of the status description.
                        ChangeShipmentStatus(item.status.ConvertToEnum<E_ShipmentStatusInPost>(), vrlShipment);
                        if (item.status.ConvertToEnum<E_ShipmentStatusInPost>() != E_ShipmentStatusInPost.Lack)
                        {
                            if (showMessages)
                            {
                                // The event text is the Desc value of the Cl_EnumDesc attribute on
                                // the matching E_ShipmentStatusInPost member.
                                vrcCourierEventManager.AddEvent(item.status.ConvertToEnum<E_ShipmentStatusInPost>().GetAttributeValue((Cl_EnumDesc x) => { return x.Desc; }),
                                                    vrlShipment.sh_fullnumber,
                                                    Shipping.Properties.Resources.cnsOperationCheckStatus,
                                                    vrlShipment.StatusEnum,
                                                    E_EventType.Message);
                            }
                        }
                        else
                        {
                            if (showMessages)
                            {
                                vrcCourierEventManager.AddEvent("Przesyłka nie została jeszcze zaawizowana",
                                                   vrlShipment.sh_fullnumber,
                                                   Shipping.Properties.Resources.cnsOperationCheckStatus,
                                                   vrlShipment.StatusEnum,
                                                   E_EventType.Message);
                            }
                        }

                    }

                }

                if (vrlShipmentNoInPostId.Any())
                {
                    foreach (tb_cur_ShipmentInPost vrlShipment in vrlShipmentNoInPostId)
                    {
                        try
                        {
                            E_ShipmentStatusInPost vrlStatus = E_ShipmentStatusInPost.Lack;
                            if (!vrlShipment.inp_InPostId.HasValue)
                            {
                                // Looks the shipment up by its waybill number, because there is no
                                // InPost id to query by.
                                Cl_CheckShipmentResponse vrlResult = GetInPostShipmentStatus(vrlShipment);
                                // Only a response with at least one item whose parcels list is not
                                // empty updates the shipment. Otherwise the status stays Lack and
                                // the not-notified-yet message is used.
                                if (vrlResult.items.Any() && vrlResult.items[0].parcels.Any())
                                {
                                    SetParcelTrackingNumber(vrlResult.items[0].parcels, vrlShipment);
                                    vrlStatus = vrlResult.items[0].status.ConvertToEnum<E_ShipmentStatusInPost>();
                                    ChangeShipmentStatus(vrlStatus, vrlShipment);
                                }
                            }

                            if (vrlStatus != E_ShipmentStatusInPost.Lack)
                            {
                                if (showMessages)
                                {
                                    vrcCourierEventManager.AddEvent(vrlStatus.GetAttributeValue((Cl_EnumDesc x) => { return x.Desc; }),
                                                    vrlShipment.sh_fullnumber,
                                                    Shipping.Properties.Resources.cnsOperationCheckStatus,
                                                    vrlShipment.StatusEnum,
                                                    E_EventType.Message);
                                }
                            }
                            else
                            {
                                if (showMessages)
                                {
                                    vrcCourierEventManager.AddEvent("Przesyłka nie została jeszcze zaawizowana",
                                                       vrlShipment.sh_fullnumber,
                                                       Shipping.Properties.Resources.cnsOperationCheckStatus,
                                                       vrlShipment.StatusEnum,
                                                       E_EventType.Message);
                                }
                            }
                        }
                        catch (WebException vrlWebException)
                        {
                            // A different two-placeholder format from the other operations. When
                            // the getter returns no warnings, a generic not-found message is
                            // recorded instead.
                            string vrlFormat = "W sekcji {0} pole {1} jest błędne.";
                            IEnumerable<string> vrlErrorArray = vrcInPostApiWarningsGetter.GetWarningList(vrlWebException, vrlFormat);

                            if (vrlErrorArray.Any())
                            {
                                foreach (var vrlError in vrlErrorArray)
                                {
                                    vrcCourierEventManager.AddEvent(vrlError,
                                        vrlShipment.sh_fullnumber,
                                        Shipping.Properties.Resources.cnsOperationNotification,
                                        vrlShipment.StatusEnum,
                                        E_EventType.Error);
                                }
                            }
                            else
                            {
                                vrcCourierEventManager.AddEvent("Nie zanleziono informacji o przesyłce", vrlShipment.sh_fullnumber,
                                    Shipping.Properties.Resources.cnsOperationNotification, vrlShipment.StatusEnum,
                                    E_EventType.Error);
                            }
                        }
                        catch (Exception vrlException)
                        {
                            // Any other failure for this shipment is recorded as a message event,
                            // and the loop moves on to the next shipment.
                            vrcCourierEventManager.AddEvent(vrlException.Message, vrlShipment.sh_fullnumber,
                                Shipping.Properties.Resources.cnsOperationCheckStatus,
                                vrlShipment.StatusEnum,
                                E_EventType.Message);
                        }
                    }
                }

            }
            catch (Exception vrlException)
            {
                ShippingCommon.Cl_Common.SystemLog.HandleException(vrlException);
            }

            Cl_Model.Instance.SaveChanges();
        }

        /// <summary>
        /// Downloads label PDFs, splitting shipments into locker and non-locker parcel types and
        /// then into chunks of 100, with one download per chunk. The return value is only the
        /// result of the last chunk processed, and non-locker chunks run after locker chunks. For
        /// example, if a locker chunk fails and a later non-locker chunk succeeds, the result is
        /// true.
        /// </summary>
        public bool DownloadLabels(IEnumerable<tb_cur_Shipment> vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            // Only Deleted and InPreparation shipments are excluded here. Other unsuitable
            // statuses are reported per chunk in DownloadLabelsByParcelType, and the download
            // still runs.
            IEnumerable<tb_cur_Shipment> vrlShipmentWithError = vrpShipments.Where(x =>
                 x.StatusEnum == E_ShipmentStatus.Deleted ||
                 x.StatusEnum == E_ShipmentStatus.InPreparation);

            foreach (var vrpShipment in vrlShipmentWithError)
            {
                vrcCourierEventManager.AddEvent(string.Format(@"Przesłka nie posiada odpowiedniego statusu aby pobrać etykietę."),
                        vrpShipment.sh_fullnumber,
                        Shipping.Properties.Resources.cnsOperationDownloadLabel,
                        vrpShipment.StatusEnum,
                        E_EventType.Error);
            }

            vrpShipments = vrpShipments.Where(x => !vrlShipmentWithError.Any(y => y.sh_id == x.sh_id));

            Cl_InPostCourierTypeHelper vrlInPostHelper = new Cl_InPostCourierTypeHelper();

            // sh_par_type.Value throws InvalidOperationException for a shipment without a parcel
            // type. This is outside any try block, so it reaches the caller.
            IEnumerable<List<tb_cur_Shipment>> vrlLokerShipment = vrpShipments.Where(x => vrlInPostHelper.CheckIfInPostLocker(x.sh_par_type.Value)).Select((x, i) => new { Index = i, Value = x })
                    .GroupBy(x => x.Index / 100)
                   .Select(x => x.Select(v => v.Value).ToList())
                   .ToList();

            IEnumerable<List<tb_cur_Shipment>> vrlNoLokerShipment = vrpShipments.Where(x => !vrlInPostHelper.CheckIfInPostLocker(x.sh_par_type.Value)).Select((x, i) => new { Index = i, Value = x })
                    .GroupBy(x => x.Index / 100)
                   .Select(x => x.Select(v => v.Value).ToList())
                   .ToList();

            bool vrlResult = false;

            if (vrlLokerShipment.Any())
            {
                foreach (var vrlShipmentGroup in vrlLokerShipment)
                {
                    // Each chunk overwrites vrlResult, so only the last chunk's outcome survives.
                    vrlResult = DownloadLabelsByParcelType(vrlShipmentGroup, vrpQuantity, vrpPrinterName, initializedByAPI);
                }
            }

            if (vrlNoLokerShipment.Any())
            {
                foreach (var vrlShipmentGroup in vrlNoLokerShipment)
                {
                    vrlResult = DownloadLabelsByParcelType(vrlShipmentGroup, vrpQuantity, vrpPrinterName, initializedByAPI);
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Downloads one chunk of labels as one PDF, saves it under the InPost label directory and
        /// prints it when automatic label printing is on or the call came from the API. Events name
        /// the single shipment, or "Wiele" with NoStatus when the chunk has more than one.
        /// </summary>
        private bool DownloadLabelsByParcelType(IEnumerable<tb_cur_Shipment> vrpShipments, int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            bool vrlResult = false;

            // Reports an error event for chunks that contain unsuitable statuses but does not
            // return, so the download below still proceeds.
            if (vrpShipments.Any(x => x.sh_status == (int)E_ShipmentStatus.InPreparation) ||
                vrpShipments.Any(x => x.sh_status == (int)E_ShipmentStatus.NotificationError) ||
                vrpShipments.Any(x => x.sh_status == (int)E_ShipmentStatus.Notification))
            {
                vrcCourierEventManager.AddEvent(string.Format(@"Nie wszystkie przesyłki posiadają odpowiedni status."),
                    (vrpShipments.Count() > 1) ? "Wiele" : vrpShipments.First().sh_fullnumber,
                    Shipping.Properties.Resources.cnsOperationDownloadLabel,
                    (vrpShipments.Count() > 1) ? E_ShipmentStatus.NoStatus : vrpShipments.First().StatusEnum,
                    E_EventType.Error);
            }

            // Outside the try block, so a mixed-account chunk throws to the caller of
            // DownloadLabels, after any earlier chunks have already been downloaded.
            if (vrpShipments.Select(x => x.sh_CourierAccountId).Distinct().Count() > 1)
            {
                throw new InvalidOperationException("Zbiorcza awizacja musi dotyczyć jednego konta InPost");
            }

            try
            {
                // Throws for more than 100 shipments. That exception becomes an error event in the
                // catch below, though DownloadLabels already keeps chunks at 100.
                string vrlURL = GetInpostShipmentLabelUrl(vrpShipments);

                WebRequest vrlWebRequest = WebRequest.Create(vrlURL);
                vrlWebRequest.Method = "GET";
                vrlWebRequest.ContentType = "application/json";
                vrlWebRequest.Headers.Add("Authorization", "Bearer " + vrpShipments.First().Account.DecryptedAdditionalParam1);

                // The request is created once outside ExecuteMethod, and the lambda passed to it
                // reads from that same WebRequest.
                string vrlPdfPath = ExecuteMethod<WebRequest, string>(vrlWebRequest, 6, () =>
                {
                    // With several shipments the name is year_month_day_hour_minute_millisecond
                    // with the shipment count appended without a separator. For example,
                    // millisecond 45 and 12 shipments end the name in "_4512". A single shipment
                    // is named by its InPost id, and .Value throws when that id is missing, which
                    // the catch reports.
                    string vrlFileName = (vrpShipments.Count() > 1) ? DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Hour.ToString() + "_" + DateTime.Now.Minute.ToString() + "_" + DateTime.Now.Millisecond.ToString() + vrpShipments.Count().ToString() : ((vrpShipments.First() as tb_cur_ShipmentInPost).inp_InPostId.Value.ToString());

                    string vrlFilePath = $@"{ShippingCommon.Cl_Common.ShippingParameters.InPostLabelDirectory}\{vrlFileName}.pdf";

                    Stream vrlStream = vrlWebRequest.GetResponse().GetResponseStream();
                    // FileMode.Create replaces an existing file of the same name. The file is
                    // closed before printing so the PDF is complete.
                    using (FileStream vrlFileStream = new FileStream(vrlFilePath, FileMode.Create))
                    {
                        vrlStream.CopyTo(vrlFileStream);
                    }

                    return vrlFilePath;
                });
                // Set only after the file is written. A printing failure below is still reported
                // as an error event, but the result stays true.
                vrlResult = true;

                vrcCourierEventManager.AddEvent(Shipping.Properties.Resources.cnsOperationSucceded,
                                                (vrpShipments.Count() > 1) ? "Wiele" : vrpShipments.First().sh_fullnumber,
                                            Shipping.Properties.Resources.cnsOperationDownloadLabel,
                                            (vrpShipments.Count() > 1) ? E_ShipmentStatus.NoStatus : vrpShipments.First().StatusEnum,
                                            E_EventType.Message);

                // Printing happens when the automatic-print parameter for InPost labels is on, or
                // always when initializedByAPI is true.
                if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(ECourierType.InPost, E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                {
                    Cl_PrintManager vrlPrintManager = new Cl_PrintManager();
                    vrlPrintManager.PrintLabel(vrlPdfPath, vrpQuantity, ECourierType.InPost, vrpPrinterName);
                }
            }
            catch (Exception vrlException)
            {
                vrcCourierEventManager.AddEvent("Błąd podczas pobierania etykiet:" + vrlException.Message,
                    (vrpShipments.Count() > 1) ? "Wiele" : vrpShipments.First().sh_fullnumber,
                    Shipping.Properties.Resources.cnsOperationDownloadLabel,
                    (vrpShipments.Count() > 1) ? E_ShipmentStatus.NoStatus : vrpShipments.First().StatusEnum,
                    E_EventType.Error);
            }

            return vrlResult;
        }

        /// <summary>
        /// Builds the label download URL for up to 100 shipments. Each shipment contributes
        /// "shipment_ids[]=&lt;id&gt;&amp;", using its InPost id or, when that is null, its waybill
        /// number. For ids 11 and 12 the query becomes
        /// "shipment_ids[]=11&amp;shipment_ids[]=12&amp;format=...&amp;type=...", so the last
        /// separator sits right before format.
        /// </summary>
        private string GetInpostShipmentLabelUrl(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            if (vrpShipments.Count() > 100)
            {
                throw new InvalidOperationException("Maksymalna liczba pobieranych etykiet wynosi 100.");
            }

            string vrlSipmentType = string.Empty,
                vrlFormat = Shipping.Utilities.Resources.ShipmentData.Label.Format.PDF;

            // The A4 layouts are requested as A4 sheets. Every other label type
            // is requested as A6.
            if (ShippingCommon.Cl_Common.ShippingParameters.InPostLabelType == E_InPostProgramLabelType.A4Pdf ||
                ShippingCommon.Cl_Common.ShippingParameters.InPostLabelType == E_InPostProgramLabelType.A4Epl2)
            {
                vrlSipmentType = Shipping.Utilities.Resources.ShipmentData.Label.Type.A4;
            }
            else
            {
                vrlSipmentType = Shipping.Utilities.Resources.ShipmentData.Label.Type.A6;
            }

            string vrlShipmentIds = string.Empty;
            foreach (tb_cur_ShipmentInPost shipment in vrpShipments.Select(x => x as tb_cur_ShipmentInPost))
            {
                string res = (shipment.inp_InPostId != null) ? shipment.inp_InPostId.Value.ToString() : shipment.sh_waybillnumber;
                vrlShipmentIds += "shipment_ids[]=" + res + "&";
            }

            return string.Format("{0}/v1/organizations/{1}/shipments/labels?{2}format={3}&type={4}",
                                    Shipping.Properties.Settings.Default.Shipping_Cl_NewInPost, vrpShipments.First().Account.Login, vrlShipmentIds, vrlFormat, vrlSipmentType);
        }

        /// <summary>
        /// Queries one shipment by its waybill number, with that shipment's account login and
        /// token, and deserializes the body into Cl_CheckShipmentResponse.
        /// </summary>
        private Cl_CheckShipmentResponse GetInPostShipmentStatus(tb_cur_Shipment shipment)
        {
            string vrlUrl = $@"{Shipping.Properties.Settings.Default.Shipping_Cl_NewInPost}/v1/organizations/{shipment.Account.Login}/shipments?id={shipment.sh_waybillnumber}";
            WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);
            vrlWebRequest.Method = "GET";
            vrlWebRequest.ContentType = "application/json";
            vrlWebRequest.Headers.Add("Authorization", "Bearer " + shipment.Account.DecryptedAdditionalParam1);

            Cl_CheckShipmentResponse vrlResponse =
            JsonConvert.DeserializeObject<Cl_CheckShipmentResponse>(
                    ExecuteMethod<WebRequest, string>(vrlWebRequest, 6, () =>
                    {
                        using (StreamReader vrlStreamReader = new StreamReader(vrlWebRequest.GetResponse().GetResponseStream()))
                        {
                            return vrlStreamReader.ReadToEnd();
                        }

                    })
               );

            return vrlResponse;
        }

        /// <summary>
        /// Pairs parcels with tracking numbers by position: parcel k gets number k. Empty values
        /// and "0" are skipped, so the parcel keeps its current number. With 3 parcels and 2
        /// numbers, the first two are updated and the third access throws. That exception is only
        /// logged, and the earlier updates stay.
        /// </summary>
        private void SetParcelTrackingNumber(Cl_CheckShipmentParcelResponse[] vrpTrackingNumbers, tb_cur_Shipment shipment)
        {
            try
            {
                int vrlNumberIterator = 0;
                foreach (tb_cur_Parcel vrlCourierParcel in shipment.tb_cur_Parcel)
                {
                    if (!string.IsNullOrEmpty(vrpTrackingNumbers[vrlNumberIterator].tracking_number) &&
                        vrpTrackingNumbers[vrlNumberIterator].tracking_number != "0")
                        vrlCourierParcel.par_waybillnumber = vrpTrackingNumbers[vrlNumberIterator].tracking_number;
                    vrlNumberIterator++;
                }
            }
            catch (Exception vrlException)
            {
                ShippingCommon.Cl_Common.SystemLog.HandleException(vrlException);
            }
        }

        /// <summary>
        /// Queries several shipments in one request by joining their InPost ids with commas, for
        /// example "id=101,102", using the given shipment's account.
        /// </summary>
        private Cl_CheckShipmentResponse GetInPostShipmentStatus(tb_cur_Shipment shipment, IEnumerable<int> shipmentIds)
        {
            string vrlUrl = $@"{Shipping.Properties.Settings.Default.Shipping_Cl_NewInPost}/v1/organizations/{shipment.Account.Login}/shipments?id=" + String.Join(",", shipmentIds);
            WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);
            vrlWebRequest.Method = "GET";
            vrlWebRequest.ContentType = "application/json";
            vrlWebRequest.Headers.Add("Authorization", "Bearer " + shipment.Account.DecryptedAdditionalParam1);

            Cl_CheckShipmentResponse vrlResponse =
            JsonConvert.DeserializeObject<Cl_CheckShipmentResponse>(
                    ExecuteMethod<WebRequest, string>(vrlWebRequest, 6, () =>
                    {
                        using (StreamReader vrlStreamReader = new StreamReader(vrlWebRequest.GetResponse().GetResponseStream()))
                        {
                            return vrlStreamReader.ReadToEnd();
                        }

                    })
               );

            return vrlResponse;
        }

        /// <summary>
        /// Builds one batch form per shipment. A shipment whose form fails is marked
        /// NotificationError, reported and skipped, so the remaining shipments can still be
        /// notified. Each form id is "S" followed by sh_id, for example "S1542", which Notification
        /// later strips to find the shipment again.
        /// </summary>
        private List<MultiShipmentForm> GetShipmentList(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            List<MultiShipmentForm> vrlShipmentList = new List<MultiShipmentForm>();
            // The foreach cast to tb_cur_ShipmentInPost runs outside the per-shipment try, so a
            // shipment of another type aborts the whole list with an InvalidCastException.
            foreach (tb_cur_ShipmentInPost vrlJUSShipment in vrpShipments)
            {
                try
                {
                    E_DeliveryPoint vrlTargetPoint = E_DeliveryPoint.Lack;

                    // Only parcel types outside the courier list need a target point. Courier
                    // types keep E_DeliveryPoint.Lack.
                    if (CheckIfDeliveryPointIsDemand(vrlJUSShipment))
                    {
                        vrlTargetPoint = ChooseTargetPoint(vrlJUSShipment);
                    }

                    // May clear inp_WeekendShipment on the entity itself before the form is built,
                    // so the change is saved with the shipment.
                    SetWeekendShipmentService(vrlJUSShipment);

                    Cl_ShipmentFormCreator vrlShipmentFormCreator = new Cl_ShipmentFormCreator();

                    MultiShipmentForm vrlMultiShipmentForm = vrlShipmentFormCreator.CreateShipmentForm(vrlJUSShipment, vrlTargetPoint);
                    vrlMultiShipmentForm.id = "S" + vrlJUSShipment.sh_id.ToString();

                    vrlShipmentList.Add(vrlMultiShipmentForm);
                }
                catch (Exception vrlException)
                {
                    vrlJUSShipment.sh_status = (int)E_ShipmentStatus.NotificationError;
                    vrcCourierEventManager.AddEvent(vrlException.Message, vrlJUSShipment.sh_fullnumber,
                        Shipping.Properties.Resources.cnsOperationNotification,
                        vrlJUSShipment.StatusEnum,
                        E_EventType.Error);
                }
            }

            // Throws InvalidOperationException when every shipment failed or none were given,
            // which Notification's general catch reports.
            if (!vrlShipmentList.Any())
            {
                throw new InvalidOperationException("Brak przesyłek do awizacji");
            }

            return vrlShipmentList;
        }

        /// <summary>
        /// Returns false for the listed courier parcel types and true for every other type, meaning
        /// the form needs a target point.
        /// </summary>
        private bool CheckIfDeliveryPointIsDemand(tb_cur_ShipmentInPost vrpShipment)
        {
            if (vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_allegro ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_standard ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_palette ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_local_standard ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_local_express ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_local_super_express ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_express_1000 ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_express_1200 ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_express_1700 ||
                vrpShipment.sh_par_type == (short)EInPostParcelType.inpost_courier_c2c)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the default point when inp_DeliveryPlace names a point that Cl_PointsInPost can
        /// find. An empty name or an unknown point falls through to the alternative point check.
        /// </summary>
        private E_DeliveryPoint ChooseTargetPoint(tb_cur_ShipmentInPost shipment)
        {
            if (!string.IsNullOrEmpty(shipment.inp_DeliveryPlace))
            {
                Cl_PointsInPost vrlPointsInPost = new Cl_PointsInPost();
                if (vrlPointsInPost.GetDeliveryPointByName(shipment.inp_DeliveryPlace) != null)
                {
                    return E_DeliveryPoint.Default;
                }
                else
                {
                    return CheckAlternativeDeliveryPoint(shipment);
                }
            }
            else
            {
                return CheckAlternativeDeliveryPoint(shipment);
            }
        }

        /// <summary>
        /// Picks the alternative point when its name is set and found, recording a message that the
        /// alternative was used. Otherwise it throws, and GetShipmentList turns that into
        /// NotificationError for this shipment.
        /// </summary>
        private E_DeliveryPoint CheckAlternativeDeliveryPoint(tb_cur_ShipmentInPost shipment)
        {
            if (!string.IsNullOrEmpty(shipment.inp_AlternativeDeliveryPlace))
            {
                Cl_PointsInPost vrlPointsInPost = new Cl_PointsInPost();
                if (vrlPointsInPost.GetDeliveryPointByName(shipment.inp_AlternativeDeliveryPlace) != null)
                {
                    vrcCourierEventManager.AddEvent("Nie istnieje paczkomat domyslny dlatego wybrano paczkomat alternatywny", shipment.sh_fullnumber,
                    Shipping.Properties.Resources.cnsOperationNotification,
                    shipment.StatusEnum,
                    E_EventType.Message);
                    return E_DeliveryPoint.Alternative;
                }
                else
                {
                    throw new InvalidOperationException("Nie istnieje paczkomat domyślny oraz paczkomat alternatywny");
                }
            }
            else
            {
                throw new InvalidOperationException("Nie istnieje paczkomat domyślny oraz paczkomat alternatywny");
            }
        }

        /// <summary>
        /// Keeps the weekend service only inside a local-time window: Thursday from 21:00 (Hour
        /// &gt; 20), all of Friday, and Saturday before 13:00. For example, Thursday 20:30 has Hour
        /// 20, which is outside the window. Outside it, the service is switched off only when
        /// InPostCancelWeekendDelivery is set, with an optional warning event.
        /// </summary>
        private void SetWeekendShipmentService(tb_cur_ShipmentInPost vrpShipment)
        {
            if (vrpShipment.inp_WeekendShipment == true)
            {
                if (!(DateTime.Now.DayOfWeek == DayOfWeek.Thursday && DateTime.Now.Hour > 20) &&
                    !(DateTime.Now.DayOfWeek == DayOfWeek.Friday) &&
                    !(DateTime.Now.DayOfWeek == DayOfWeek.Saturday && DateTime.Now.Hour < 13))
                {
                    if (ShippingCommon.Cl_Common.ShippingParameters.InPostCancelWeekendDelivery)
                    {
                        if (ShippingCommon.Cl_Common.ShippingParameters.InPostShowWarningDuringCancelingWeekendDelivery)
                        {
                            vrcCourierEventManager.AddEvent("Wyłączono usługę \"Paczka w weekend\", ponieważ awizacja nastąpiła poza dozwolonym oknem czasowym.", vrpShipment.sh_fullnumber,
                                    Shipping.Properties.Resources.cnsOperationNotification,
                                    vrpShipment.StatusEnum,
                                    E_EventType.Message);
                        }

                        vrpShipment.inp_WeekendShipment = false;
                    }

                }
            }
        }

        /// <summary>
        /// Fetches the batch by id with the given token. Unlike the other endpoints, the URL does
        /// not include the organization login.
        /// </summary>
        private Cl_MultiShipmentResponse CheckBatchStatus(int batchId, string accesKey)
        {
            string vrlUrl = $@"{Shipping.Properties.Settings.Default.Shipping_Cl_NewInPost}/v1//batches/{batchId}";
            JsonSerializerSettings vrlSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore
            };

            // Deserialized the same way as the batch POST response, so the polling loop can read
            // its status, id and shipment list.
            Cl_MultiShipmentResponse vrlMultiShipmentResponse =
                   JsonConvert.DeserializeObject<Cl_MultiShipmentResponse>(
                           ExecuteMethod<string, string>(vrlUrl, 6, () =>
                           {
                               WebRequest vrlWebRequest = WebRequest.Create(vrlUrl);
                               vrlWebRequest.Method = "GET";
                               vrlWebRequest.ContentType = "application/json; charset=utf-8";
                               vrlWebRequest.Headers.Add("Authorization", "Bearer " + accesKey);

                               Stream vrlStream = vrlWebRequest.GetResponse().GetResponseStream();
                               string vrlResult = String.Empty;
                               using (StreamReader vrlStreamReader = new StreamReader(vrlStream))
                               {
                                   vrlResult = vrlStreamReader.ReadToEnd();
                               };

                               return vrlResult;
                           })
                           );
            return vrlMultiShipmentResponse;
        }

        /// <summary>
        /// Maps an InPost status onto the local status. created and offer_selected set
        /// Notification. confirmed sets Accepted only from Notification and saves the document
        /// shipment information on that transition, so repeated confirmed results do not save it
        /// again, and it never overrides CourierOrdered. Statuses from dispatch_by_sender through
        /// adopted_at_source_branch set Sent, which relies on the enum's numeric order. delivered
        /// sets Delivered. Any other value leaves the status unchanged.
        /// </summary>
        private void ChangeShipmentStatus(E_ShipmentStatusInPost vrlStatus, tb_cur_Shipment shipment)
        {
            if (vrlStatus == E_ShipmentStatusInPost.created || vrlStatus == E_ShipmentStatusInPost.offer_selected)
            {
                shipment.sh_status = (short)E_ShipmentStatus.Notification;
            }
            else if (vrlStatus == E_ShipmentStatusInPost.confirmed && shipment.sh_status != (short)E_ShipmentStatus.CourierOrdered)
            {
                if (shipment.sh_status == (short)E_ShipmentStatus.Notification)
                {
                    shipment.sh_status = (short)E_ShipmentStatus.Accepted;

                    Cl_DocumentShipmentInformation vrlDocumentHelper = new Cl_DocumentShipmentInformation(shipment);

                    vrlDocumentHelper.SaveDocumentShipmentInformation();
                }
            }
            else if (vrlStatus >= E_ShipmentStatusInPost.dispatch_by_sender &&
                    vrlStatus <= E_ShipmentStatusInPost.adopted_at_source_branch)
            {
                shipment.sh_status = (short)E_ShipmentStatus.Sent;
            }
            else if (vrlStatus == E_ShipmentStatusInPost.delivered)
            {
                shipment.sh_status = (short)E_ShipmentStatus.Delivered;
            }

        }

        /// <summary>
        /// Collects the sh_number of every shipment that fails the check. For example, failing
        /// shipments 12 and 15 produce a message that lists "12; 15; ". Only shipments of type
        /// tb_cur_ShipmentInPost can be checked, because any other type gives null from the as
        /// cast.
        /// </summary>
        private void CheckPostWay(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            string vrlShipmentNumbers = string.Empty;;
            foreach (var shipemnt in vrpShipments)
            {
                // Only the dispatch_order post way is accepted for ordering a courier. Every other
                // value is collected and rejected together in one ArgumentException.
                if ((shipemnt as tb_cur_ShipmentInPost).inp_PostWay != (int)E_InPostPostWay.dispatch_order)
                {
                    vrlShipmentNumbers = vrlShipmentNumbers + shipemnt.sh_number.ToString() + "; ";
                }
            }

            if(!string.IsNullOrEmpty(vrlShipmentNumbers))
            {
                throw new ArgumentException($"Przesyłki o numerach: {vrlShipmentNumbers} nie mają wybranej opcji \"odbiór przez kuriera\".");
            }
        }

        /// <summary>
        /// Collects every shipment without inp_InPostId and rejects them together in one
        /// ArgumentException, using the same "12; 15; " list format. This guarantees that
        /// GetShipmentPrintoutsIds finds an id on each shipment.
        /// </summary>
        private void CheckWaybillNumbers(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            string vrlShipmentNumbers = string.Empty; ;
            foreach (var shipemnt in vrpShipments)
            {
                if (!(shipemnt as tb_cur_ShipmentInPost).inp_InPostId.HasValue)
                {
                    vrlShipmentNumbers = vrlShipmentNumbers + shipemnt.sh_number.ToString() + "; ";
                }
            }

            if (!string.IsNullOrEmpty(vrlShipmentNumbers))
            {
                throw new ArgumentException($"Przesyłki o numerach: {vrlShipmentNumbers} nie posiadają numeru nadania.");
            }
        }

        /// <summary>
        /// Produces the query fragment for the dispatch confirmation request. For InPost ids 101
        /// and 102 it returns "shipment_ids[]=101&amp;shipment_ids[]=102&amp;", trailing separator
        /// included.
        /// </summary>
        private string GetShipmentPrintoutsIds(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            string vrlShipmentIds = string.Empty;

            foreach (tb_cur_ShipmentInPost shipment in vrpShipments)
            { 
                vrlShipmentIds += $"{"shipment_ids[]=" + shipment.inp_InPostId}&"; 
            }

            return vrlShipmentIds;
        }
    }
}
