/*
 * Carries out DHL courier operations on shipment records: ordering a pickup for several shipments,
 * notifying DHL of a single shipment, and reporting that dispatch-confirmation printing is not
 * available. Each public method records its outcome as events in one shared Cl_CourierEventManager
 * and returns that manager's EventManager. Notification picks one of two DHL web services by the
 * shipment's parcel type. It builds the matching request from the shipment, its parcels and its
 * courier account, and stores the returned shipment number. On a rejected date it may ask the user
 * for a new one taken from the error text and retry. Ordering a pickup needs every shipment to be
 * notified already, Accepted, and on one account; their waybill numbers are sent in one request.
 */
using Shipping.API.Validation.DHL;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.DHL;
using Shipping.Application.Shared.DHL.Parcel.Enumeration;
using Shipping.Cl_DHLPointWebService;
using Shipping.Cl_DHLWebService;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.DHL.API;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.CourierOperation.CourierMethod.Validator;
using Shipping.Model;
using Shipping.Properties;
using Shipping.Resources.Errors;
using Shipping.DAL;
using Shipping.Utilities.DHL;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.Exceptions;
using Shipping.Utilities;
using Shipping.View;
using Shipping.Context;
using ShippingCommon;
using static ShippingCommon.Cl_Common;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using elmeTia.Utilities;
using Shipping.DAL.Dtos.Output;
using Polly;

