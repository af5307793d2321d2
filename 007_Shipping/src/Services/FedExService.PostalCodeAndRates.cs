/*
 * Builds FedEx API request bodies, either from caller input or from a stored shipping profile and
 * order, and sends each as a JSON POST with a bearer token. Each reply becomes a BaseResponse or a
 * subclass of it. Every public method follows one path: assemble a JSON body, fetch a token
 * through GetFedexOAuthToken, post to FEDEXBASEAPI plus an endpoint path, then read the body with
 * Newtonsoft.Json. A non-success reply is reduced to the first entry of the FedEx error list, and
 * any exception becomes a failed response carrying its message. The rate methods first look up the
 * profile and order through _context, and GetFedExRates picks a private builder by words in the
 * service name; that builder returns the JSON string the method posts.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RestSharp;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.FedExModel;
using Shipping.Requests;
using Shipping.Responses;
using System.Text.Json;
using JsonSerializer = System.Text.Json.JsonSerializer;


namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// Sends the caller's postal code fields to FedEx for validation. The result only says
        /// whether FedEx accepted them: fixed success text on a good reply, otherwise the first
        /// FedEx error.
        /// </summary>
        public async Task<BaseResponse> ValidatePostalCode(FedExPostalCodeRequest req)
        {
            try
            {
                // The carrier model is filled field by field from the request, so a field added to
                // FedExPostalCodeRequest reaches FedEx only once it is also copied here.
                FedexPostalCodeValidation fedexPostalCodeValidation = new FedexPostalCodeValidation();

                fedexPostalCodeValidation.carrierCode = req.carrierCode;
                fedexPostalCodeValidation.countryCode = req.countryCode;
                fedexPostalCodeValidation.stateOrProvinceCode = req.stateOrProvinceCode;
                fedexPostalCodeValidation.postalCode = req.postalCode;
                fedexPostalCodeValidation.shipDate = req.shipDate;
                fedexPostalCodeValidation.routingCode = req.routingCode;
                fedexPostalCodeValidation.checkForMismatch = req.checkForMismatch;
                
                // Request bodies are written with System.Text.Json (aliased above), while replies
                // are read with Newtonsoft.Json. Serializer settings that shape the outgoing JSON
                // are therefore System.Text.Json ones.
                string jsonPostalRequest = JsonSerializer.Serialize(fedexPostalCodeValidation);
                
                
                // A new token is requested before every call. An exception while fetching it lands
                // in the catch below and is returned as EXC_VALIDATE_FEDEX_ADDRESS.
                string token = await GetFedexOAuthToken();
                var options = new RestClientOptions(FEDEXBASEAPI);
                var client = new RestClient(options);
                var request = new RestRequest(POSTALCODEVALIDATION, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);
                request.AddHeader("Content-Type", "application/json");
                // Naming the parameter application/json with ParameterType.RequestBody makes
                // RestSharp send the string as the raw request body with that content type.
                request.AddParameter("application/json", jsonPostalRequest, ParameterType.RequestBody);
                // Execute is RestSharp's synchronous call, so only the token fetch above is
                // awaited. A transport failure does not throw here; it yields an unsuccessful
                // response that goes to the else branch.
                RestResponse response = client.Execute(request);

                // IsSuccessful needs both a completed transport and a 2xx status. Anything else,
                // including a network error, takes the else branch.
                if (response.IsSuccessful)
                {
                    // The body is parsed only as a generic object, and its content does not reach
                    // the result. A reply that is not valid JSON still throws here and is reported
                    // through the catch block.
                    object data = JsonConvert.DeserializeObject<object>(response.Content);
                    return new BaseResponse()
                    {
                        Success = true,
                        ErrorCode = "FEDEX_ADD_VALIDATE",
                        ErrorMessage = "",
                        Message = "FedEx address validate successfully."

                    };
                }

                else
                {
                    string errCode = "";
                    string errMsg="";
                    // A missing or empty body makes this parse throw or return null, and reading
                    // errors then throws. The catch turns that into EXC_VALIDATE_FEDEX_ADDRESS
                    // instead of a FedEx code.
                    FedExAPIErrorResponseModal errorResponse = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(response.Content);
                    if(errorResponse.errors.Count>0)
                    {
                        // Only the first error is reported. A reply with two errors returns the
                        // code and message of errors[0], and with zero errors both stay empty
                        // strings.
                        errCode = errorResponse.errors[0].code;
                        errMsg = errorResponse.errors[0].message;
                    } 
                    return new BaseResponse()
                    {
                        Success=false,
                        ErrorCode= errCode,
                        ErrorMessage = errMsg,
                        Message = ""

                    };
                    
                }


                
            }
            catch (Exception ex)
            {
                // Any exception from serialization, the token fetch, the HTTP call or parsing is
                // flattened into this one code, with ex.Message as the text.
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                    ErrorMessage = ex.Message,
                    Message = ""

                };
            }
        }
        /// <summary>
        /// Posts a default-constructed FedExOpenShipment using the same token handling, endpoint
        /// path, reply parsing and result codes as ValidatePostalCode.
        /// </summary>
        public async Task<BaseResponse> CreateOpenShipment(FedExPostalCodeRequest req)
        {
            try
            {
                FedExOpenShipment openShipment = new FedExOpenShipment();
                string JsonOpenShipmentRequest = JsonSerializer.Serialize(openShipment);


                string token = await GetFedexOAuthToken();
                var options = new RestClientOptions(FEDEXBASEAPI);
                var client = new RestClient(options);
                var request = new RestRequest(POSTALCODEVALIDATION, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", JsonOpenShipmentRequest, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    object data = JsonConvert.DeserializeObject<object>(response.Content);
                    return new BaseResponse()
                    {
                        Success = true,
                        ErrorCode = "FEDEX_ADD_VALIDATE",
                        ErrorMessage = "",
                        Message = "FedEx address validate successfully."

                    };
                }

                else
                {
                    string errCode = "";
                    string errMsg = "";
                    // As in ValidatePostalCode, an empty failure body leaves errorResponse null,
                    // and reading errors then throws into the catch block.
                    FedExAPIErrorResponseModal errorResponse = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(response.Content);
                    if (errorResponse.errors.Count > 0)
                    {
                        errCode = errorResponse.errors[0].code;
                        errMsg = errorResponse.errors[0].message;
                    }
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = errCode,
                        ErrorMessage = errMsg,
                        Message = ""

                    };

                }



            }
            catch (Exception ex)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                    ErrorMessage = ex.Message,
                    Message = ""

                };
            }
        }

        /// <summary>
        /// Builds a FedEx shipment request from the flat fields of a FedExCreateOneRateShipment and
        /// posts it to CREATESHIPMENT. On success it returns FedEx's transaction ID and output.
        /// </summary>
        public async Task<BaseResponse> CreateShipment(FedExCreateOneRateShipment req)
        {
            try
            {

                // Shipper and recipient are assembled the same way: contact from name and phone,
                // address from one street line plus city, state or province, postal code and
                // country.
                FedExContact shipperContact = new FedExContact();
                shipperContact.personName = req.shipperPersonName;
                shipperContact.phoneNumber = req.shipperPhoneNumber;

                FedExAddress shipperAddress = new FedExAddress();
                // streetLines is added to rather than assigned, so the FedExAddress constructor
                // must create the list. Each party gets exactly one street line here.
                shipperAddress.streetLines.Add(req.shipperStreet);
                shipperAddress.city = req.shippercity;
                shipperAddress.stateOrProvinceCode = req.shipperstateOrProvinceCode;
                shipperAddress.postalCode = req.shipperpostalCode;
                shipperAddress.countryCode = req.shippercountryCode;

                Shipper shipper = new Shipper();

                shipper.address = shipperAddress;
                shipper.contact = shipperContact;


                FedExContact recipientContact = new FedExContact();
                recipientContact.personName = req.recipientPersonName;
                recipientContact.phoneNumber = req.recipientPhoneNumber;

                FedExAddress recipientAddress = new FedExAddress();
                recipientAddress.streetLines.Add(req.recipientStreet);
                recipientAddress.city = req.recipientcity;
                recipientAddress.stateOrProvinceCode = req.recipientstateOrProvinceCode;
                recipientAddress.postalCode = req.recipientpostalCode;
                recipientAddress.countryCode = req.recipientcountryCode;

                Recipient recipient = new Recipient();

                recipient.address = recipientAddress;
                recipient.contact = recipientContact;

                // Only the payment type is set on the charges payment; its other fields keep
                // whatever the model gives them.
                ShippingChargesPayment shippingChargesPayment = new ShippingChargesPayment();


                shippingChargesPayment.paymentType = req.paymentType;

                // Weight unit and value pass straight through from the request with no conversion.
                Weight weight = new Weight();
                weight.units = req.WeightUnit;
                weight.value= req.Weight;


                // Exactly one package line item is sent, and it carries only the weight.
                RequestedPackageLineItem requestedPackageLineItem = new RequestedPackageLineItem();
                requestedPackageLineItem.Weight = weight;

                // Label format is fixed to PDF on 4x6 paper stock; the request has no field that
                // changes it.
                LabelSpecification labelSpecification = new LabelSpecification();
                labelSpecification.imageType = "PDF";
                labelSpecification.labelStockType = "PAPER_4X6";


                // recipients = { recipient } is a collection initializer without new. It calls Add
                // on the list the RequestedOneRateShipment constructor already created, so that
                // list must not be null, and the shipment ends up with one recipient.
                RequestedOneRateShipment requestedOneRateShipment = new RequestedOneRateShipment()
                {
                    shipper = shipper,
                    recipients = { recipient }
                };

                // The ship date goes out as text: a four-digit year, then two-digit month and day,
                // separated by hyphens. Any time of day is dropped.
                requestedOneRateShipment.shipDatestamp = req.shipDatestamp.ToString("yyyy-MM-dd");
                requestedOneRateShipment.serviceType = req.serviceType;
                requestedOneRateShipment.packagingType = req.packagingType;
                requestedOneRateShipment.pickupType = req.pickupType;
                requestedOneRateShipment.blockInsightVisibility = req.blockInsightVisibility;
                requestedOneRateShipment.shippingChargesPayment = shippingChargesPayment;
                requestedOneRateShipment.labelSpecification = labelSpecification;
                requestedOneRateShipment.requestedPackageLineItems.Add(requestedPackageLineItem);




                // The account number from the request is wrapped in its own object and set at the
                // top level of the request, next to the label response options and the shipment.
                FedExAccountNumber fedExAccountNumber = new FedExAccountNumber();
                fedExAccountNumber.value = req.accountNumber;
                OneRateShipment oneRateShipment = new OneRateShipment();

                oneRateShipment.labelResponseOptions = req.labelResponseOptions;
                oneRateShipment.requestedShipment = requestedOneRateShipment;
                oneRateShipment.accountNumber = fedExAccountNumber;


                string jsoncreateShipment = JsonSerializer.Serialize(oneRateShipment);


                string token = await GetFedexOAuthToken();
                var options = new RestClientOptions(FEDEXBASEAPI);
                var client = new RestClient(options);
                // This call targets the CREATESHIPMENT path; token, headers and body handling
                // match the other methods.
                var request = new RestRequest(CREATESHIPMENT, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", jsoncreateShipment, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    // The reply is read into the full-schema response model. The data?. accesses
                    // let a body that deserializes to null still produce a success, with a null
                    // transactionId and output.
                    FedExShipmentFullSchemaResponse data = JsonConvert.DeserializeObject<FedExShipmentFullSchemaResponse>(response.Content);
                    // The success result is a FedExShipmentFullSchemaResponse returned through the
                    // BaseResponse type. A caller must cast it back to read transactionId and
                    // output.
                    return new FedExShipmentFullSchemaResponse()
                    {
                        Success = true,
                        ErrorCode = "FEDEX_ADD_VALIDATE",
                        ErrorMessage = "",
                        Message = "FedEx Shipment Created",
                        transactionId = data?.transactionId,
                        output = data?.output

                    };
                }

                else
                {
                    string errCode = "";
                    string errMsg = "";
                    // An empty failure body parses to null, and reading errors then throws into
                    // the catch, which returns EXC_VALIDATE_FEDEX_ADDRESS rather than a FedEx
                    // code.
                    FedExAPIErrorResponseModal errorResponse = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(response.Content);
                    if (errorResponse.errors.Count > 0)
                    {
                        errCode = errorResponse.errors[0].code;
                        errMsg = errorResponse.errors[0].message;
                    }
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = errCode,
                        ErrorMessage = errMsg,
                        Message = ""

                    };

                }



            }
            catch (Exception ex)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                    ErrorMessage = ex.Message,
                    Message = ""

                };
            }
        }
        /// <summary>
        /// Builds a full-schema ground home delivery rate quote from a stored FedEx shipping
        /// profile and an order, both scoped to req.CompanyID. FedEx's quote is returned inside a
        /// FedExRatesResponse.
        /// </summary>
        public async Task<BaseResponse> GetFedExRates1(FedExRatesRequest req)
        {
            try
            {

                // The profile must match ID and company and must not be soft-deleted. A mismatch,
                // including a profile belonging to another company, returns
                // INVALID_FEDEX_ACCOUNT_ID before the order is read.
                FedEx? fedEx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.isDeleted == false);
                if (fedEx == null)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_FEDEX_ACCOUNT_ID",
                        ErrorMessage = "Invalid FedEx account ID.",
                        Message = ""

                    };
                }
                // The order is matched the same way on ID, company and isDeleted. A missing order
                // returns INVALID_ORDER_ID without contacting FedEx.
                WelnoRexOrders? ords = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.OrderID && f.CompanyId == req.CompanyID && f.isDeleted == false);
                if (ords == null)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_ORDER_ID",
                        ErrorMessage = "Invalid Order ID.",
                        Message = ""

                    };
                }
                // This one AccountNumber object is used both at the top of the quote and inside
                // the delivery-on-invoice recipient, so both places carry the profile's account
                // number.
                AccountNumber accountNumber = new AccountNumber();
                accountNumber.value = fedEx.FedExAccountNumber;

                // The shipper address comes from the profile and the recipient address from the
                // order's first street line. The profile's PostalCode is turned into text with
                // ToString, while the order's ZipCode is used as stored.
                RequestedShipmentAddress shipperAddress = new RequestedShipmentAddress();
                shipperAddress.streetLines.Add(fedEx.AddressStreet);
                shipperAddress.city = fedEx.City;
                shipperAddress.stateOrProvinceCode = fedEx.StateShort;
                shipperAddress.postalCode = fedEx.PostalCode.ToString();
                shipperAddress.countryCode = fedEx.CountryShort;

                RequestedShipmentAddress recAddress = new RequestedShipmentAddress();
                recAddress.streetLines.Add(ords.StreetAddress1);
                recAddress.city = ords.City;
                recAddress.stateOrProvinceCode = ords.StateShort;
                recAddress.postalCode = ords.ZipCode;
                recAddress.countryCode = ords.CountryShort;

                RequestedShipmentShipper requestedShipmentShipper = new RequestedShipmentShipper();
                requestedShipmentShipper.address = shipperAddress;


                RequestedShipmentRecipient requestedShipmentRecipient = new RequestedShipmentRecipient();
                requestedShipmentRecipient.address = recAddress;


                FedExFullSchemaRateQuoteRequestedShipment fullSchemaRateQuoteRequestedShipment = new FedExFullSchemaRateQuoteRequestedShipment();
                fullSchemaRateQuoteRequestedShipment.shipper = requestedShipmentShipper;
                fullSchemaRateQuoteRequestedShipment.recipient = requestedShipmentRecipient;

                // Declared value is the order's TotalPaid as text, and the currency is USD
                // whatever countries the addresses are in.
                DeclaredValue declaredValue = new DeclaredValue();
                declaredValue.amount = ords.TotalPaid.ToString();
                declaredValue.currency = "USD";

                // Units and value come together from OrderParcelWeight through tuple
                // deconstruction. The same value is reused further down as the shipment's
                // totalWeight.
                RateQuoteWeight rateQuoteWeight = new RateQuoteWeight();

                (rateQuoteWeight.units, rateQuoteWeight.value) = OrderParcelWeight(ords);

                // If the parcel sizes are fractional numbers, Convert.ToInt32 rounds them to the
                // nearest whole number with ties going to even. For example, 10.5 becomes 10 and
                // 11.5 becomes 12.
                Dimensions dimensions = new Dimensions();
                dimensions.length= Convert.ToInt32(ords.ParcelLength);
                dimensions.width= Convert.ToInt32(ords.ParcelWidth);
                dimensions.height= Convert.ToInt32(ords.ParcelDepth);
                // A dimensionUnit of 1 selects inches; every other value, including 0, selects
                // centimetres.
                if(ords.dimensionUnit == 1)
                {
                    dimensions.units = "IN";
                }
                else
                    dimensions.units = "CM";

                // One BOX package is quoted, with a group count of 1, the declared value, the
                // weight and the dimensions.
                RateQuoteRequestedPackageLineItem rateQuoteRequestedPackageLine = new RateQuoteRequestedPackageLineItem();
                rateQuoteRequestedPackageLine.subPackagingType = "BOX";
                rateQuoteRequestedPackageLine.groupPackageCount = 1;
                rateQuoteRequestedPackageLine.declaredValue = declaredValue;
                rateQuoteRequestedPackageLine.weight = rateQuoteWeight;
                rateQuoteRequestedPackageLine.dimensions = dimensions;


                FixedValue fixedValue = new FixedValue();
                fixedValue.amount = "0";
                fixedValue.currency = "USD";


                // This single detail object is attached to the package line and later to the
                // shipment, so any change to it appears in both places of the serialized request.
                VariableHandlingChargeDetail variableHandlingChargeDetail = new VariableHandlingChargeDetail();

                variableHandlingChargeDetail.rateType = "ACCOUNT";
                // The handling charge sends both a 1 percent value and a zero fixed amount, at the
                // package level here and again at the shipment level below.
                variableHandlingChargeDetail.percentValue = 1;
                variableHandlingChargeDetail.rateLevelType = "INDIVIDUAL_PACKAGE_RATE";
                variableHandlingChargeDetail.fixedValue = fixedValue;
                variableHandlingChargeDetail.rateElementBasis = "NET_CHARGE";

                rateQuoteRequestedPackageLine.variableHandlingChargeDetail = variableHandlingChargeDetail;


                // The return-label and delivery-on-invoice special services are filled with fixed
                // literal address and contact values, not with profile or order data.
                ReturnShipmentDetail returnShipmentDetail = new ReturnShipmentDetail();

                returnShipmentDetail.ReturnType = "PRINT_RETURN_LABEL";

                RecipientAddress detailRecipientAddress = new RecipientAddress();


                // The null-conditional ?. skips both Add calls silently if the RecipientAddress
                // model leaves streetLines null.
                detailRecipientAddress.streetLines?.Add("10 FedEx Parkway");
                detailRecipientAddress.streetLines?.Add("Suite 30");


                detailRecipientAddress.countryCode = "US";


                Contact contact = new Contact();

                contact.companyName = "Sample Company";
                contact.faxNumber = "9013577890";
                contact.personName = "Client Person";
                contact.phoneNumber = "15550100123";


                RateQuoteRecipient rateQuoteRecipient = new RateQuoteRecipient();

                rateQuoteRecipient.accountNumber = accountNumber;
                rateQuoteRecipient.address = detailRecipientAddress;
                rateQuoteRecipient.contact = contact;

                DeliveryOnInvoiceAcceptanceDetail deliveryOnInvoiceAcceptanceDetail = new DeliveryOnInvoiceAcceptanceDetail();

                deliveryOnInvoiceAcceptanceDetail.recipient = rateQuoteRecipient;

                ShipmentSpecialServices shipmentSpecialServices = new ShipmentSpecialServices();

                shipmentSpecialServices.returnShipmentDetail = returnShipmentDetail;
                shipmentSpecialServices.deliveryOnInvoiceAcceptanceDetail = deliveryOnInvoiceAcceptanceDetail;


                // An adult signature option is requested on the package line as its only package
                // special service.
                PackageSpecialServices packageSpecialServices = new PackageSpecialServices();

                packageSpecialServices.SpecialServiceTypes.Add("SIGNATURE_OPTION");
                packageSpecialServices.SignatureOptionType = "ADULT";

                rateQuoteRequestedPackageLine.packageSpecialServices = packageSpecialServices;



                // Service, pickup and packaging types are fixed here. Only addresses, weight,
                // dimensions and declared value vary with the order and profile.
                fullSchemaRateQuoteRequestedShipment.serviceType = "GROUND_HOME_DELIVERY";
                fullSchemaRateQuoteRequestedShipment.rateRequestType.Add("ACCOUNT");
                fullSchemaRateQuoteRequestedShipment.preferredCurrency = "USD";
                fullSchemaRateQuoteRequestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
                fullSchemaRateQuoteRequestedShipment.packagingType = "FEDEX_BOX";
                // totalPackageCount of 1 matches the single package line item added below.
                fullSchemaRateQuoteRequestedShipment.totalPackageCount = 1;
                fullSchemaRateQuoteRequestedShipment.totalWeight = rateQuoteWeight.value;
                fullSchemaRateQuoteRequestedShipment.shipmentSpecialServices = shipmentSpecialServices;
                // The ship date is the current UTC time when the request is built, not a date
                // taken from the order.
                fullSchemaRateQuoteRequestedShipment.shipDateStamp = DateTime.UtcNow;


                fullSchemaRateQuoteRequestedShipment.variableHandlingChargeDetail = variableHandlingChargeDetail;
                fullSchemaRateQuoteRequestedShipment.requestedPackageLineItems.Add(rateQuoteRequestedPackageLine);
                fullSchemaRateQuoteRequestedShipment.groundShipment = true;



                // Control parameters switch off transit times and alternative services on rate
                // failure, and pass the fixed variable option and sort order shown.
                RateRequestControlParameters rateRequestControlParameters = new RateRequestControlParameters();

                rateRequestControlParameters.returnTransitTimes = false;
                rateRequestControlParameters.servicesNeededOnRateFailure = false;
                rateRequestControlParameters.variableOptions = "SATURDAY_DELIVERY";
                rateRequestControlParameters.rateSortOrder = "COMMITASCENDING";

                FedExFullSchemeRateQuote fedExFullSchemeRateQuote = new FedExFullSchemeRateQuote();
                fedExFullSchemeRateQuote.accountNumber = accountNumber;
                fedExFullSchemeRateQuote.requestedShipment = fullSchemaRateQuoteRequestedShipment;
                fedExFullSchemeRateQuote.rateRequestControlParameters = rateRequestControlParameters;
                // Only the one carrier code listed is requested.
                fedExFullSchemeRateQuote.carrierCodes.Add("FDXG");

                string jsonRateRequest = JsonSerializer.Serialize(fedExFullSchemeRateQuote);


                string token = await GetFedexOAuthToken();
                var options = new RestClientOptions(FEDEXBASEAPI);
                // The using declaration disposes the RestClient when the method returns, whether
                // it succeeds, fails or throws.
                using var client = new RestClient(options);
                var request = new RestRequest(RATEANDTRANSIT, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", jsonRateRequest, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    // On success the typed quote is stored in FedExRates of a FedExRatesResponse.
                    // The BaseResponse return type hides that property until a caller casts the
                    // result.
                    FedExRateQuoteResponse data = JsonConvert.DeserializeObject<FedExRateQuoteResponse>(response.Content);
                    return new FedExRatesResponse()
                    {
                        FedExRates = data,
                        Success = true,
                        ErrorCode = "FEDEX_ADD_VALIDATE",
                        ErrorMessage = "",
                        Message = "FedEx address validate successfully."

                    };
                }

                else
                {
                    string errCode = "";
                    string errMsg = "";
                    // errorResponse?. lets a failure body that parses to null fall through with
                    // empty errCode and errMsg instead of throwing.
                    FedExAPIErrorResponseModal errorResponse = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(response.Content);
                    if (errorResponse?.errors.Count > 0)
                    {
                        errCode = errorResponse.errors[0].code;
                        errMsg = errorResponse.errors[0].message;
                    }
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = errCode,
                        ErrorMessage = errMsg,
                        Message = ""

                    };

                }

            }
            catch (Exception ex)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                    ErrorMessage = ex.Message,
                    Message = ""

                };
            }
        }

        /// <summary>
        /// Rates an order against a stored shipping profile for the FedEx service named in
        /// req.FedExService. It delegates building the request body to a per-service builder and
        /// returns every outcome as a FedExRatesResponse.
        /// </summary>
        public async Task<FedExRatesResponse> GetFedExRates(FedExRatesRequest req)
        {
            try
            {
                // Profile and order lookups match GetFedExRates1, but failures here come back as
                // FedExRatesResponse, so callers need no cast.
                FedEx? fedEx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.isDeleted == false);

                if (fedEx == null)
                {
                    return new FedExRatesResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_FEDEX_ACCOUNT_ID",
                        ErrorMessage = "Invalid FedEx account ID.",
                        Message = ""

                    };
                }
                WelnoRexOrders? ords = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.OrderID && f.CompanyId == req.CompanyID && f.isDeleted == false);
                if (ords == null)
                {
                    return new FedExRatesResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_ORDER_ID",
                        ErrorMessage = "Invalid Order ID.",
                        Message = ""

                    };
                }

                // If no service pair below matches, the body stays an empty string and is still
                // posted to FedEx. The reply then goes through the normal success or error
                // handling.
                string jsonRateRequest = "";

                // The service name is uppercased and tested for two words anywhere in it, pair by
                // pair in this order; the first matching pair wins. "FedEx Smart Post" picks
                // SmartPostRateCal, and a name containing PRIORITY, OVERNIGHT and ALERT goes to
                // the overnight builder. Contains also matches inside words, so US is found in
                // BUSINESS. A null FedExService throws in ToUpper and ends in the catch.
                if(req.FedExService.ToUpper().Contains("SMART") && req.FedExService.ToUpper().Contains("POST"))
                {
                    jsonRateRequest = await SmartPostRateCal(ords,fedEx);
                }
                else if (req.FedExService.ToUpper().Contains("EXPRESS") && req.FedExService.ToUpper().Contains("FREIGHT"))
                {
                    jsonRateRequest = await ExpressFreightRateCal(ords, fedEx);
                }
                else if (req.FedExService.ToUpper().Contains("GROUND") && req.FedExService.ToUpper().Contains("HOME"))
                {
                    jsonRateRequest = await GroundHomeDeliveryRateCal(ords, fedEx);
                }
                else if (req.FedExService.ToUpper().Contains("PRIORITY") && req.FedExService.ToUpper().Contains("OVERNIGHT"))
                {
                    jsonRateRequest = await DomesticPriorityOvernightRateCal(ords, fedEx);
                }
                else if (req.FedExService.ToUpper().Contains("US") && req.FedExService.ToUpper().Contains("DOMESTIC"))
                {
                    jsonRateRequest = await USDomesticRateCal(ords, fedEx);
                }
                else if (req.FedExService.ToUpper().Contains("PRIORITY") && req.FedExService.ToUpper().Contains("ALERT"))
                {
                    jsonRateRequest = await PriorityAlertRateCal(ords, fedEx);
                }






                // Every builder branch shares this token, client and RATEANDTRANSIT endpoint; only
                // the body differs.
                string token = await GetFedexOAuthToken();
                var options = new RestClientOptions(FEDEXBASEAPI);
                using var client = new RestClient(options);
                var request = new RestRequest(RATEANDTRANSIT, Method.Post);
                request.AddHeader("Authorization", "Bearer " + token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", jsonRateRequest, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    // The carrier payload is deserialized into a typed model and handed back to
                    // the caller, as in GetFedExRates1.
                    FedExRateQuoteResponse data = JsonConvert.DeserializeObject<FedExRateQuoteResponse>(response.Content);
                    return new FedExRatesResponse()
                    {
                        FedExRates = data,
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "FedEx rates get successfully."

                    };
                }

                else
                {
                    string errCode = "";
                    string errMsg = "";
                    // The failure text is the first FedEx error. It is empty when the error list
                    // is empty or the body parses to null.
                    FedExAPIErrorResponseModal errorResponse = JsonConvert.DeserializeObject<FedExAPIErrorResponseModal>(response.Content);
                    if (errorResponse?.errors.Count > 0)
                    {
                        errCode = errorResponse.errors[0].code;
                        errMsg = errorResponse.errors[0].message;
                    }
                    return new FedExRatesResponse()
                    {
                        Success = false,
                        ErrorCode = errCode,
                        ErrorMessage = errMsg,
                        Message = ""

                    };

                }

            }
            catch (Exception ex)
            {
                // Exceptions, including any thrown inside a builder, come back with the same
                // exception code the other methods use.
                return new FedExRatesResponse()
                {
                   Success = false,
                    ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                    ErrorMessage = ex.Message,
                    Message = ""

                };
            }
        }
        /// <summary>
        /// Builds the Smart Post rate-quote JSON from the profile's postal code, country, account
        /// number and hub ID, plus the order's zip, country and parcel weight. Nothing is awaited,
        /// so the returned task is already complete.
        /// </summary>
        private async Task<string> SmartPostRateCal(WelnoRexOrders Ords, FedEx fdx)
        {
            RateQuoteSmartPost rateQuoteSmartPost = new RateQuoteSmartPost();

            AccountNumber accountNumber = new AccountNumber();
            accountNumber.value = fdx.FedExAccountNumber;

            // Both addresses carry only postal code and country; no street or city goes into this
            // quote.
            RQSmartPostAddress shipperAddress = new RQSmartPostAddress();
            shipperAddress.postalCode = fdx.PostalCode.ToString();
            shipperAddress.countryCode = fdx.CountryShort;


            RQSmartPostAddress recAddress = new RQSmartPostAddress();
            recAddress.postalCode = Ords.ZipCode;
            recAddress.countryCode = Ords.CountryShort;


            RQSmartPostShipper rqShipper = new RQSmartPostShipper();

            rqShipper.address = shipperAddress;

            RQSmartPostRecipient rqSmartPostRecipient = new RQSmartPostRecipient();


            rqSmartPostRecipient.address = recAddress;

            RQSmartPostInfoDetail smartPostInfoDetail = new RQSmartPostInfoDetail();

            smartPostInfoDetail.indicia = "PARCEL_SELECT";
            // The hub ID is the shipping profile's, as in the Smart Post shipment.
            smartPostInfoDetail.hubId = fdx.FedExSmartPostHubId.ToString();


            // Weight units and value come from OrderParcelWeight, the same helper GetFedExRates1
            // and USDomesticRateCal use.
            Weight weight = new Weight();
            (weight.units, weight.value) = OrderParcelWeight(Ords);

            RQRequestedPackageLineItem rQRequestedPackageLine = new RQRequestedPackageLineItem();

            rQRequestedPackageLine.weight = weight;


            // The shipment holds one package line, account rate type, drop-off pickup, and the
            // SMART_POST service with its hub detail.
            RQSmartPostRequestedShipment requestedShipment = new RQSmartPostRequestedShipment();

            requestedShipment.shipper = rqShipper;
            requestedShipment.recipient = rqSmartPostRecipient;
            requestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
            requestedShipment.serviceType = "SMART_POST";
            requestedShipment.smartPostInfoDetail = smartPostInfoDetail;
            requestedShipment.rateRequestType.Add("ACCOUNT");
            requestedShipment.requestedPackageLineItems.Add(rQRequestedPackageLine);



            rateQuoteSmartPost.accountNumber = accountNumber;
            rateQuoteSmartPost.requestedShipment = requestedShipment;


            // GetFedExRates posts this string as the request body.
            return JsonSerializer.Serialize(rateQuoteSmartPost);
        }
       
        /// <summary>
        /// Builds a domestic rate-shop quote JSON with the same postal-code-only addresses, account
        /// number and weight as SmartPostRateCal, but with a different shipment model. Like
        /// SmartPostRateCal, it awaits nothing.
        /// </summary>
        private async Task<string> USDomesticRateCal(WelnoRexOrders Ords, FedEx fdx)
        {
            RateQuoteUSDomesticRateShop rateQuoteUSDomesticRateShop = new RateQuoteUSDomesticRateShop();

            AccountNumber accountNumber = new AccountNumber();
            accountNumber.value = fdx.FedExAccountNumber;

            // The Smart Post address, shipper and recipient types are reused here for the domestic
            // quote.
            RQSmartPostAddress shipperAddress = new RQSmartPostAddress();
            shipperAddress.postalCode = fdx.PostalCode.ToString();
            shipperAddress.countryCode = fdx.CountryShort;


            RQSmartPostAddress recAddress = new RQSmartPostAddress();
            recAddress.postalCode = Ords.ZipCode;
            recAddress.countryCode = Ords.CountryShort;


            RQSmartPostShipper rqShipper = new RQSmartPostShipper();

            rqShipper.address = shipperAddress;

            RQSmartPostRecipient rqSmartPostRecipient = new RQSmartPostRecipient();


            rqSmartPostRecipient.address = recAddress;



            Weight weight = new Weight();
            (weight.units, weight.value) = OrderParcelWeight(Ords);

            RQRequestedPackageLineItem rQRequestedPackageLine = new RQRequestedPackageLineItem();

            rQRequestedPackageLine.weight = weight;


            // Unlike SmartPostRateCal, this shipment model gets no serviceType and no Smart Post
            // detail; only addresses, pickup, rate type and the package line are set.
            RQUSDomesticRequestedShipment requestedShipment = new RQUSDomesticRequestedShipment();

            requestedShipment.shipper = rqShipper;
            requestedShipment.recipient = rqSmartPostRecipient;
            requestedShipment.pickupType = "DROPOFF_AT_FEDEX_LOCATION";
            requestedShipment.rateRequestType.Add("ACCOUNT");
            requestedShipment.requestedPackageLineItems.Add(rQRequestedPackageLine);



            rateQuoteUSDomesticRateShop.accountNumber = accountNumber;
            rateQuoteUSDomesticRateShop.requestedShipment = requestedShipment;


            // GetFedExRates sends the returned JSON as the body of its rate request.
            return JsonSerializer.Serialize(rateQuoteUSDomesticRateShop);
        }
    }
}
