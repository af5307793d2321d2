/*
 * Builds FedEx rate-quote and shipment-creation requests from a stored FedEx shipping profile and
 * a stored order, and posts the shipment requests to the FedEx ship endpoint. The private rate
 * builders only turn the profile's account number and addresses plus the order's destination into
 * a serialized quote body. The two public methods look up the profile and order by ID and company,
 * skipping rows flagged deleted, then pick a request shape from keywords in the requested service
 * name. Each public method gets an OAuth bearer token, posts the JSON body, and maps FedEx's
 * success or first error into a response object. Both public methods catch every exception and
 * return it as a failed response instead of throwing.
 */
using RestSharp;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.FedExModel;
using Shipping.Requests;
using Shipping.Responses;
using System.Net.Http.Headers;
using System.Text.Json;

namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// Builds the JSON for a Priority Alert rate quote. It only serializes the request and
        /// makes no carrier call. The package weight is the order's parcel weight.
        /// </summary>
        private async Task<String> PriorityAlertRateCal(WelnoRexOrders Ords, FedEx fdx)
        {
            // The quote carries only postal code and country for each side, with no street or
            // city.
            var model = new RateQuotePriorityAlert();
            var rqAccountNumber = new AccountNumber();
            rqAccountNumber.value = fdx.FedExAccountNumber;

            //shipper address
            var rqSmartPostShipperAddress = new RQSmartPostAddress();
            // The profile's postal code goes through ToString here, while the shipment builders
            // assign it directly.
            rqSmartPostShipperAddress.postalCode = fdx.PostalCode.ToString();
            rqSmartPostShipperAddress.countryCode = fdx.CountryShort;

            //recipient address 
            var rqSmartPostRecipientAddress = new RQSmartPostAddress();
            // The recipient side comes from the order's ZIP and short country code.
            rqSmartPostRecipientAddress.postalCode = Ords.ZipCode;
            rqSmartPostRecipientAddress.countryCode = Ords.CountryShort;

            var rqSmartPostShipper = new RQSmartPostShipper();
            rqSmartPostShipper.address = rqSmartPostShipperAddress;

            var rqSmartPostRecipient = new RQSmartPostRecipient();
            rqSmartPostRecipient.address = rqSmartPostRecipientAddress;

            // OrderParcelWeight returns a (units, value) pair that is deconstructed straight into
            // the Weight object, so the quote uses whatever unit the order's parcel weight is
            // stored in.
            var weight = new Weight();
            (weight.units, weight.value) = OrderParcelWeight(Ords);

            var packageSpecialServices = new PriorityAlertSpecialServices();
            // PRIORITY_ALERT is requested as a package-level special service, not a shipment-level
            // one, and no serviceType is set on this quote.
            packageSpecialServices.specialServiceTypes.Add("PRIORITY_ALERT");

            var requestedPackageLineItem = new RQPriorityAlertRequestedPackageLineItem();
            requestedPackageLineItem.weight = weight;
            requestedPackageLineItem.packageSpecialServices = packageSpecialServices;

            var requestedShipment = new RQPriorityAlertRequestedShipment();
            requestedShipment.shipper = rqSmartPostShipper;
            requestedShipment.recipient = rqSmartPostRecipient;
            requestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
            // ACCOUNT asks FedEx for rates tied to the profile's account number set below.
            requestedShipment.rateRequestType.Add("ACCOUNT");
            requestedShipment.requestedPackageLineItems.Add(requestedPackageLineItem);

            model.accountNumber = rqAccountNumber;
            model.requestedShipment = requestedShipment;

            // The result is JSON text only; the caller must still send it to a rate endpoint.
            return System.Text.Json.JsonSerializer.Serialize(model);
        }
        /// <summary>
        /// Builds the JSON for a one-day freight rate quote and makes no carrier call. Unlike the
        /// other quote builders, it does not read the order's weight, so every quote for every
        /// order describes the same fixed package.
        /// </summary>
        private async Task<String> ExpressFreightRateCal(WelnoRexOrders Ords, FedEx fdx)
        {
            var model = new RateQuoteExpressFreight();
            var rqAccountNumber = new AccountNumber();
            rqAccountNumber.value = fdx.FedExAccountNumber;

            //shipper address
            var rqSmartPostShipperAddress = new RQSmartPostAddress();
            rqSmartPostShipperAddress.postalCode = fdx.PostalCode.ToString();
            rqSmartPostShipperAddress.countryCode = fdx.CountryShort;

            //recipient address 
            var rqSmartPostRecipientAddress = new RQSmartPostAddress();
            rqSmartPostRecipientAddress.postalCode = Ords.ZipCode;
            rqSmartPostRecipientAddress.countryCode = Ords.CountryShort;

            var rqSmartPostShipper = new RQSmartPostShipper();
            rqSmartPostShipper.address = rqSmartPostShipperAddress;

            var rqSmartPostRecipient = new RQSmartPostRecipient();
            rqSmartPostRecipient.address = rqSmartPostRecipientAddress;

            var weight = new Weight();
            // The weight is a fixed 151 LB regardless of the order.
            weight.units = "LB";
            weight.value = 151;

            // Dimensions are a fixed 2 x 2 x 2 inch box, also independent of the order.
            var dimension = new Dimensions();
            dimension.length = 2;
            dimension.width = 2;
            dimension.height = 2;
            dimension.units = "IN";

            var requestedPackageLineItem = new RQExpressFreightRequestedPackageLineItem();
            requestedPackageLineItem.weight = weight;
            requestedPackageLineItem.dimensions = dimension;

            var requestedShipment = new RQExpressFreightRequestedShipment();
            requestedShipment.shipper = rqSmartPostShipper;
            requestedShipment.recipient = rqSmartPostRecipient;
            requestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
            // The service type is named explicitly here, whereas the Priority Alert quote leaves
            // it unset.
            requestedShipment.serviceType = "FEDEX_1_DAY_FREIGHT";
            requestedShipment.rateRequestType.Add("ACCOUNT");
            requestedShipment.requestedPackageLineItems.Add(requestedPackageLineItem);

            model.accountNumber = rqAccountNumber;
            model.requestedShipment = requestedShipment;

            return System.Text.Json.JsonSerializer.Serialize(model);
        }
        /// <summary>
        /// Builds the JSON for a Ground Home Delivery quote with the appointment premium option and
        /// makes no carrier call. The recipient carries a full street address and a residential
        /// flag, unlike the postal-code-only recipients of the other quote builders.
        /// </summary>
        private async Task<String> GroundHomeDeliveryRateCal(WelnoRexOrders Ords, FedEx fdx)
        {
            var model = new RateQuoteGroundHomeDeliveryAppointment();
            var rqAccountNumber = new AccountNumber();
            rqAccountNumber.value = fdx.FedExAccountNumber;

            //shipper address
            var rqSmartPostShipperAddress = new RQSmartPostAddress();
            rqSmartPostShipperAddress.postalCode = fdx.PostalCode.ToString();
            rqSmartPostShipperAddress.countryCode = fdx.CountryShort;

            //recipient address 
            var rqHomeDeliveryRecipientAddress = new HomeDeliveryAddress();
            // Only the first street line of the order is sent, so any second address line is not
            // part of the quote.
            rqHomeDeliveryRecipientAddress.streetLines.Add(Ords.StreetAddress1);
            rqHomeDeliveryRecipientAddress.city = Ords.City;
            rqHomeDeliveryRecipientAddress.stateOrProvinceCode = Ords.StateShort;
            rqHomeDeliveryRecipientAddress.postalCode = Ords.ZipCode;
            rqHomeDeliveryRecipientAddress.countryCode = Ords.CountryShort;
            // The recipient is always marked residential, which fits the home-delivery service
            // requested below.
            rqHomeDeliveryRecipientAddress.residential = true;

            var rqSmartPostShipper = new RQSmartPostShipper();
            rqSmartPostShipper.address = rqSmartPostShipperAddress;

            var rqHomeDeliveryRecipient = new RQHomeDeliveryRecipient();
            rqHomeDeliveryRecipient.address = rqHomeDeliveryRecipientAddress;

            var weight = new Weight();
            (weight.units, weight.value) = OrderParcelWeight(Ords);

            var requestedPackageLineItem = new RQHomeDeliveryRequestedPackageLineItem();
            requestedPackageLineItem.weight = weight;

            var homeDeliveryPremiumDetail = new RQHomeDeliveryPremiumDetail();
            // APPOINTMENT selects the premium type, and it takes effect only together with the
            // HOME_DELIVERY_PREMIUM service type added to the same special-services object below.
            homeDeliveryPremiumDetail.homedeliveryPremiumType = "APPOINTMENT";

            var shipmentSpecialServices = new RQShipmentSpecialServices();
            shipmentSpecialServices.homeDeliveryPremiumDetail = homeDeliveryPremiumDetail;
            shipmentSpecialServices.specialServiceTypes.Add("HOME_DELIVERY_PREMIUM");

            var requestedShipment = new RQHomeDeliveryRequestedShipment();
            requestedShipment.shipper = rqSmartPostShipper;
            requestedShipment.recipient = rqHomeDeliveryRecipient;
            requestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
            requestedShipment.serviceType = "GROUND_HOME_DELIVERY";
            requestedShipment.shipmentSpecialServices = shipmentSpecialServices;
            requestedShipment.rateRequestType.Add("ACCOUNT");
            requestedShipment.requestedPackageLineItems.Add(requestedPackageLineItem);

            model.accountNumber = rqAccountNumber;
            model.requestedShipment = requestedShipment;

            return System.Text.Json.JsonSerializer.Serialize(model);
        }
        /// <summary>
        /// Builds the JSON for a Priority Overnight quote with the customer's own packaging and the
        /// order's parcel weight.
        /// </summary>
        private async Task<String> DomesticPriorityOvernightRateCal(WelnoRexOrders Ords, FedEx fdx)
        {
            var model = new RateQuoteDomesticPriorityOvernight();
            var rqAccountNumber = new AccountNumber();
            rqAccountNumber.value = fdx.FedExAccountNumber;

            //shipper address
            var rqSmartPostShipperAddress = new RQSmartPostAddress();
            rqSmartPostShipperAddress.postalCode = fdx.PostalCode.ToString();
            rqSmartPostShipperAddress.countryCode = fdx.CountryShort;

            //recipient address 
            var rqSmartPostRecipientAddress = new RQSmartPostAddress();
            rqSmartPostRecipientAddress.postalCode = Ords.ZipCode;
            rqSmartPostRecipientAddress.countryCode = Ords.CountryShort;

            var rqSmartPostShipper = new RQSmartPostShipper();
            rqSmartPostShipper.address = rqSmartPostShipperAddress;

            var rqSmartPostRecipient = new RQSmartPostRecipient();
            rqSmartPostRecipient.address = rqSmartPostRecipientAddress;

            var weight = new Weight();
            (weight.units, weight.value) = OrderParcelWeight(Ords);

            var requestedPackageLineItem = new RQRequestedPackageLineItem();
            requestedPackageLineItem.weight = weight;


            var requestedShipment = new RQDomesticPriorityOvernightRequestedShipment();
            requestedShipment.shipper = rqSmartPostShipper;
            requestedShipment.recipient = rqSmartPostRecipient;
            requestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
            requestedShipment.serviceType = "PRIORITY_OVERNIGHT";
            // YOUR_PACKAGING tells FedEx the weight is for the customer's own box rather than a
            // FedEx-branded one.
            requestedShipment.packagingType = "YOUR_PACKAGING";
            requestedShipment.rateRequestType.Add("ACCOUNT");
            requestedShipment.requestedPackageLineItems.Add(requestedPackageLineItem);

            model.accountNumber = rqAccountNumber;
            model.requestedShipment = requestedShipment;

            return System.Text.Json.JsonSerializer.Serialize(model);
        }
        /// <summary>
        /// Creates a FedEx shipment for an order and returns the label data or the first FedEx
        /// error. It loads the profile and order, builds one request object whose service type,
        /// packaging and special services depend on keywords in req.FedExService, posts it to
        /// /ship/v1/shipments, and wraps the result. Any exception, including a null
        /// req.FedExService reaching ToUpper, is returned as a failed response with code
        /// EXC_VALIDATE_FEDEX_ADDRESS and the exception message.
        /// </summary>
        public async Task<BaseResponse> CreateFedExOneRateShipment(Requests.FedExShipmentRequest req)
        {
            // The transaction scope ends when the using block exits, whichever return path is
            // taken.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    string _serviceType = "";
                    string _packagingType = "";
                    // The profile must match both the requested ID and the caller's company and
                    // must not be flagged deleted, so an ID belonging to another company is
                    // reported as invalid.
                    var fdx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.isDeleted == false);

                    if (fdx == null)
                    {
                        return new BaseResponse
                        {
                            Success = false,
                            ErrorCode = "INVALID_FEDEX_ACCOUNT_ID",
                            ErrorMessage = "Invalid FedEx account ID.",
                            Message = ""
                        };

                    }
                    #region Get order data
                    // The order is scoped by company the same way, so a profile and order must
                    // belong to the same company to get past these checks.
                    var Ords = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.OrderID && f.CompanyId == req.CompanyID && f.isDeleted == false);

                    if (Ords == null)
                    {
                        return new BaseResponse
                        {
                            Success = false,
                            ErrorCode = "INVALID_ORDER_ID",
                            ErrorMessage = "Invalid Order ID.",
                            Message = ""
                        };

                    }
                    #endregion

                    #region Create request obj
                    var rqAccountNumber = new AccountNumber();
                    rqAccountNumber.value = fdx.FedExAccountNumber;

                    var shipperAddress = new CreateShipmentAddress();
                    shipperAddress.streetLines.Add(fdx.AddressStreet);
                    shipperAddress.city = fdx.City;
                    shipperAddress.stateOrProvinceCode = fdx.StateShort;
                    shipperAddress.postalCode = fdx.PostalCode;
                    shipperAddress.countryCode = fdx.CountryShort;

                    var shipperContact = new CreateShipmentContact();
                    // The contact name is the first and last name joined by a space, e.g. "Ann"
                    // and "Lee" give "Ann Lee"; a null first name gives " Lee" because string
                    // concatenation treats null as empty.
                    shipperContact.personName = fdx.ContactFirstName + " " + fdx.ContactLastName;
                    shipperContact.phoneNumber = fdx.PhoneNumber;
                    shipperContact.companyName = fdx.CompanyName;

                    var shipmentShipper = new ShipmentShipper();
                    shipmentShipper.address = shipperAddress;
                    shipmentShipper.contact = shipperContact;


                    var recipientAddress = new CreateShipmentAddress();
                    recipientAddress.streetLines.Add(Ords.StreetAddress1);
                    recipientAddress.city = Ords.City;
                    recipientAddress.stateOrProvinceCode = Ords.StateShort;
                    recipientAddress.postalCode = Ords.ZipCode;
                    recipientAddress.countryCode = Ords.CountryShort;

                    var recipientContact = new CreateShipmentContact();
                    // The recipient's name, phone and company come from the order, while the
                    // shipper's come from the profile.
                    recipientContact.personName = Ords.RecipientName;
                    recipientContact.phoneNumber = Ords.Phone;
                    recipientContact.companyName = Ords.CompanyName;

                    var shipmentRecipient = new ShipmentRecipient();
                    shipmentRecipient.address = recipientAddress;
                    shipmentRecipient.contact = recipientContact;

                    var requestedShipment = new CreateOneRateRequestedShipment();
                    requestedShipment.shipper = shipmentShipper;
                    requestedShipment.recipients.Add(shipmentRecipient);

                    var shippingChargesPayment = new ShippingChargesPayment();
                    // SENDER bills the shipment to the account number set on the request.
                    shippingChargesPayment.paymentType = "SENDER";

                    var shipmentSpecialServices = new CreateShipmentSpecialServices();
                    AdultSignaturePackageSpecialServices packageSpecialServices = null;

                    // The keyword tests run in order, so a name containing ADULT takes this branch
                    // even if it also contains ONE RATE or FREIGHT, e.g. "ADULT FREIGHT" ships
                    // Priority Overnight. If none matches, the service and packaging fields go out
                    // with the locals' initial values and no package or shipment special service.
                    if (req.FedExService.ToUpper().Contains("ADULT"))
                    {
                        _serviceType = "PRIORITY_OVERNIGHT";
                        _packagingType = "YOUR_PACKAGING";
                        // The adult signature is a package service (SIGNATURE_OPTION, type ADULT).
                        packageSpecialServices = new AdultSignaturePackageSpecialServices();
                        packageSpecialServices.specialServiceTypes.Add("SIGNATURE_OPTION");

                    }
                    else if (req.FedExService.ToUpper().Contains("ONE") && req.FedExService.ToUpper().Contains("RATE"))
                    {
                        // One Rate needs both a FedEx packaging type and the FEDEX_ONE_RATE
                        // shipment special service; here that is a FedEx Small Box sent Standard
                        // Overnight.
                        _serviceType = "STANDARD_OVERNIGHT";
                        _packagingType = "FEDEX_SMALL_BOX";
                        shipmentSpecialServices.specialServiceTypes.Add("FEDEX_ONE_RATE");

                    }
                    else if (req.FedExService.ToUpper().Contains("FREIGHT"))
                    {
                        // A name reaching this branch contains FREIGHT but not ADULT, and neither
                        // ONE together with RATE.
                        _serviceType = "FEDEX_1_DAY_FREIGHT";
                        _packagingType = "YOUR_PACKAGING";
                        // Freight shipments need an express freight detail with a booking
                        // confirmation number and a shipper's load-and-count; both are fixed
                        // values here.
                        var exprssFrit = new ExpressFreightDetail();
                        exprssFrit.bookingConfirmationNumber = 123456789812;
                        exprssFrit.shippersLoadAndCount = 1;
                        requestedShipment.expressFreightDetail = exprssFrit;
                    }

                    // Labels come back as PDF on 4x6 paper stock, and the URL_ONLY option set on
                    // the model below asks for a link rather than embedded label bytes.
                    var labelSpecification = new LabelSpecification();
                    labelSpecification.imageType = "PDF";
                    labelSpecification.labelStockType = "PAPER_4X6";

                    var requestedPackageLineItem = new CreateShipmentRequestedPackageLineItem();

                    // The package weight follows the order through OrderParcelWeight, but the
                    // dimensions below are a fixed 1 x 1 x 1 inch.
                    var weight = new Weight();
                    (weight.units, weight.value) = OrderParcelWeight(Ords);
                    var dimension = new Dimensions();
                    dimension.height = 1;
                    dimension.length = 1;
                    dimension.width = 1;
                    dimension.units = "IN";
                    requestedPackageLineItem.weight = weight;
                    requestedPackageLineItem.dimensions = dimension;
                    // This stays null unless the ADULT branch ran, so only adult-signature
                    // shipments carry a package special service.
                    requestedPackageLineItem.packageSpecialServices = packageSpecialServices;

                    var inputDate = DateTime.UtcNow.ToString();
                    // Convert provided date to DateTime.
                    var dateFormat = "yyyy-MM-dd";

                    if (DateTime.TryParseExact(inputDate, dateFormat, System.Globalization.CultureInfo.InvariantCulture,
                                   System.Globalization.DateTimeStyles.None,
                                   out DateTime parsedDate))
                    {
                        requestedShipment.shipDatestamp = parsedDate.ToString("yyyy-MM-dd");
                    }
                    // The ship date is today's date in UTC formatted yyyy-MM-dd, so a request sent
                    // in the evening in a time zone behind UTC carries the next calendar day.
                    requestedShipment.shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd");
                    requestedShipment.serviceType = _serviceType;
                    requestedShipment.packagingType = _packagingType;
                    // Creation uses USE_SCHEDULED_PICKUP, unlike the rate builders above, which
                    // quote with DROPOFF_AT_FEDEX_LOCATION.
                    requestedShipment.pickupType = "USE_SCHEDULED_PICKUP";
                    requestedShipment.blockInsightVisibility = false;
                    requestedShipment.shippingChargesPayment = shippingChargesPayment;
                    requestedShipment.shipmentSpecialServices = shipmentSpecialServices;
                    requestedShipment.labelSpecification = labelSpecification;
                    requestedShipment.requestedPackageLineItems.Add(requestedPackageLineItem);

                    var model = new CreateOneRateShipment();
                    model.accountNumber = rqAccountNumber;
                    // URL_ONLY asks FedEx to return a label URL, which arrives inside the output
                    // field copied into the response below.
                    model.labelResponseOptions = "URL_ONLY";
                    model.requestedShipment = requestedShipment;

                    var jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(model);
                    #endregion

                    // A bearer token is fetched for each shipment request before the POST.
                    var accessToken = await GetFedexOAuthToken();
                    var baseUrlp = FEDEXBASEAPI;
                    var clientp = new RestSharp.RestClient(baseUrlp);
                    var requestp = new RestSharp.RestRequest("/ship/v1/shipments", RestSharp.Method.Post);
                    requestp.AddHeader("Authorization", "Bearer " + accessToken);
                    requestp.AddHeader("Content-Type", "application/json");
                    requestp.AddParameter("application/json", jsonRateRequest, RestSharp.ParameterType.RequestBody);
                    // Execute is the synchronous RestSharp call, so this async method blocks its
                    // thread until FedEx answers.
                    RestSharp.RestResponse responsep = clientp.Execute(requestp);
                    if (responsep.IsSuccessful)
                    {
                        // If the body deserializes to null, the null-conditional accesses below
                        // yield a null transactionId and output while the response still reports
                        // success.
                        var apiResponse = JsonConvert.DeserializeObject<FedExShipmentFullSchemaResponse>(responsep.Content);

                        return new FedExShipmentFullSchemaResponse
                        {
                            Success = true,
                            ErrorCode = "FEDEX_ADD_VALIDATE",
                            ErrorMessage = "",
                            Message = "FedEx RateOne Shipment successfull.",
                            transactionId = apiResponse?.transactionId,
                            output = apiResponse?.output
                        };

                    }
                    else
                    {
                        string code = "";
                        string msg = "";
                        // The error body is read as FedEx's error list; the cast only exposes the
                        // same Content property from the base response type.
                        var error = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(((RestSharp.RestResponseBase)responsep).Content);

                        // When the body deserializes to null the lifted comparison is false, so
                        // the response fails with an empty code and message. Otherwise only the
                        // first of several errors is reported.
                        if (error?.errors.Count > 0)
                        {
                            code = error.errors[0].code;
                            msg = error.errors[0].message;
                        }
                        return new BaseResponse
                        {
                            Success = false,
                            ErrorCode = code,
                            ErrorMessage = msg,
                            Message = ""
                        };
                    }


                }
                catch (Exception ex)
                {
                    // Every exception in this method, including database and serialization errors,
                    // is reported under this single error code with the exception text.
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                        ErrorMessage = ex.Message,
                        Message = ""
                    };
                }
            }
        }
        /// <summary>
        /// Creates a FedEx shipment through one of five dedicated request builders chosen by
        /// keywords in req.FedExService, then posts the serialized body and maps the reply exactly
        /// as CreateFedExOneRateShipment does. The builders load the profile and order themselves,
        /// so this method does no lookup of its own. Any exception from a builder, the token call
        /// or the POST is returned as a failed response with code EXC_VALIDATE_FEDEX_ADDRESS.
        /// </summary>
        public async Task<BaseResponse> CreateFreightShipment(Requests.FedExShipmentRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    string jsonRateRequest = "";
                    #region
                    // The tests run in order: FREIGHT first, then ADULT, then SMART with POST,
                    // then HOME with DELIVERY, then GROUND without HOME. For example "GROUND HOME
                    // DELIVERY" takes the home-delivery branch, and "ADULT FREIGHT" takes this
                    // freight branch.
                    if (req.FedExService.ToUpper().Contains("FREIGHT"))
                    {
                        CreatePriorityAlertFreightShipment model = new CreatePriorityAlertFreightShipment();
                        // The builder throws on any failure, and the catch below reports the
                        // exception message.
                        model = await freightObj(req.CompanyID, req.OrderID, req.ShippingProfileID, req.FedExService);
                        jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(model);
                    }
                    else if (req.FedExService.ToUpper().Contains("ADULT"))
                    {
                        // AdultReqObj receives the same company, order, profile and service
                        // arguments as every other builder here.
                        CreateUSDomesticAdultSignatureShipment model = new CreateUSDomesticAdultSignatureShipment();
                        model = await AdultReqObj(req.CompanyID, req.OrderID, req.ShippingProfileID, req.FedExService);
                        jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(model);
                    }
                    else if (req.FedExService.ToUpper().Contains("SMART") && req.FedExService.ToUpper().Contains("POST"))
                    {
                        // A name must contain both SMART and POST, in any position, to reach this
                        // builder.
                        CreateSmartPostShipment model = new CreateSmartPostShipment();

                        model = await SmartPostObject(req.CompanyID, req.OrderID, req.ShippingProfileID, req.FedExService);
                        jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(model);

                    }
                    else if (req.FedExService.ToUpper().Contains("HOME") && req.FedExService.ToUpper().Contains("DELIVERY"))
                    {
                        // A name with both HOME and DELIVERY lands here before the plain ground
                        // test runs.
                        CreateGroundHomeDeliveryShipment model = new CreateGroundHomeDeliveryShipment();
                        model = await HomeDeliveryObject(req.CompanyID, req.OrderID, req.ShippingProfileID, req.FedExService);
                        jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(model);

                    }
                    else if (req.FedExService.ToUpper().Contains("GROUND") && !req.FedExService.ToUpper().Contains("HOME"))
                    {
                        // The extra !HOME test keeps names like "GROUND HOME" without DELIVERY out
                        // of the plain ground builder. If no branch matches, jsonRateRequest keeps
                        // its initial value and is posted as the body.
                        CreateGroundShipment model = new CreateGroundShipment();
                        model = await GroundShipmentObject(req.CompanyID, req.OrderID, req.ShippingProfileID, req.FedExService);
                        jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(model);

                    }
                    #endregion

                    // From here on the token fetch, POST and response mapping repeat those of
                    // CreateFedExOneRateShipment, including its success code and message text.
                    var accessToken = await GetFedexOAuthToken();
                    var baseUrlp = FEDEXBASEAPI;
                    var clientp = new RestSharp.RestClient(baseUrlp);
                    var requestp = new RestSharp.RestRequest("/ship/v1/shipments", RestSharp.Method.Post);
                    requestp.AddHeader("Authorization", "Bearer " + accessToken);
                    requestp.AddHeader("Content-Type", "application/json");
                    requestp.AddParameter("application/json", jsonRateRequest, RestSharp.ParameterType.RequestBody);
                    RestSharp.RestResponse responsep = clientp.Execute(requestp);
                    if (responsep.IsSuccessful)
                    {
                        // A null deserialization result still yields Success = true with null
                        // transactionId and output.
                        var apiResponse = JsonConvert.DeserializeObject<FedExShipmentFullSchemaResponse>(responsep.Content);

                        return new FedExShipmentFullSchemaResponse
                        {
                            Success = true,
                            ErrorCode = "FEDEX_ADD_VALIDATE",
                            ErrorMessage = "",
                            Message = "FedEx RateOne Shipment successfull.",
                            transactionId = apiResponse?.transactionId,
                            output = apiResponse?.output
                        };

                    }
                    else
                    {
                        string code = "";
                        string msg = "";
                        var error = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(((RestSharp.RestResponseBase)responsep).Content);

                        // Only the first FedEx error is surfaced; a null deserialized body leaves
                        // code and message empty.
                        if (error?.errors.Count > 0)
                        {
                            code = error.errors[0].code;
                            msg = error.errors[0].message;
                        }
                        return new BaseResponse
                        {
                            Success = false,
                            ErrorCode = code,
                            ErrorMessage = msg,
                            Message = ""
                        };
                    }


                }
                catch (Exception ex)
                {
                    // Builder failures rethrown from freightObj end here, so a missing profile or
                    // order shows up as the exception message, not as the INVALID_FEDEX_ACCOUNT_ID
                    // or INVALID_ORDER_ID codes.
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                        ErrorMessage = ex.Message,
                        Message = ""
                    };
                }
            }
        }
        /// <summary>
        /// Builds the two-day freight booking request. It rethrows any exception. That
        /// includes a missing profile or order, because fdx or Ords is then null and the first
        /// member access throws.
        /// </summary>
        private async Task<CreatePriorityAlertFreightShipment> freightObj(int CompanyID, int orderid, int ShippingProfileID, string FedExService)
        {
            try
            {
                string _serviceType = "";
                string _packagingType = "";

                // Unlike CreateFedExOneRateShipment, the result is not checked for null before
                // use.
                var fdx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == ShippingProfileID && f.CompanyID == CompanyID && f.isDeleted == false);

                #region Get order data

                var Ords = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == orderid && f.CompanyId == CompanyID && f.isDeleted == false);

                #endregion

                #region Create request obj
                var rqAccountNumber = new AccountNumber();
                // This is the first member access on fdx, so a null profile throws here before the
                // order is read.
                rqAccountNumber.value = fdx.FedExAccountNumber;

                var shipperAddress = new CreateShipmentAddress();
                shipperAddress.streetLines.Add(fdx.AddressStreet);
                shipperAddress.city = fdx.City;
                shipperAddress.stateOrProvinceCode = fdx.StateShort;
                shipperAddress.postalCode = fdx.PostalCode;
                shipperAddress.countryCode = fdx.CountryShort;

                var shipperContact = new CreateShipmentContact();
                shipperContact.personName = fdx.ContactFirstName + " " + fdx.ContactLastName;
                shipperContact.phoneNumber = fdx.PhoneNumber;
                shipperContact.companyName = fdx.CompanyName;

                var shipmentShipper = new ShipmentShipper();
                shipmentShipper.address = shipperAddress;
                shipmentShipper.contact = shipperContact;


                var recipientAddress = new CreateShipmentAddress();
                recipientAddress.streetLines.Add(Ords.StreetAddress1);
                recipientAddress.city = Ords.City;
                recipientAddress.stateOrProvinceCode = Ords.StateShort;
                recipientAddress.postalCode = Ords.ZipCode;
                recipientAddress.countryCode = Ords.CountryShort;

                var recipientContact = new CreateShipmentContact();
                recipientContact.personName = Ords.RecipientName;
                recipientContact.phoneNumber = Ords.Phone;
                recipientContact.companyName = Ords.CompanyName;

                var shipmentRecipient = new ShipmentRecipient();
                shipmentRecipient.address = recipientAddress;
                shipmentRecipient.contact = recipientContact;

                var requestedShipment = new CreateFreightRequestedShipment();
                requestedShipment.shipper = shipmentShipper;
                requestedShipment.recipients.Add(shipmentRecipient);

                var shippingChargesPayment = new ShippingChargesPayment();
                shippingChargesPayment.paymentType = "SENDER";

                // The service is two-day freight, while the FREIGHT branch of
                // CreateFedExOneRateShipment uses one-day freight.
                _serviceType = "FEDEX_2_DAY_FREIGHT";
                _packagingType = "YOUR_PACKAGING";
                // The freight detail uses the same fixed booking confirmation number and load
                // count as the one-day freight branch.
                var freightExprs = new ExpressFreightDetail();
                freightExprs.bookingConfirmationNumber = 123456789812;
                freightExprs.shippersLoadAndCount = 1;
                requestedShipment.expressFreightDetail = freightExprs;


                var labelSpecification = new LabelSpecification();
                labelSpecification.imageType = "PDF";
                labelSpecification.labelStockType = "PAPER_4X6";

                var requestedPackageLineItem = new CreateFreightRequestedPackageLineItem();

                // The package is a fixed 151 LB with 1 x 1 x 1 inch dimensions; the order's parcel
                // weight is not read.
                var weight = new Weight();
                weight.value = 151;
                weight.units = "LB";
                var dimension = new Dimensions();
                dimension.height = 1;
                dimension.length = 1;
                dimension.width = 1;
                dimension.units = "IN";
                // An empty FreightPackageSpecialServices object is attached, so this property is
                // sent non-null in the JSON.
                var freightPackageSpecialServices = new FreightPackageSpecialServices();
                requestedPackageLineItem.weight = weight;
                requestedPackageLineItem.dimensions = dimension;
                requestedPackageLineItem.packageSpecialServices = freightPackageSpecialServices;

                // The ship date is the current UTC date, set directly without parsing.
                requestedShipment.shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd");
                requestedShipment.serviceType = _serviceType;
                requestedShipment.packagingType = _packagingType;
                requestedShipment.pickupType = "USE_SCHEDULED_PICKUP";
                requestedShipment.blockInsightVisibility = false;
                requestedShipment.shippingChargesPayment = shippingChargesPayment;
                requestedShipment.labelSpecification = labelSpecification;
                requestedShipment.requestedPackageLineItems.Add(requestedPackageLineItem);

                // No shipmentSpecialServices object is set on this request, unlike the one-rate
                // shipment, and the finished model is returned unserialized for the caller to
                // serialize.
                var model = new CreatePriorityAlertFreightShipment();
                model.accountNumber = rqAccountNumber;
                model.labelResponseOptions = "URL_ONLY";
                model.requestedShipment = requestedShipment;
                #endregion
                return model;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
