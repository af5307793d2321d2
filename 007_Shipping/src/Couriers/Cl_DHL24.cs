/*
 * Connects one DHL shipment record to the courier interface. Each public operation checks the
 * shipment's status, calls either the DHL24 web API or the service-point web API, and changes the
 * shipment entity in memory. It reports the outcome as events through the inherited event manager;
 * nothing in this class saves the entity. The parcel type on the shipment decides which service
 * handles labels and deletion, while tracking and courier booking always use the DHL24 service.
 * Status moves from Accepted to CourierOrdered (OrderCourier), to Sent (Send), then to Delivered
 * or Error (CheckStatus); Delete moves it to Deleted. CheckStatus, DownloadLabels, OrderCourier
 * and Delete catch exceptions, log them as error events and return false.
 */
using Shipping.API.Validation.DHL;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.Utilities.DHL;
using Shipping.Utilities.EventViewer;
using System;
using System.Linq;
using System.Collections.Generic;
using ShippingCommon;
using Shipping.Print;
using ShippingCommon.Utilities;
using System.Data.Entity;
using System.IO;
using Shipping.Cl_DHLPointWebService;

namespace Shipping.Couriers
{
    internal class Cl_DHL24 : Cl_BaseCourier, I_Courier
    {
        #region Private fields
        /// <summary>
        /// The shipment every operation works on. Methods read its status, parcel type and DHL ids,
        /// and write back its status, order id and parcel labels.
        /// </summary>
        private tb_cur_ShipmentDHL vrcShipment;
        private Cl_CategoryWeight vrcWeightCategoryHelper;
        /// <summary>
        /// Supplies per-account authorization data for both services, the label type and directory,
        /// pickup hours, status mapping and the text-to-bytes conversion used for label content.
        /// </summary>
        private Cl_DHLWebServiceHelper vrcDhlHelper;
        private Cl_DHLServiceValidator vrcDHLServiceValidator;
        #endregion

        #region Private properties
        private IEnumerable<Administration.ClE_WeightCategory> vrcWeghtCategoriesList;
        #endregion

        #region Constructor
        public Cl_DHL24(tb_cur_Shipment vrpShipment, bool vrpShowMessages)
        {
            // `as` yields null when the passed shipment is not a tb_cur_ShipmentDHL. Every method
            // below dereferences vrcShipment, so a shipment of another type makes them throw or
            // fall into their catch blocks.
            vrcShipment = vrpShipment as tb_cur_ShipmentDHL;
            // Stored in an inherited field. When false, Send changes status without asking.
            // Delete's recovery prompt is skipped, so a failed remote delete returns false.
            vrcShowMessages = vrpShowMessages;
            vrcWeightCategoryHelper = new Cl_CategoryWeight();
            // The weight category list is loaded once per instance, when it is constructed.
            vrcWeghtCategoriesList = vrcWeightCategoryHelper.FillWeigthCategoryDataSource();
            vrcDhlHelper = new Cl_DHLWebServiceHelper();
            vrcDHLServiceValidator = new Cl_DHLServiceValidator();
        }

        /// <summary>
        /// Sets no fields, so vrcShipment and the helpers stay null on an instance built this way.
        /// </summary>
        public Cl_DHL24()
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Works only on a Sent shipment and returns true only when tracking changed the local
        /// status. Any other status throws into the catch, which logs an error and returns false.
        /// </summary>
        public bool CheckStatus()
        {
            bool vrlResult = false;

            try
            {
                if (vrcShipment.sh_status == (int)E_ShipmentStatus.Sent)
                {
                    vrlResult = CheckShipmentStatus();
                }
                else
                {
                    // Throwing here sends the refusal through the same error-event path as a
                    // failed web call.
                    throw new Exception(Properties.Resources.cnsActionNotAvaliable);
                }

                // Reached both when tracking returned no events and when no event changed the
                // status. In the second case CheckShipmentStatus has already logged the last
                // event, so two messages are recorded.
                if (!vrlResult)
                {
                    vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = E_EventType.Message,
                            Message = Properties.Resources.cnsNoStatusChange,
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = Properties.Resources.cnsOperationCheckStatus,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });
                }
            }
            catch (Exception e)
            {
                vrcEventManager.AddEvent(
                    new ClE_Event
                    {
                        EventType = E_EventType.Error,
                        Message = e.Message,
                        ObjectName = vrcShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationCheckStatus,
                        Courier = Properties.Resources.cnsDHL,
                        ShipmentStatus = vrcShipment.sh_status
                    });
            }