namespace Shipping.CourierOperation.CourierMethod.DHL
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
	/// Klasa wywylające metody celem wykonania operacji na akcjach DHL
    /// </summary>
    public class Cl_DHLMethods : I_CourierMethods
    {
        /// <summary>
        /// Checks run by OrderCourierBulk before a pickup is ordered: that the shipments fit this
        /// courier and that they have an allowed status.
        /// </summary>
        private Cl_CourierMethodValidator<tb_cur_ShipmentDHL> _validator;
        /// <summary>
        /// Created for the DHL courier type. Every operation adds its success and error events
        /// here, and the public methods return its EventManager, so the caller sees the results of
        /// all calls made on this instance.
        /// </summary>
        private Cl_CourierEventManager _courierEventManager;
        /// <summary>
        /// Sends the courier pickup order in OrderCourierBulk.
        /// </summary>
        private Cl_DHLAPIMapper _DHLAPIMapper;
        /// <summary>
        /// Supplies account-dependent data for both services: authorization data, shipper address,
        /// payer and payment settings, product type, label type, size conversion and piece type
        /// names.
        /// </summary>
        private Cl_DHLWebServiceHelper _dhlHelper;
        /// <summary>
        /// Compares the services requested for a Polish shipment with those DHL reports for the
        /// receiver's postal code.
        /// </summary>
        private Cl_DHLServiceValidator _dhlServiceValidator;

        /// <summary>
        /// When true, a notification failing on a rejected shipment date may show a yes/no question
        /// and a date picker; when false the error is only recorded as an event.
        /// </summary>
        private bool _showMessages;

        /// <summary>
		/// Konstruktor
        /// </summary>
		/// <param name="showMessages">Wskazuje czy wyświetlać komunikaty</param>
        public Cl_DHLMethods(Boolean showMessages = false)
        {
            _validator = new Cl_CourierMethodValidator<tb_cur_ShipmentDHL>();
            _courierEventManager = new Cl_CourierEventManager(ECourierType.DHL);
            _DHLAPIMapper = new Cl_DHLAPIMapper();
            _dhlHelper = new Cl_DHLWebServiceHelper();
            _dhlServiceValidator = new Cl_DHLServiceValidator();

            // Defaults to false, so callers that omit the argument get no dialogs.
            _showMessages = showMessages;
        }

        /// <summary>
        /// Pobranie menadżera zdarzeń dla kuriera
        /// </summary>
        /// <returns>Menadżer zdarzeń</returns>
        public Cl_EventManager GetEventManager()
        {
            return _courierEventManager.EventManager;
        }

        /// <summary>
        /// Zamawianie kuriera dla przesyłek
        /// </summary>
        /// <param name="vrpShipments">Lista zaznaczonych przesyłek</param>
        /// <returns>Menadżer zdarzeń</returns>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            //Pobranie danych z przesyłek dla komunikatu
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
            // Only ArgumentException is turned into an error event. Any other exception, such as
            // InvalidOperationException from a shipment without a courier account id, leaves the
            // method, and SaveChanges is not reached.
            try
            {
                // Rejecting an empty selection first guarantees that the Min and Single calls
                // below have at least one element.
                if (vrpShipments == null || !vrpShipments.Any())
                    throw new ArgumentException(ErrorMessageResources.NoSelectedShipment.ToString());

                // Both validators run on the raw list before the cast. The allowed status list
                // holds only Accepted, the status the notify paths set on success.
                _validator.CheckShipmentsToFitCourier(vrpShipments);
                _validator.CheckSuitableStatus(new List<E_ShipmentStatus>() { E_ShipmentStatus.Accepted }, vrpShipments);
                // Cast is lazy: a shipment that is not a tb_cur_ShipmentDHL throws
                // InvalidCastException when the sequence is first enumerated in CheckShipmentsIds,
                // not here.
                var shipments = vrpShipments.Cast<tb_cur_ShipmentDHL>();

                // Every shipment must already carry a DHL shipment id from notification; all
                // missing ones are reported together in one error.
                CheckShipmentsIds(shipments);
                // At least one dated shipment is required because Min over nullable dates skips
                // nulls and would return null for an all-null set, making .Value throw.
                if (!shipments.Any(x => x.dhl_shipmentdate.HasValue))
                {
                    throw new ArgumentException("Brak poprawnej daty nadania.");
                }

                // The pickup is ordered for the earliest shipment date; for example, shipments
                // dated Tuesday and Thursday give Tuesday.
                DateTime vrlOrderDate = shipments.Min(x => x.dhl_shipmentdate).Value;

                // Distinct reduces shipments sharing one account to a single id, so a count of one
                // means a common account.
                var accountsIds = vrpShipments.Select(x => x.sh_CourierAccountId.Value).Distinct();
                // The account id is taken only when all shipments share one account. Otherwise it
                // stays null and the check that follows reports the error.
                int? accountId = accountsIds.Count() == 1 ? accountsIds.Single() : (int?)null;

                if (!accountId.HasValue)
                {
                    throw new ArgumentException("Przesyłki muszą posiadać to samo konto wysyłki");
                }

                // Authorization is built for the single shared account. The reception window comes
                // from the global shipping parameters, and an empty special-information text is
                // sent.
                Cl_DHLWebService.AuthData vrlAuthorizationData = new Cl_DHLWebServiceHelper().GetAuthorizationData(accountId.Value);
                string vrlReceptionFrom = ShippingCommon.Cl_Common.ShippingParameters.DHLReceptionFrom;
                string vrlReceptionto = ShippingCommon.Cl_Common.ShippingParameters.DHLReceptionTo;
                string vrlSpecialInformation = String.Empty;

                //Lista z numerami nadań
                String[] pieceList = GetDHLShipmentIdList(vrpShipments.ToList());

                //Zamawianie kuriera w serwisie WebAPI kuriera
                String[] vrlCourierOrderNumber = _DHLAPIMapper.OrderCourier(vrlAuthorizationData, vrlOrderDate, vrlReceptionFrom, vrlReceptionto, vrlSpecialInformation, pieceList,null, false);

                //Zmiana statusu przesyłek na zamówiony kurier
                foreach (tb_cur_Shipment item in vrpShipments)
                {
                    (item as tb_cur_ShipmentDHL).dhl_orderid = vrlCourierOrderNumber[0];
                    // Each shipment gets the first order number returned by the service and the
                    // CourierOrdered status. The waybill numbers were sent in the same order as
                    // vrpShipments.
                    item.sh_status = (Int16)E_ShipmentStatus.CourierOrdered;
                }

                //Dodawanie zdarzenie dla głównej paczki
                _courierEventManager.AddEvent(Properties.Resources.cnsOperationSucceded, vrlEventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, E_ShipmentStatus.CourierOrdered, E_EventType.Message);

                // Saving happens only after the order call returned and all shipments were
                // updated, so a failed order persists nothing from this method.
                Cl_Model.Instance.SaveChanges();
            }
            catch (ArgumentException ex)
            {
                // The status in the event comes from the data captured before the try block, so it
                // shows the shipments' status from before the attempt.
                _courierEventManager.AddEvent(ex.Message, vrlEventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, vrlEventData.ShipmentStatus, E_EventType.Error);
            }
            return _courierEventManager.EventManager;
        }

        /// <summary>
        /// Drukowanie potwierdzenia nadania dla kuriera DHL
        /// </summary>
        /// <param name="vrpShipments">Lista zaznaczonych przesyłek</param>
        /// <returns>Menadżer zdarzeń</returns>
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            ClE_EventData vrlEventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);
            // No DHL call is made; the selected shipments only receive an operation-not-available
            // error event.
            _courierEventManager.AddEvent(Resources.cnsOperationNotAvaliable, vrlEventData.FullShipmentNumber, Resources.cnsOperationPrintDispatchConfirmation, vrlEventData.ShipmentStatus, E_EventType.Error);
            return _courierEventManager.EventManager;
        }

        /// <summary>
        /// Awizacja przesyłki DHL
        /// </summary>
        /// <param name="shipment">Zaznaczona przesyłka do awizacji</param>
        /// <param name="vrpShipmentDate">Data nadania wstawiana zawczasu gdyby DHL przyszpieszyl datę nadania</param>
        /// <returns>Jeżeli awizuje zwraca true jeżeli nie zwraca false</returns>
        public Boolean Notification(tb_cur_ShipmentDHL shipment, string vrpShipmentDate = null, string vrpReferenceNumber = "")
        {
            // Stays false unless a notify helper or the date retry reports success. A false result
            // at the end marks the shipment NotificationError and saves it.
            Boolean wasNotified = false;

            try
            {
                // Shipments without parcels are rejected before any service call. The same applies
                // to shipments without a stored date, even when a date is passed in. Both
                // exceptions fall into the general catch below.
                if (!shipment.tb_cur_Parcel.Any())
                {
                    throw new InvalidOperationException(Resources.cnsNoParcelsException);
                }

                if (!shipment.dhl_shipmentdate.HasValue)
                {
                    throw new InvalidOperationException("Brak poprawnej daty nadania.");
                }

                // The point products LM and SP (parcel-machine accounts) go through the parcel-point
                // service, where their labels and deletion go too; every other DHL product (AH,
                // 09, 12, PI) through the DHL24 service. No product fails.
                if (shipment.sh_par_type == (int)E_DHLParcel.AH || shipment.sh_par_type == (int)E_DHLParcel.DHL09 ||
                    shipment.sh_par_type == (int)E_DHLParcel.DHL12 || shipment.sh_par_type == (int)E_DHLParcel.PI)
                {
                    // DHL24 path: the full request is built first and then sent together with the
                    // postal-code check.
                    ShipmentFullData vrlShipment = FillShipmentFullData(shipment, vrpShipmentDate);
                    wasNotified = NotifyDHL24(shipment, wasNotified, vrlShipment);
                }
                else if (shipment.sh_par_type == (int)E_DHLParcel.LM || shipment.sh_par_type == (int)E_DHLParcel.SP)
                {
                    // Parcel-point path: in the built structure SP becomes SERVICE_POINT and LM
                    // becomes DOMESTIC_STANDARD.
                    CreateShipmentStructure vrlShipment = FillShipmentStructure(shipment, vrpShipmentDate);
                    wasNotified = NotifyServicePoint(shipment, wasNotified, vrlShipment);
                }
                else
                {
                    // Any other parcel type reaches the general catch. No dates are extracted from
                    // this message, so it is only recorded, and the shipment gets
                    // NotificationError.
                    throw new InvalidOperationException("Nie udało się zaawizować przesyłki.");
                }
            }
            catch (UnavailablePostalCodeServiceException ex)
            {
                // Postal-code service problems are recorded without offering a new date, because
                // this catch comes before the general one.
                _courierEventManager.AddEvent(FormatMessageText(ex.Message), shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                wasNotified = false;
            }
            catch (Exception ex)
            {
                bool vrlAddError = false;

                // Dates are extracted only when the message says the shipment date is invalid.
                // Otherwise the list is empty and the error is simply recorded.
                var vrlAvaliableDates = CheckForValidDates(ex.Message);

                // The prompt needs all four conditions: a first attempt (no date passed in),
                // messages enabled, at least one date found, and a yes answer. The retry passes
                // the chosen date, so a second rejection records the error instead of asking
                // again.
                if (vrpShipmentDate == null && _showMessages && vrlAvaliableDates.Count() > 0 && ShippingCommon.Cl_Common.Messages.Question("Wskazana data nadania jest błędna. Wybrać nową datę nadania?"))
                {
                    var vrlNewShipmentDate = SelectShipmentDate(vrlAvaliableDates);

                    if (vrlNewShipmentDate != null)
                    {
                        // The recursive call records its own events and status, and its result
                        // becomes this call's result.
                        wasNotified = Notification(shipment, vrlNewShipmentDate, null);
                    }
                    else
                    {
                        // Cancelling the date picker records the original error.
                        vrlAddError = true;
                    }
                }
                else
                {
                    vrlAddError = true;
                }

                if (vrlAddError)
                {
                    _courierEventManager.AddEvent(FormatMessageText(ex.Message), shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                    wasNotified = false;
                }
            }

            // SaveChanges is called here only on failure. After a success, the Accepted status and
            // ids set by the helpers are not saved by this method.
            if (!wasNotified)
            {
                shipment.sh_status = (Int16)E_ShipmentStatus.NotificationError;
                Cl_Model.Instance.SaveChanges();
            }

            return wasNotified;
        }

        /// <summary>
        /// Sends the parcel-point request. When the service returns, the response's shipment number
        /// is stored as both DHL shipment id and waybill number, and the shipment is marked
        /// Accepted. vrlNotified arrives false from Notification and is returned true once a
        /// response arrives. A service exception leaves before any field changes and goes to
        /// Notification's catch. vrpShipment must be a CreateShipmentStructure; otherwise the
        /// as-cast yields null.
        /// </summary>
        private bool NotifyServicePoint(tb_cur_ShipmentDHL shipment, bool vrlNotified, object vrpShipment)
        {
            CreateShipmentStructure vrlShipmentStructure = vrpShipment as CreateShipmentStructure;

            using (ServicePointMethodsService vrlPointWebService = new ServicePointMethodsService())
            {
                CreateShipmentResponseStructure response = vrlPointWebService.createShipment(vrlShipmentStructure);
                // The stored date is the one actually sent, which may be the date the user chose
                // after a rejection.
                shipment.dhl_shipmentdate = Convert.ToDateTime(vrlShipmentStructure.shipmentData.shipmentInfo.shipmentDate);
                shipment.dhl_shipmentid = response.shipmentNumber;
                shipment.sh_waybillnumber = response.shipmentNumber;
                shipment.sh_status = (Int16)E_ShipmentStatus.Accepted;
                _courierEventManager.AddEvent(Resources.cnsStatusChanged, shipment.sh_fullnumber, Resources.cnsOperationCheckStatus, shipment.StatusEnum, E_EventType.Message);
                vrlNotified = true;
                // Saving the document information is secondary: its failure is recorded only as a
                // message event and does not undo the notification.
                try
                {
                    Cl_DocumentShipmentInformation vrlDocumetInformation = new Cl_DocumentShipmentInformation(shipment);
                    vrlDocumetInformation.SaveDocumentShipmentInformation();
                }
                catch (Exception ex)
                {
                    _courierEventManager.AddEvent(FormatMessageText(ex.Message), shipment.sh_fullnumber, Resources.cnsOperationCheckStatus, shipment.StatusEnum, E_EventType.Message);
                }
            }

            return vrlNotified;
        }

        /// <summary>
        /// Builds the parcel-point request. It holds account authorization, shipper address and
        /// contact from the courier account, and the receiver from the shipment. It also sets
        /// service type, date, reception hours, special services and pieces, plus shipper-paid
        /// bank-transfer billing on the account's DecryptedAdditionalParam1. Requires
        /// sh_CourierAccountId and a loaded Account.
        /// </summary>
        private CreateShipmentStructure FillShipmentStructure(tb_cur_ShipmentDHL shipment, string vrpShipmentDate)
        {
            CreateShipmentStructure vrlShipmentStructure = new CreateShipmentStructure();

            //Pobranie danych autoryzacji
            vrlShipmentStructure.authData = _dhlHelper.GetAuthorizationDataStructure(shipment.sh_CourierAccountId.Value);
            vrlShipmentStructure.shipmentData = new ShipmentStructure();
            vrlShipmentStructure.shipmentData.ship = new ShipStructure();

            // The receiver's chosen point goes into servicePointAccountNumber.
            vrlShipmentStructure.shipmentData.ship.servicePointAccountNumber = shipment.dhl_deliverypoint;
            //Dane nadawcy
            vrlShipmentStructure.shipmentData.ship.shipper = new FullAddressDataStructure();
            vrlShipmentStructure.shipmentData.ship.shipper.address = GetShipperAddressStructure(shipment);
            vrlShipmentStructure.shipmentData.ship.shipper.contact = new ContactStructure();
            // The account's company name serves as the contact person, and the same e-mail, name
            // and phone fill both contact and preaviso.
            vrlShipmentStructure.shipmentData.ship.shipper.contact.emailAddress = shipment.Account.SenderEmail;
            vrlShipmentStructure.shipmentData.ship.shipper.contact.personName = shipment.Account.Company;
            vrlShipmentStructure.shipmentData.ship.shipper.contact.phoneNumber = shipment.Account.SenderPhone;
            vrlShipmentStructure.shipmentData.ship.shipper.preaviso = new PreavisoStructure();
            vrlShipmentStructure.shipmentData.ship.shipper.preaviso.emailAddress = shipment.Account.SenderEmail;
            vrlShipmentStructure.shipmentData.ship.shipper.preaviso.personName = shipment.Account.Company;
            vrlShipmentStructure.shipmentData.ship.shipper.preaviso.phoneNumber = shipment.Account.SenderPhone;

            //Dane odbiorcy
            vrlShipmentStructure.shipmentData.ship.receiver = new ReceiverDataStructure();

            vrlShipmentStructure.shipmentData.ship.receiver.address = GetReceiverAddressStructure(shipment);
            vrlShipmentStructure.shipmentData.ship.receiver.contact = new ContactStructure();
            vrlShipmentStructure.shipmentData.ship.receiver.contact.emailAddress = shipment.sh_rec_mail;
            // The receiver name is the company when one is set, otherwise first and last name
            // joined by a space; contact and preaviso use the same rule.
            vrlShipmentStructure.shipmentData.ship.receiver.contact.personName = string.IsNullOrEmpty(shipment.sh_rec_company) ?
                                                                                 shipment.sh_rec_firstname + " " + shipment.sh_rec_lastname :
                                                                                 shipment.sh_rec_company;
            vrlShipmentStructure.shipmentData.ship.receiver.contact.phoneNumber = shipment.sh_rec_mobile;
            vrlShipmentStructure.shipmentData.ship.receiver.preaviso = new PreavisoStructure();
            vrlShipmentStructure.shipmentData.ship.receiver.preaviso.emailAddress = shipment.sh_rec_mail;
            vrlShipmentStructure.shipmentData.ship.receiver.preaviso.personName = string.IsNullOrEmpty(shipment.sh_rec_company) ?
                                                                                 shipment.sh_rec_firstname + " " + shipment.sh_rec_lastname :
                                                                                 shipment.sh_rec_company;
            vrlShipmentStructure.shipmentData.ship.receiver.preaviso.phoneNumber = shipment.sh_rec_mobile;
            //Dane przesyłki
            vrlShipmentStructure.shipmentData.shipmentInfo = new ShipmentInfoStructure();
            // Only SP maps to SERVICE_POINT; LM, the other type routed here, is sent as
            // DOMESTIC_STANDARD.
            vrlShipmentStructure.shipmentData.shipmentInfo.serviceType = shipment.sh_par_type == (int)E_DHLParcel.SP ? "SERVICE_POINT" : "DOMESTIC_STANDARD";
            // A date passed in overrides the stored one. The stored date is formatted yyyy-MM-dd,
            // the same shape CheckForValidDates extracts from errors.
            if (vrpShipmentDate != null)
            {
                vrlShipmentStructure.shipmentData.shipmentInfo.shipmentDate = vrpShipmentDate;
            }
            else
            {
                vrlShipmentStructure.shipmentData.shipmentInfo.shipmentDate = shipment.dhl_shipmentdate.Value.ToString("yyyy-MM-dd");
            }
            vrlShipmentStructure.shipmentData.shipmentInfo.shipmentStartHour = ShippingCommon.Cl_Common.ShippingParameters.DHLReceptionFrom;
            vrlShipmentStructure.shipmentData.shipmentInfo.shipmentEndHour = ShippingCommon.Cl_Common.ShippingParameters.DHLReceptionTo;
            vrlShipmentStructure.shipmentData.shipmentInfo.labelType = _dhlHelper.GetLabelTypeToPrint();
            // Null when the shipment has neither a positive COD amount nor a positive goods value.
            vrlShipmentStructure.shipmentData.shipmentInfo.specialServices = GetSpecialServices(shipment);
            vrlShipmentStructure.shipmentData.shipmentInfo.billing = null;
            vrlShipmentStructure.shipmentData.shipmentInfo.dropOffType = "REGULAR_PICKUP";
            vrlShipmentStructure.shipmentData.pieceList = GetPieceStructure(shipment);
            vrlShipmentStructure.shipmentData.content = shipment.dhl_content;
            vrlShipmentStructure.shipmentData.reference = shipment.dhl_codreference;
            vrlShipmentStructure.shipmentData.shipmentInfo.billing = new BillingStructure();
            vrlShipmentStructure.shipmentData.shipmentInfo.billing.shippingPaymentType = "SHIPPER";
            vrlShipmentStructure.shipmentData.shipmentInfo.billing.billingAccountNumber = shipment.Account.DecryptedAdditionalParam1;
            vrlShipmentStructure.shipmentData.shipmentInfo.billing.paymentType = "BANK_TRANSFER";
            return vrlShipmentStructure;
        }

        /// <summary>
        /// Creates one piece per parcel, with quantity 1 and the parcel id as blpPieceId. par_type
        /// 5 becomes ENVELOPE and anything else PACKAGE. Only packages get dimensions and weight,
        /// and those must be set because .Value throws on null.
        /// </summary>
        private PieceStructure[] GetPieceStructure(tb_cur_ShipmentDHL shipment)
        {
            List<PieceStructure> vrlPieceStructurList = new List<PieceStructure>();

            //Przypisywanie paczek
            foreach (tb_cur_Parcel parcel in shipment.tb_cur_Parcel)
            {
                PieceStructure vrlPieceStructure = new PieceStructure
                {
                    type = parcel.par_type == 5 ? "ENVELOPE" : "PACKAGE",
                    quantity = 1,
                    blpPieceId = parcel.par_id.ToString()
                };

                if (vrlPieceStructure.type == "PACKAGE")
                {
                    // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to
                    // the even number: 2.5 becomes 2, 3.5 becomes 4, 2.6 becomes 3.
                    vrlPieceStructure.height = Convert.ToInt32(parcel.par_height.Value);
                    vrlPieceStructure.weight = Convert.ToInt32(parcel.par_weight.Value);
                    vrlPieceStructure.lenght = Convert.ToInt32(parcel.par_length.Value);
                    vrlPieceStructure.width = Convert.ToInt32(parcel.par_width.Value);
                }
                vrlPieceStructure.nonStandard = parcel.par_nonstandard;
                vrlPieceStructurList.Add(vrlPieceStructure);
            }

            return vrlPieceStructurList.ToArray();
        }

        private ServiceStructure[] GetSpecialServices(tb_cur_ShipmentDHL shipment)
        {
            List<ServiceStructure> vrlServices = new List<ServiceStructure>();
            // COD is added only for a positive amount. ToString uses the current culture, so a
            // comma separator is swapped for a dot: 12,50 becomes 12.50.
            if (shipment.dhl_cashondelivery.HasValue)
            {
                if (shipment.dhl_cashondelivery.Value > 0)
                {
                    vrlServices.Add(new ServiceStructure()
                    {
                        serviceType = "COD",
                        serviceValue = shipment.dhl_cashondelivery.Value.ToString().Replace(",", "."),
                        collectOnDeliveryForm = "BANK_TRANSFER"
                    });
                }
            }

            // Insurance (UBEZP) follows the same rule, using the goods value.
            if (shipment.dhl_goodsvalue.HasValue)
            {
                if (shipment.dhl_goodsvalue.Value > 0)
                {
                    vrlServices.Add(new ServiceStructure()
                    {
                        serviceType = "UBEZP",
                        serviceValue = shipment.dhl_goodsvalue.Value.ToString().Replace(",", ".")
                    });
                }
            }

            // An empty list becomes null rather than an empty array.
            if (!vrlServices.Any())
            {
                return null;
            }
            else
            {
                return vrlServices.ToArray();
            }
        }

        /// <summary>
        /// The name uses the same company-or-full-name rule as the contact. Hyphens are removed
        /// from the postal code, so 12-345 becomes 12345; sh_rec_postcode must not be null.
        /// </summary>
        private ReceiverAddressStructure GetReceiverAddressStructure(tb_cur_ShipmentDHL shipment)
        {
            return new ReceiverAddressStructure
            {
                city = shipment.sh_rec_city,
                houseNumber = shipment.sh_rec_house,
                apartmentNumber = shipment.sh_rec_flat,
                name = string.IsNullOrEmpty(shipment.sh_rec_company) ?
                       shipment.sh_rec_firstname + " " + shipment.sh_rec_lastname :
                       shipment.sh_rec_company,
                postcode = shipment.sh_rec_postcode.Replace("-", ""),
                street = shipment.sh_rec_street
            };
        }

        /// <summary>
        /// Copies the shipper address that the helper builds for the account into the parcel-point
        /// address type, removing hyphens from the postal code.
        /// </summary>
        private AddressStructure GetShipperAddressStructure(tb_cur_ShipmentDHL shipment)
        {
            AddressData vrlRecipientAddress = _dhlHelper.GetShipperAddress(shipment.sh_CourierAccountId.Value);
            return new AddressStructure
            {
                city = vrlRecipientAddress.city,
                houseNumber = vrlRecipientAddress.houseNumber,
                apartmentNumber = vrlRecipientAddress.apartmentNumber,
                name = vrlRecipientAddress.name,
                postcode = vrlRecipientAddress.postalCode.Replace("-", "").Replace("-", ""),
                street = vrlRecipientAddress.street
            };
        }
        /// <summary>
        /// Sends one ShipmentFullData to the DHL24 service. On a non-null answer it stores the
        /// first returned shipment id as both DHL shipment id and waybill number, sets Accepted and
        /// returns true. A null answer returns vrlNotified unchanged, which is false when called
        /// from Notification. A service exception goes to Notification's catch.
        /// </summary>
        private bool NotifyDHL24(tb_cur_ShipmentDHL shipment, bool vrlNotified, object vrpShipment)
        {
            ShipmentFullData vrlShipment = vrpShipment as ShipmentFullData;
            using (DHL24WebapiService vrlDhlService = new DHL24WebapiService())
            {
                // Postal-code services are checked only for Polish receivers, before
                // createShipments, using the same date as the request.
                if (shipment.CountryIsoCode == E_Country.PL.ToString())
                {
                    ValidatePostCodeServices(vrlShipment.service, vrlDhlService, shipment, vrlShipment.shipmentDate);
                }

                var vrlAuth = _dhlHelper.GetAuthorizationData(shipment.sh_CourierAccountId.Value);
                ShipmentBasicData[] vrlNotification = vrlDhlService.createShipments(vrlAuth, new ShipmentFullData[] { vrlShipment });

                if (vrlNotification != null)
                {
                    // The date kept is the one sent, which may be the user's choice after a
                    // rejection.
                    shipment.dhl_shipmentdate = Convert.ToDateTime(vrlShipment.shipmentDate);
                    shipment.dhl_shipmentid = vrlNotification[0].shipmentId;
                    shipment.sh_waybillnumber = vrlNotification[0].shipmentId;
                    shipment.sh_status = (Int16)E_ShipmentStatus.Accepted;
                    _courierEventManager.AddEvent(Resources.cnsStatusChanged, shipment.sh_fullnumber, Resources.cnsOperationCheckStatus, shipment.StatusEnum, E_EventType.Message);
                    vrlNotified = true;

                    // A failure while saving document information is recorded only as a message
                    // event; the shipment stays notified.
                    try
                    {
                        Cl_DocumentShipmentInformation vrlDocumetInformation = new Cl_DocumentShipmentInformation(shipment);
                        vrlDocumetInformation.SaveDocumentShipmentInformation();
                    }
                    catch (Exception ex)
                    {
                        _courierEventManager.AddEvent(FormatMessageText(ex.Message), shipment.sh_fullnumber, Resources.cnsOperationCheckStatus, shipment.StatusEnum, E_EventType.Message);
                    }
                }
            }
            return vrlNotified;
        }

        /// <summary>
        /// Builds the DHL24 request from the shipment. It holds the shipper from the account,
        /// receiver, pieces, payment, date and services, the trimmed content and note, and the
        /// global skip-restriction-check flag.
        /// </summary>
        private ShipmentFullData FillShipmentFullData(tb_cur_ShipmentDHL shipment, string vrpShipmentDate)
        {
            ShipmentFullData vrlShipment = new ShipmentFullData();
            vrlShipment.shipper = _dhlHelper.GetShipperAddress(shipment.sh_CourierAccountId.Value);
            vrlShipment.receiver = GetReceiverAddress(shipment);
            vrlShipment.pieceList = GetPieceList(shipment);
            vrlShipment.payment = GetPaymentData(shipment);
            // A date passed in overrides the stored date, which is formatted yyyy-MM-dd.
            if (vrpShipmentDate != null)
            {
                vrlShipment.shipmentDate = vrpShipmentDate;
            }
            else
            {
                vrlShipment.shipmentDate = shipment.dhl_shipmentdate.Value.ToString("yyyy-MM-dd");
            }
            vrlShipment.service = GetServices(shipment);
            // GetServices must run first because it creates the service object. Saturday pickup is
            // set exactly when the shipment date falls on a Saturday.
            vrlShipment.service.pickupOnSaturday = Convert.ToDateTime(vrlShipment.shipmentDate).DayOfWeek == DayOfWeek.Saturday;
            // Content is cut by Cl_Utilities.TrimString with a limit of 30 and the note with a
            // limit of 100.
            vrlShipment.content = Cl_Utilities.TrimString(shipment.dhl_content, 30);
            vrlShipment.comment = Cl_Utilities.TrimString(shipment.sh_note, 100);
            vrlShipment.skipRestrictionCheck = ShippingCommon.Cl_Common.ShippingParameters.DHLSkipRestrictionCheck;

            return vrlShipment;
        }

        /// <summary>
        /// Shows the extracted dates in a selection dialog. Returns the chosen value after OK,
        /// otherwise null, which makes Notification record the original error.
        /// </summary>
        private String SelectShipmentDate(IEnumerable<string> vrpAvaliableDates)
        {
            String vrlSelectedDate = null;
            using (Frm_SelectValue vrlForm = new Frm_SelectValue(vrpAvaliableDates))
            {
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    vrlSelectedDate = vrlForm.SelectedValue;
                }
            }
            return vrlSelectedDate;
        }

        /// <summary>
        /// When the error contains the invalid-shipment-date phrase, returns every substring shaped
        /// as four digits, hyphen, two digits, hyphen, two digits, in order of appearance; a
        /// message holding two such dates gives two entries. Any other message gives an empty list.
        /// </summary>
        private IEnumerable<string> CheckForValidDates(string vrpError)
        {
            List<string> vrlDates = new List<string>();

            if (vrpError.Contains("Data nadania przesyłki jest niepoprawna"))
            {
                Regex vrlRules = new Regex(@"\d{4}-\d{2}-\d{2}");

                foreach (var vrlDate in vrlRules.Matches(vrpError))
                {
                    vrlDates.Add(vrlDate.ToString());
                }
            }
            return vrlDates;
        }

        /// <summary>
        /// Messages starting with the validation-errors prefix get a line break after every comma,
        /// so each error appears on its own line: "a,b" becomes "a," and "b" on separate lines.
        /// Other messages are returned unchanged.
        /// </summary>
        private String FormatMessageText(String vrpText)
        {
            String vrlText = vrpText;
            if (vrlText.StartsWith("Błędy walidacji przesyłki:"))
            {
                vrlText = vrlText.Replace(",", ",\n");
            }
            return vrlText;
        }

        /// <summary>
        /// Asks DHL24 which services are available at the receiver's postal code on the shipment
        /// date, then lets the service validator compare them with the requested services. The
        /// postcode is trimmed and stripped of hyphens; a null city, street, house or flat is sent
        /// as an empty string. Authorization is built from the shipment's Account.Id.
        /// </summary>
        private void ValidatePostCodeServices(Cl_DHLWebService.ServiceDefinition vrpShipmentServices, DHL24WebapiService vrpDHLApi, tb_cur_Shipment vrpShipment, string vrpShipmentDate)
        {
            PostalCodeServicesResponse vrlPostalSettings = vrpDHLApi.getPostalCodeServices(
                _dhlHelper.GetAuthorizationData(vrpShipment.Account.Id),
                vrpShipment.sh_rec_postcode.Trim().Replace("-", ""),
                vrpShipmentDate,
                vrpShipment.sh_rec_city ?? string.Empty,
                vrpShipment.sh_rec_street ?? string.Empty,
                vrpShipment.sh_rec_house ?? string.Empty,
                vrpShipment.sh_rec_flat ?? string.Empty);

            _dhlServiceValidator.ValidatePostCodeServices(vrpShipmentServices, vrlPostalSettings);
        }

        /// <summary>
        /// Pobranie adresu odbiorcy
        /// </summary>
        private ReceiverAddressData GetReceiverAddress(tb_cur_ShipmentDHL shipment)
        {
            ReceiverAddressData vrlAddress = new ReceiverAddressData();

            // The name is the company cut to 60 characters, or the contact person when no company
            // is set.
            vrlAddress.name = GetCompanyName(shipment);
            vrlAddress.postalCode = shipment.sh_rec_postcode.Replace("-", "");
            vrlAddress.city = shipment.sh_rec_city;
            vrlAddress.street = shipment.sh_rec_street;
            vrlAddress.apartmentNumber = shipment.sh_rec_flat;
            vrlAddress.contactPerson = GetContactPerson(shipment);
            vrlAddress.contactPhone = shipment.sh_rec_mobile;
            vrlAddress.contactEmail = shipment.sh_rec_mail;

            // postnummer is sent only when the shipment has one.
            if (shipment.dhl_postnummer != null)
            {
                vrlAddress.postnummer = shipment.dhl_postnummer;
            }

            // A missing receiver country falls back to 1 before Cl_CountryCode maps it for this
            // courier type.
            int vrlCountry = shipment.sh_rec_country != null ? shipment.sh_rec_country.Value : 1;
            vrlAddress.country = new Cl_CountryCode().GetCountryCode(shipment.CourierType, vrlCountry);

            // When a delivery point is set, it is sent in houseNumber in place of the receiver's
            // house number.
            if (!string.IsNullOrEmpty(shipment.dhl_deliverypoint))
            {
                vrlAddress.houseNumber = shipment.dhl_deliverypoint;
            }
            else
            {
                vrlAddress.houseNumber = shipment.sh_rec_house;
            }

            return vrlAddress;
        }

        private GetNearestServicepointsResponse GetNearestServicepoints(Int32 courierAccountId, String country, String postalCode)
        {
            GetNearestServicepointsRequest vrlRequest = new GetNearestServicepointsRequest()
            {
                country = country,
                postcode = postalCode,
                radius = 25
            };

            using (DHL24WebapiService vrlDhlService = new DHL24WebapiService())
            {
                return vrlDhlService.getNearestServicepoints(_dhlHelper.GetAuthorizationData(courierAccountId), vrlRequest);
            }
        }

        /// <summary>
        /// Starts from the contact person and replaces it with the company name when one is set,
        /// keeping at most 60 characters; a 75-character company name yields its first 60.
        /// </summary>
        private String GetCompanyName(tb_cur_ShipmentDHL shipment)
        {
            string vrlCompany = string.Empty;

            if (string.IsNullOrEmpty(vrlCompany))
            {
                vrlCompany = GetContactPerson(shipment);
            }

            if (!string.IsNullOrEmpty(shipment.sh_rec_company))
            {
                if (shipment.sh_rec_company.Length <= 60)
                {
                    vrlCompany = shipment.sh_rec_company;
                }
                if (shipment.sh_rec_company.Length > 60)
                {
                    vrlCompany = shipment.sh_rec_company.Substring(0, 60);
                }
            }


            return vrlCompany;
        }

        /// <summary>
        /// Payer type and payment method both follow dhl_invoiceto through the helper. The account
        /// number is the shipper SAP the helper gives for the courier account, and a missing cost
        /// centre is sent as an empty string.
        /// </summary>
        private PaymentData GetPaymentData(tb_cur_ShipmentDHL shipment)
        {
            return new PaymentData()
            {
                payerType = _dhlHelper.GetPayerType(shipment.dhl_invoiceto),
                paymentMethod = _dhlHelper.GetPaymentMethod(shipment.dhl_invoiceto),
                accountNumber = _dhlHelper.GetShipperSap(shipment.sh_CourierAccountId.Value),
                costsCenter = shipment.dhl_costscenter ?? string.Empty
            };
        }

        /// <summary>
        /// Maps the shipment's nullable options to DHL24 service flags. A null option counts as
        /// false, COD and insurance are on only for positive amounts, and preaviso comes from a
        /// global parameter rather than the shipment.
        /// </summary>
        private ServiceDefinition GetServices(tb_cur_ShipmentDHL shipment)
        {
            ServiceDefinition vrlServiceDefinition = new ServiceDefinition();
            vrlServiceDefinition.product = _dhlHelper.GetProductType(shipment.sh_par_type);
            vrlServiceDefinition.collectOnDelivery = shipment.dhl_cashondelivery.HasValue && shipment.dhl_cashondelivery.Value > 0;
            // Only when COD is on are its amount, converted from decimal to float, and the
            // helper's COD form filled in.
            if (vrlServiceDefinition.collectOnDelivery.Value)
            {
                vrlServiceDefinition.collectOnDeliveryValue = (float)shipment.dhl_cashondelivery.Value;
                vrlServiceDefinition.collectOnDeliveryForm = _dhlHelper.GetCodForm();
            }

            vrlServiceDefinition.insurance = shipment.dhl_goodsvalue.HasValue && shipment.dhl_goodsvalue.Value > 0;
            // The insurance value is filled in only when insurance is on, likewise converted to
            // float.
            if (vrlServiceDefinition.insurance.Value)
            {
                vrlServiceDefinition.insuranceValue = (float)shipment.dhl_goodsvalue.Value;
            }
            vrlServiceDefinition.returnOnDelivery = shipment.dhl_returnondelivery.HasValue && shipment.dhl_returnondelivery.Value;
            vrlServiceDefinition.proofOfDelivery = shipment.dhl_confirmation.HasValue && shipment.dhl_confirmation.Value;
            vrlServiceDefinition.selfCollect = shipment.dhl_selfreceipt.HasValue && shipment.dhl_selfreceipt.Value;
            vrlServiceDefinition.predeliveryInformation = shipment.dhl_informationbeforedelivery.HasValue && shipment.dhl_informationbeforedelivery.Value;
            vrlServiceDefinition.deliveryOnSaturday = shipment.dhl_deliveryonSaturday.HasValue && shipment.dhl_deliveryonSaturday.Value;
            vrlServiceDefinition.preaviso = ShippingCommon.Cl_Common.ShippingParameters.DHLNotifyReceiverOfShipmentAcceptance;

            return vrlServiceDefinition;
        }

        /// <summary>
        /// Pobranie listy paczek
        /// </summary>
        private PieceDefinition[] GetPieceList(tb_cur_ShipmentDHL shipment)
        {
            List<PieceDefinition> vrlPieceList = new List<PieceDefinition>();

            foreach (tb_cur_Parcel vrlParcel in shipment.tb_cur_Parcel)
            {
                PieceDefinition vrlPieceDefinition = new PieceDefinition();

                // Piece type follows par_packagetype. Dimensions go through the helper's
                // centimetre conversion, and the weight stays null when the parcel has none.
                vrlPieceDefinition.type = GetPieceType(vrlParcel);
                vrlPieceDefinition.width = _dhlHelper.GetSizeInCentimeters(vrlParcel.par_width);
                vrlPieceDefinition.height = _dhlHelper.GetSizeInCentimeters(vrlParcel.par_height);
                vrlPieceDefinition.length = _dhlHelper.GetSizeInCentimeters(vrlParcel.par_length);
                vrlPieceDefinition.weight = GetWeight(vrlParcel.par_weight);
                vrlPieceDefinition.quantity = 1;
                // A null non-standard flag counts as false.
                vrlPieceDefinition.nonStandard = (vrlParcel.par_nonstandard ?? false);

                vrlPieceList.Add(vrlPieceDefinition);
            }

            return vrlPieceList.ToArray();
        }

        /// <summary>
        /// Converts a nullable decimal weight to a nullable float, keeping null for a missing
        /// weight.
        /// </summary>
        private float? GetWeight(decimal? vrpWeight)
        {
            float? vrlWeight = null;
            if (vrpWeight.HasValue)
            {
                vrlWeight = decimal.ToSingle(vrpWeight.Value);
            }
            return vrlWeight;
        }

        /// <summary>
        /// A parcel without a package type is treated as Standard. Otherwise the stored number is
        /// cast to EDHLParcelDimensionType, and a value outside the handled members makes
        /// GetParcelType throw.
        /// </summary>
        private string GetPieceType(tb_cur_Parcel vrpParcel)
        {
            EDHLParcelDimensionType vrlType = EDHLParcelDimensionType.Standard;

            if (vrpParcel.par_packagetype.HasValue)
            {
                vrlType = (EDHLParcelDimensionType)vrpParcel.par_packagetype.Value;
            }

            return GetParcelType(vrlType);
        }

        /// <summary>
        /// Maps dimension types to the helper's piece type names. Any unlisted value throws
        /// ArgumentException, which Notification records as an error event.
        /// </summary>
        private String GetParcelType(EDHLParcelDimensionType vrpType)
        {
            string type = null;

            switch (vrpType)
            {
                case EDHLParcelDimensionType.Standard:
                    type = _dhlHelper.PieceTypePackage;
                    break;

                // Over31, Pallet and Logs all share the pallet piece type.
                case EDHLParcelDimensionType.Over31:
                case EDHLParcelDimensionType.Pallet:
                case EDHLParcelDimensionType.Logs:
                    type = _dhlHelper.PieceTypePallet;
                    break;
                case EDHLParcelDimensionType.Envelope:
                    type = _dhlHelper.PieceTypeEnvelope;
                    break;
                default:
                    throw new ArgumentException("Nieobsługiwany typ paczki");
            }

            return type;
        }

        /// <summary>
        /// Joins first and last name with a space when both are non-empty, otherwise uses whichever
        /// one is non-empty, and returns an empty string when both are empty.
        /// </summary>
        private string GetContactPerson(tb_cur_Shipment shipment)
        {
            string vrlContact = string.Empty;

            if (shipment.sh_rec_firstname != string.Empty && shipment.sh_rec_lastname != string.Empty)
            {
                vrlContact = string.Format("{0} {1}", shipment.sh_rec_firstname, shipment.sh_rec_lastname);
            }
            else if (shipment.sh_rec_firstname != string.Empty)
            {
                vrlContact = shipment.sh_rec_firstname;
            }
            else if (shipment.sh_rec_lastname != string.Empty)
            {
                vrlContact = shipment.sh_rec_lastname;
            }
            return vrlContact;
        }

        /// <summary>
        /// Collects the numbers of all shipments without a DHL shipment id into one text, for
        /// example "12; 15; ". It then throws a single ArgumentException naming them, so every
        /// missing one is reported at once.
        /// </summary>
        private void CheckShipmentsIds(IEnumerable<tb_cur_ShipmentDHL> vrpShipments)
        {
            string vrlShipmentNumbers = string.Empty;
            foreach (tb_cur_ShipmentDHL vrlShipment in vrpShipments)
            {
                if (string.IsNullOrEmpty(vrlShipment.dhl_shipmentid))
                {
                    vrlShipmentNumbers += vrlShipment.sh_number.ToString() + "; ";
                }
            }

            if (!string.IsNullOrEmpty(vrlShipmentNumbers))
            {
                throw new ArgumentException(string.Format("Przesyłki o numerach: {0} nie posiadają numeru nadania.", vrlShipmentNumbers));
            }
        }

        /// <summary>
        /// Returns the waybill numbers in the same order as the shipments. The notify paths store
        /// the same value in the waybill number as in the shipment id that CheckShipmentsIds
        /// requires.
        /// </summary>
        private String[] GetDHLShipmentIdList(List<tb_cur_Shipment> vrpShipments)
        {
            String[] vrlShipmentIdList = new String[vrpShipments.Count];

            for (Int32 i = 0; i < vrpShipments.Count; i++)
            {
                vrlShipmentIdList[i] = vrpShipments[i].sh_waybillnumber;
            }

            return vrlShipmentIdList;
        }
    }
}