            return vrlResult;
        }

        /// <summary>
        /// Asks the DHL24 service for service points near a postcode and city, with the country
        /// fixed to DE. Credentials come from vrcShipment.Account rather than sh_CourierAccountId.
        /// Exceptions are not caught here and reach the caller.
        /// </summary>
        public IEnumerable<Cl_DHLWebService.Point> GetNearestDEDeliveryPoints(string postCode, string city, int radius = 25)
        {
            using (var vrlClient = new Cl_DHLWebService.DHL24WebapiService())
            {
                // ToList runs inside the using block, so the points are materialized before the
                // client is disposed.
                return vrlClient.getNearestServicepoints
                    (vrcDhlHelper.GetAuthorizationData(vrcShipment.Account.Id),
                    new Cl_DHLWebService.GetNearestServicepointsRequest()
                    {
                        city = city,
                        postcode = postCode.Replace("-", string.Empty),
                        country = E_Country.DE.ToString(),
                        radius = radius
                    }
                    ).points.ToList();
            }
        }

        /// <summary>
        /// Queries the service-point service, which takes no country field. The cod flag picks the
        /// cash-on-delivery variant of the lookup. The returned array is passed through as is, and
        /// exceptions are not caught.
        /// </summary>
        public IEnumerable<PointStructure> GetNearestDeliveryPoints(string postCode, string city, int radius = 25, bool cod = false)
        {
            using (var vrlClient = new Cl_DHLPointWebService.ServicePointMethodsService())
            {
                Cl_DHLPointWebService.GetNearestServicepointsStructure vrlParameters = new Cl_DHLPointWebService.GetNearestServicepointsStructure();
                vrlParameters.authData = vrcDhlHelper.GetAuthorizationDataStructure(vrcShipment.Account.Id);
                vrlParameters.city = city;
                // The same dash stripping as the DE lookup, e.g. "12-345" becomes "12345".
                vrlParameters.postcode = postCode.Replace("-", string.Empty);
                vrlParameters.radius = radius;

                // The two calls take the same parameter structure and differ only in which set of
                // points the service returns.
                if (!cod)
                {
                    return vrlClient.getNearestServicepoints(vrlParameters).points;
                }
                else
                {
                    return vrlClient.getNearestServicepointsCOD(vrlParameters).points;
                }


            }
        }

        /// <summary>
        /// Fetches the label for an already registered shipment. It writes the label to a file in
        /// the helper's label directory and, when configured, copies it onto every parcel. It
        /// prints when automatic label printing is on for this courier or the call came from the
        /// API. Notification, InPreparation and Error are refused with an error event.
        /// </summary>
        public bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            bool vrlResult = false;
            try
            {
                if (vrcShipment.StatusEnum != E_ShipmentStatus.Notification
                    && vrcShipment.StatusEnum != E_ShipmentStatus.InPreparation
                    && vrcShipment.StatusEnum != E_ShipmentStatus.Error)
                {
                    // Built before the branch, but only the DHL24 branch sends it.
                    Cl_DHLWebService.ItemToPrint vrlItemToPrint = new Cl_DHLWebService.ItemToPrint()
                    {
                        labelType = vrcDhlHelper.GetLabelTypeToPrint(),
                        shipmentId = vrcShipment.dhl_shipmentid
                    };

                    // The parcel type picks the endpoint, as at registration: the point products
                    // (LM, SP) go to the service-point service, every other DHL product to the
                    // DHL24 service. No type (None) gets no label.
                    if (vrcShipment.sh_par_type != (int)E_DHLParcel.None && vrcShipment.sh_par_type != (int)E_DHLParcel.LM && vrcShipment.sh_par_type != (int)E_DHLParcel.SP)
                    {
                        using (var vrlClient = new Cl_DHLWebService.DHL24WebapiService())
                        {
                            // Exactly one item is requested, so the first element of the response
                            // is that shipment's label.
                            var vrlResponse = vrlClient.getLabels(vrcDhlHelper.GetAuthorizationData(vrcShipment.sh_CourierAccountId.Value),
                                new[] { vrlItemToPrint });

                            if (vrlResponse != null)
                            {
                                var vrlLabel = vrlResponse[0];

                                // When labels are kept in the database, every parcel gets the same
                                // bytes, because the service returns one label for the whole
                                // shipment.
                                if (ShippingCommon.Cl_Common.ShippingParameters.SaveLabelToDataBase)
                                {
                                    foreach (tb_cur_Parcel item in vrcShipment.tb_cur_Parcel)
                                    {
                                        item.par_label = vrcDhlHelper.GetByteArrayFromString(vrlLabel.labelData);
                                    }
                                }

                                string vrlLabelFile = string.Empty;
                                // The file name comes from the service's labelName.
                                // File.WriteAllBytes overwrites any existing file with that name.
                                vrlLabelFile = string.Format("{0}\\{1}", vrcDhlHelper.GetLabelDirectory(), vrlLabel.labelName);

                                File.WriteAllBytes(vrlLabelFile, vrcDhlHelper.GetByteArrayFromString(vrlLabel.labelData));


                                AddEvent(Properties.Resources.cnsLabelDownloaded, Properties.Resources.cnsOperationDownloadLabel, E_EventType.Message);
                                // The result is set before printing. A print exception still lands
                                // in the catch, which resets it to false even though the file was
                                // written.
                                vrlResult = true;

                                // initializedByAPI forces printing whatever the automatic-print
                                // setting is.
                                if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                                {
                                    Cl_PrintManager vrlPrintManager = new Cl_PrintManager();
                                    vrlPrintManager.PrintLabel(vrlLabelFile, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.DHL, vrpPrinterName);
                                }
                            }
                        }
                    }
                    else if (vrcShipment.sh_par_type == (int)E_DHLParcel.LM || vrcShipment.sh_par_type == (int)E_DHLParcel.SP)
                    {
                        // The service-point branch mirrors the DHL24 one, but takes a single
                        // request structure with credentials inside it and returns one label
                        // structure.
                        using (var vrlClient = new Cl_DHLPointWebService.ServicePointMethodsService())
                        {
                            Cl_DHLPointWebService.GetLabelStructure vrlGetLabelRequest = new Cl_DHLPointWebService.GetLabelStructure()
                            {
                                type = vrcDhlHelper.GetLabelTypeToPrint(),
                                shipment = vrcShipment.dhl_shipmentid,
                                authData = vrcDhlHelper.GetAuthorizationDataStructure(vrcShipment.sh_CourierAccountId.Value)
                            };

                            Cl_DHLPointWebService.LabelStructure vrlGetLabelResponse = vrlClient.getLabel(vrlGetLabelRequest);

                            // A null response leaves the result false and logs no event.
                            if (vrlGetLabelResponse != null)
                            {
                                if (ShippingCommon.Cl_Common.ShippingParameters.SaveLabelToDataBase)
                                {
                                    foreach (tb_cur_Parcel item in vrcShipment.tb_cur_Parcel)
                                    {
                                        item.par_label = vrcDhlHelper.GetByteArrayFromString(vrlGetLabelResponse.labelContent);
                                    }
                                }

                                string vrlLabelFile = string.Empty;
                                vrlLabelFile = string.Format("{0}\\{1}", vrcDhlHelper.GetLabelDirectory(), vrlGetLabelResponse.labelName);

                                File.WriteAllBytes(vrlLabelFile, vrcDhlHelper.GetByteArrayFromString(vrlGetLabelResponse.labelContent));

                                AddEvent(Properties.Resources.cnsLabelDownloaded, Properties.Resources.cnsOperationDownloadLabel, E_EventType.Message);
                                vrlResult = true;

                                if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrcShipment.CourierType, ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
                                {
                                    Cl_PrintManager vrlPrintManager = new Cl_PrintManager();
                                    vrlPrintManager.PrintLabel(vrlLabelFile, vrpQuantity, Application.Shared.Courier.Enumeration.ECourierType.DHL, vrpPrinterName);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only for parcel type None. It logs a fixed error that shipment
                        // information is missing.
                        AddEvent("Brak informacji o przesyłce", Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
                    }
                }
                else
                {
                    // Refused statuses get an error event and no web call.
                    AddEvent(Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
                }
            }
            catch (Exception e)
            {
                // Covers failures from either web service, the file write and the printer alike.
                AddEvent(e.Message, Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
                vrlResult = false;
            }

            return vrlResult;
        }

        /// <summary>
        /// Label printing for cash on delivery is not offered for this courier. The call only logs
        /// a "not available" message and always returns false.
        /// </summary>
        public bool PrintCod()
        {
            bool vrlResult = false;
            vrcEventManager.AddEvent(
                new ClE_Event
                {
                    EventType = E_EventType.Message,
                    Message = Properties.Resources.cnsOperationNotAvaliable,
                    ObjectName = vrcShipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationPrintCod,
                    Courier = Properties.Resources.cnsDHL,
                    ShipmentStatus = vrcShipment.sh_status
                });
            return vrlResult;
        }

        /// <summary>
        /// A pickup can be booked only for a shipment in Accepted (registered) that already has a DHL
        /// shipment id. On success the status moves to CourierOrdered, which is the only status
        /// `Send` accepts.
        /// </summary>
        public bool OrderCourier()
        {
            bool vrlResult = false;

            try
            {
                if (vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted
                    && !string.IsNullOrEmpty(vrcShipment.dhl_shipmentid))
                {
                    // The pickup date is taken from the shipment date, so booking without one is
                    // refused before any web call.
                    if (vrcShipment.dhl_shipmentdate == null)
                    {
                        throw new InvalidOperationException("Brak poprawnej daty nadania.");
                    }
                    using (var vrlClient = new Cl_DHLWebService.DHL24WebapiService())
                    {
                        Cl_DHLWebService.AuthData vrlAuthData = vrcDhlHelper.GetAuthorizationData(vrcShipment.sh_CourierAccountId.Value);
                        // Only the date part is sent, in yyyy-MM-dd form. The pickup window comes
                        // from the helper's configured from/to times.
                        string vrlPickUpDate = vrcShipment.dhl_shipmentdate.Value.ToString("yyyy-MM-dd");
                        string vrlPickUpTimeFrom = vrcDhlHelper.GetPickupTimeFrom();
                        string vrlPickUpTimeTo = vrcDhlHelper.GetPickupTimeTo();
                        string vrlNote = string.Empty;
                        // Each booking covers just this one shipment id.
                        string[] vrlShipmentIdentificationNumbers = new[] { vrcShipment.dhl_shipmentid };
                        Cl_DHLWebService.ShipmentOrderInfo vrlShipmentOrderInfo = null;
                        bool? vrlNoShipments = false;

                        var vrlResponse = vrlClient.bookCourier(vrlAuthData, vrlPickUpDate, vrlPickUpTimeFrom, vrlPickUpTimeTo, vrlNote, vrlShipmentIdentificationNumbers, vrlShipmentOrderInfo, vrlNoShipments);

                        // The first returned value is stored as the order id. Delete later sends
                        // it as the dispatch number when cancelling on DHL24.
                        vrcShipment.dhl_orderid = vrlResponse[0];
                    }

                    vrlResult = true;

                    // The status is changed only after the booking call returns, so a failed
                    // booking leaves the shipment in Accepted.
                    vrcShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;
                    vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = E_EventType.Message,
                            Message = Properties.Resources.cnsOperationSucceded,
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = Properties.Resources.cnsOperationOrderCourier,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });
                }
                else
                {
                    // A wrong status or a missing DHL shipment id logs an error and makes no web
                    // call.
                    vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = E_EventType.Error,
                            Message = Properties.Resources.cnsActionNotAvaliable,
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = Properties.Resources.cnsOperationOrderCourier,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });
                    vrlResult = false;
                }
            }
            catch (Exception ex)
            {
                // The status is still Accepted here, because the status change comes after the
                // booking call.
                vrcEventManager.AddEvent(
                    new ClE_Event
                    {
                        EventType = E_EventType.Error,
                        Message = ex.Message,
                        ObjectName = vrcShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationOrderCourier,
                        Courier = Properties.Resources.cnsDHL,
                        ShipmentStatus = vrcShipment.sh_status
                    });

                vrlResult = false;
            }


            return vrlResult;
        }

        /// <summary>
        /// Dispatch confirmation printing is not supported for this courier; only a message event
        /// is logged.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            vrcEventManager.AddEvent(
                new ClE_Event
                {
                    EventType = E_EventType.Message,
                    Message = Properties.Resources.cnsOperationNotAvaliable,
                    ObjectName = vrcShipment.sh_fullnumber,
                    Operation = Properties.Resources.cnsOperationPrintDispatchConfirmation,
                    Courier = Properties.Resources.cnsDHL,
                    ShipmentStatus = vrcShipment.sh_status
                });
        }

        /// <summary>
        /// Makes no web call. It only moves a CourierOrdered shipment to Sent, which is the status
        /// CheckStatus requires. Any other status logs an error and returns false.
        /// </summary>
        public bool Send()
        {
            bool vrlResult = false;

            if (vrcShipment.sh_status == (int)E_ShipmentStatus.CourierOrdered)
            {
                // When messages are off, the question is never asked and the status changes at
                // once. If the user declines, the method returns false with no event.
                if (!vrcShowMessages || ShippingCommon.Cl_Common.Messages.Question($"{vrcShipment.sh_fullnumber}: {Properties.Resources.cnsQuestionPackageIsSent}"))
                {
                    vrcShipment.sh_status = (int)E_ShipmentStatus.Sent;

                    vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = E_EventType.Message,
                            Message = Properties.Resources.cnsOperationSucceded,
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = Properties.Resources.cnsOperationSend,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });

                    vrlResult = true;
                }
            }
            else
            {
                vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = E_EventType.Error,
                            Message = Properties.Resources.cnsActionNotAvaliable,
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = Properties.Resources.cnsOperationSend,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });
            }

            return vrlResult;
        }

        /// <summary>
        /// Any status other than Deleted allows deletion, including Sent and Delivered.
        /// </summary>
        public bool CanDelete()
        {
            bool vrlResult = false;

            if (vrcShipment.StatusEnum != E_ShipmentStatus.Deleted)
            {
                vrlResult = true;
            }

            return vrlResult;
        }

        /// <summary>
        /// InPreparation shipments are marked deleted without contacting DHL. Other shipments are
        /// first deleted on the service that matches their parcel type. Every remote failure is
        /// thrown into the catch, where the user may still force a local delete.
        /// </summary>
        public bool Delete()
        {
            bool vrlResult = false;

            try
            {

                if (vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation)
                {
                    vrlResult = true;
                }
                else
                {
                    // An empty dispatch number is sent when no courier was booked for the
                    // shipment.
                    string vrlDhlOrderId = string.Empty;

                    if (vrcShipment.dhl_orderid != null && vrcShipment.dhl_orderid != string.Empty)
                    {
                        vrlDhlOrderId = vrcShipment.dhl_orderid;
                    }

                    if (vrcShipment.sh_par_type != (int)E_DHLParcel.None && vrcShipment.sh_par_type != (int)E_DHLParcel.LM && vrcShipment.sh_par_type != (int)E_DHLParcel.SP)
                    {
                        Cl_DHLWebService.DeleteShipmentRequest vrlRequest = new Cl_DHLWebService.DeleteShipmentRequest()
                        {
                            shipmentIdentificationNumber = vrcShipment.dhl_shipmentid,
                            dispatchIdentificationNumber = vrlDhlOrderId
                        };

                        using (var vrlClient = new Cl_DHLWebService.DHL24WebapiService())
                        {
                            var vrlResponse = vrlClient.deleteShipment(vrcDhlHelper.GetAuthorizationData(vrcShipment.sh_CourierAccountId.Value), vrlRequest);

                            if (vrlResponse != null)
                            {
                                // result is a nullable bool; both null and false are treated as
                                // failure, and the service's error text becomes the exception
                                // message.
                                if (vrlResponse.result != null && vrlResponse.result.Value)
                                {
                                    vrlResult = true;
                                }
                                else
                                {

                                    throw new Exception(vrlResponse.error);
                                }
                            }
                            else
                            {
                                throw new Exception("Usunięcie przesyłki nie powiodło się.");
                            }
                        }
                    }
                    else if (vrcShipment.sh_par_type == (int)E_DHLParcel.LM || vrcShipment.sh_par_type == (int)E_DHLParcel.SP)
                    {
                        using (var vrlClient = new Cl_DHLPointWebService.ServicePointMethodsService())
                        {
                            Cl_DHLPointWebService.DeleteShipmentStructure vrlRequest = new Cl_DHLPointWebService.DeleteShipmentStructure()
                            {
                                authData = vrcDhlHelper.GetAuthorizationDataStructure(vrcShipment.sh_CourierAccountId.Value),
                                shipment = vrcShipment.dhl_shipmentid
                            };

                            Cl_DHLPointWebService.DeleteShipmentResponseStructure vrlResponse = vrlClient.deleteShipment(vrlRequest);

                            if (vrlResponse != null)
                            {
                                // The service-point service reports success through an exact,
                                // case-sensitive "OK" status string.
                                if (vrlResponse.status == "OK")
                                {
                                    vrlResult = true;
                                }
                                else
                                {
                                    throw new Exception("Usunięcie przesyłki nie powiodło się.");
                                }
                            }
                            else
                            {
                                throw new Exception("Usunięcie przesyłki nie powiodło się.");
                            }
                        }
                    }
                    else
                    {
                        // Parcel type None has no remote shipment to delete, so it goes to the
                        // same failure path and prompt.
                        throw new Exception("Usunięcie przesyłki nie powiodło się.");
                    }
                }

            }
            catch (Exception e)
            {
                vrcEventManager.AddEvent(
                    new ClE_Event
                    {
                        EventType = E_EventType.Error,
                        Message = e.Message,
                        ObjectName = vrcShipment.sh_fullnumber,
                        Operation = Properties.Resources.cnsOperationDelete,
                        Courier = Properties.Resources.cnsDHL,
                        ShipmentStatus = vrcShipment.sh_status
                    });

                // With messages on, the user is asked whether to mark the shipment deleted locally
                // although the remote delete failed. Yes continues to the Deleted status.
                if (vrcShowMessages && ShippingCommon.Cl_Common.Messages.Question("Przesyłki nie można usunąć w systemie DHL. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?"))
                {
                    vrlResult = true;
                }
                else
                {
                    vrlResult = false;
                }
            }

            // Runs both after a remote success and after a forced local delete, so both set
            // Deleted and log success.
            if (vrlResult)
            {
                vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;

                vrcEventManager.AddEvent(
                    new ClE_Event
                    {
                        EventType = E_EventType.Message,
                        Message = Properties.Resources.cnsOperationSucceded,
                        Operation = Properties.Resources.cnsOperationDelete,
                        ObjectName = vrcShipment.sh_fullnumber,
                        Courier = Properties.Resources.cnsDHL,
                        ShipmentStatus = vrcShipment.sh_status
                    });
            }

            return vrlResult;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Makes one tracking call and walks its events in order. DOR maps to Delivered and AN to
        /// Error; other codes are ignored. Later events overwrite earlier ones, so events [AN, DOR]
        /// on a Sent shipment end as Delivered, with both steps counting as changes. A response
        /// with no events returns false and logs nothing.
        /// </summary>
        private bool CheckShipmentStatus()
        {
            bool vrlResult = false;

            var vrlStatus = vrcShipment.StatusEnum;

            using (var vrlClient = new Cl_DHLWebService.DHL24WebapiService())
            {
                Cl_DHLWebService.TrackAndTraceResponse vrlResponse = vrlClient.getTrackAndTraceInfo(
                    vrcDhlHelper.GetAuthorizationData(vrcShipment.sh_CourierAccountId.Value),
                    vrcShipment.dhl_shipmentid);

                if (vrlResponse.events != null && vrlResponse.events.Any())
                {
                    var vrlEvents = vrlResponse.events.ToList();

                    foreach (var vrpEvent in vrlEvents)
                    {
                        var vrlDhlShipmentStatus = vrcDhlHelper.GetDHLShipmentStatus(vrpEvent.status);

                        if (vrlDhlShipmentStatus == E_DHLShipmentStatus.DOR)
                        {
                            // The comparison is against the current status, which an earlier event
                            // in this loop may already have set. A repeated DOR therefore does not
                            // count as a second change.
                            if (vrcShipment.StatusEnum != E_ShipmentStatus.Delivered)
                            {
                                vrcShipment.sh_status = (int)E_ShipmentStatus.Delivered;
                                vrlResult = true;
                            }
                        }
                        else if (vrlDhlShipmentStatus == E_DHLShipmentStatus.AN)
                        {
                            if (vrcShipment.StatusEnum != E_ShipmentStatus.Error)
                            {
                                vrcShipment.sh_status = (int)E_ShipmentStatus.Error;
                                vrlResult = true;
                            }
                        }
                    }

                    // The message shows the last event whatever its code, with a prefix that tells
                    // whether the status changed.
                    vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = E_EventType.Message,
                            Message = GetStatusText(vrlEvents.Last(), vrlResult),
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = Properties.Resources.cnsOperationCheckStatus,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Builds the text "prefix: description. Terminal: terminal. Data: timestamp". The prefix
        /// means "new shipment status" when vrpChanged is true and "last shipment status"
        /// otherwise.
        /// </summary>
        private string GetStatusText(Cl_DHLWebService.TrackAndTraceEvent vrpEvent, bool vrpChanged)
        {
            string vrlResult = string.Empty;

            string vrlPrefix = string.Empty;

            if (vrpChanged)
            {
                vrlPrefix = "Nowy status przesyłki";
            }
            else
            {
                vrlPrefix = "Ostatni status przesyłki";
            }

            vrlResult = $"{vrlPrefix}: {vrpEvent.description}. Terminal: {vrpEvent.terminal}. Data: {vrpEvent.timestamp}";

            return vrlResult;
        }

        /// <summary>
        /// Shared event builder that fills in the shipment number, the DHL courier name and the
        /// shipment's status at the time of logging.
        /// </summary>
        private void AddEvent(string vrpMessage, string vrpOperation, E_EventType vrpType)
        {
            vrcEventManager.AddEvent(
                        new ClE_Event
                        {
                            EventType = vrpType,
                            Message = vrpMessage,
                            ObjectName = vrcShipment.sh_fullnumber,
                            Operation = vrpOperation,
                            Courier = Properties.Resources.cnsDHL,
                            ShipmentStatus = vrcShipment.sh_status
                        });
        }
        #endregion
    }
}
