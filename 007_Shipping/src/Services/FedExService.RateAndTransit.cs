/*
 * Produces a rate and transit-time quote for one stored order. It loads the company's active FedEx
 * account, its shipping profile, the order and the order's shipping method, and returns a coded
 * failure as soon as any of them is missing. Next it validates the recipient address with
 * ValidateAddress, checks the residential flag against home-delivery and smart-post methods, and
 * works out who pays. Then it picks one request-body builder by shipping type, by domestic versus
 * international route and by method description. The body is posted with a bearer token from
 * GetFedexOAuthToken, and the reply is returned either as a reordered success or as a parsed
 * error.
 */
using Shipping.Interfaces;
using Microsoft.EntityFrameworkCore;
using Shipping;
using Shipping.Responses;
using Shipping.Utilities;
using Shipping.Requests;
using Shipping.Models;
using Shipping.Models.FedExModel.RateQuote;
using Newtonsoft.Json;
using RestSharp;
using Shipping.Models.FedExModel;


namespace Shipping.Services
{
    /// <summary>
    /// FedExService class responsible for communicating with FedEX API and performing rate and shipments operations
    /// </summary>
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// Every outcome, including an exception, comes back as a FedExRateandTransitResponseMaster
        /// with Success set, so callers must test Success rather than catch. The lookups run in a
        /// fixed order (account, profile, order, address, method) and the first one to fail decides
        /// the error.
        /// </summary>
        public async Task<FedExRateandTransitResponseMaster> GetFedExRateandTransit(FedExRateandTransitRequest Request)
        {
            try
            {
                // The account must match both the ID and the company, and must be active and not
                // deleted. On a miss the null-coalescing fallback yields a new FedEx, so the ID ==
                // 0 test below stands for not found.
                FedEx _FedEx = await _context.FedEx
                .Where(x => x.ID == Request.FedExId && x.CompanyID == Request.CompanyId && x.isActive == true && x.isDeleted == false)
                .FirstOrDefaultAsync() ?? new FedEx();
                if (_FedEx.ID == 0)
                {
                    FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                    _failed.Success = false;
                    _failed.ErrorCode = "INVALID_FEDEX_ACCOUNT_ID";
                    _failed.ErrorMessage = "Invalid FedEx account ID.";
                    _failed.Message = "";
                    return _failed;
                }
                // The profile is scoped to the company. Its FromCountryShort is compared with the
                // order's country later to choose between domestic and international builders.
                ShippingProfile _shippingProf = await _context.ShippingProfile.Where(f => f.ShippingProfileID == Request.ShippingProfileID && f.CompanyID == Request.CompanyId).FirstOrDefaultAsync() ?? new ShippingProfile();
                if (_shippingProf.ShippingProfileID == 0)
                {
                    FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                    _failed.Success = false;
                    _failed.ErrorMessage = "Your shipping profile is not properly configured.";
                    _failed.ErrorCode = "SHIPPING_PROFILE_NOT_EXIST";
                    _failed.Message = "";
                    return _failed;
                }
                // The order must belong to the same company and not be soft-deleted. Its address
                // feeds validation, and its ShipmentMethod, AddressTypeIND, BillingPaymentIND and
                // related flags drive every later branch.
                WelnoRexOrders _Order = await _context.WelnoRexOrders.Where(f => f.ID == Request.OrderId && f.CompanyId == Request.CompanyId && f.isDeleted == false).FirstOrDefaultAsync() ?? new WelnoRexOrders();
                if (_Order.ID == 0)
                {
                    FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                    _failed.Success = false;
                    _failed.ErrorCode = "INVALID_ORDER_ID";
                    _failed.ErrorMessage = "Invalid Order ID.";
                    _failed.Message = "";
                    return _failed;
                }
                // Only the first street line, city, country, state and postal code go to address
                // validation.
                FedExRequest _fedex_rt = new FedExRequest()
                {
                    AddressStreet = _Order.StreetAddress1,
                    City = _Order.City,
                    CountryShort = _Order.CountryShort,
                    StateShort = _Order.StateShort,
                    PostalCode = _Order.ZipCode
                };
                // Validation is awaited before any rating work, and any non-success result stops
                // the quote.
                BaseResponse details = await ValidateAddress(_fedex_rt);
                if (!details.Success)
                {
                    FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                    _failed.Success = false;
                    _failed.ErrorCode = "Recipient address is invalid";
                    _failed.ErrorMessage = "Invalid address.";
                    _failed.Message = "";
                    return _failed;
                }
                // The lookup matches only when the order's ShipmentMethod is above 100. For
                // example, a ShipmentMethod of 42 makes the filter false for every row, so the
                // empty fallback triggers INVALID_SHIPPING_METHOD_ID even if a row with ID 42
                // exists.
                FedExShippingMethods _ShippingMethdod = await _context.FedExShippingMethods.Where(x => x.ID == _Order.ShipmentMethod && _Order.ShipmentMethod > 100).FirstOrDefaultAsync() ?? new FedExShippingMethods();
                if (_ShippingMethdod.ID == 0)
                {
                    FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                    _failed.Success = false;
                    _failed.ErrorCode = "INVALID_SHIPPING_METHOD_ID";
                    _failed.ErrorMessage = "Invalid Shipping Method Id.";
                    _failed.Message = "";
                    return _failed;
                }
                if (_Order.ID != 0 && _ShippingMethdod.ID != 0)
                {
                    if (_ShippingMethdod.Enumerator == "GROUND_HOME_DELIVERY")
                    {
                        // Home delivery is accepted only when AddressTypeIND is exactly true, and
                        // this failure reply carries no ErrorCode.
                        if (_Order.AddressTypeIND != true)
                        {
                            FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                            _failed.Success = false;
                            _failed.ErrorMessage = "Address must be residential for Home Delivery.";
                            _failed.Message = "";
                            return _failed;
                        }
                    }
                    if (_ShippingMethdod.Enumerator == "SMART_POST")
                    {
                        // SMART_POST is accepted only when AddressTypeIND is exactly false; any
                        // other value is rejected, again with no ErrorCode.
                        if (_Order.AddressTypeIND != false)
                        {
                            FedExRateandTransitResponseMaster _failed = new FedExRateandTransitResponseMaster();
                            _failed.Success = false;
                            _failed.ErrorMessage = "Address must be non-residential for Ground Delivery.";
                            _failed.Message = "";
                            return _failed;
                        }
                    }
                }
                // All item rows of the order are loaded. More than one row sends the multi-piece
                // builders below, while zero or one row uses the single-package ones.
                List<OrderItems> _Items = await _context.OrderItems.Where(x => x.WelnoRexOrderID == _Order.ID).ToListAsync();
                if (_Items == null)
                {
                    _Items = new List<OrderItems>();
                }
                // The payer defaults to SENDER with an empty RQPayor. The billing table is
                // consulted only when BillingPaymentIND is nonzero.
                string _PaymentType = "SENDER";
                RQPayor _pay = new RQPayor();
                if (_Order.BillingPaymentIND != 0)
                {
                    var _BillingPayor = await _context.WelnorexBillingPayment
                    .Where(x => x.ID == _Order.BillingPaymentIND)
                    .Select(x => x.Enumerator)
                    .FirstOrDefaultAsync();
                    // A missing billing row or a null enumerator falls back to SENDER, which gives
                    // a payor with no responsible party.
                    _PaymentType = _BillingPayor ?? "SENDER";
                    if (_PaymentType == "SENDER")
                    {
                        _pay = new RQPayor()
                        {
                            responsibleParty = null
                        };
                    }
                    else
                    {
                        // Any enumerator other than SENDER puts the order's own AccountNumber in
                        // as the responsible party's account.
                        _pay = new RQPayor()
                        {
                            responsibleParty = new RQResponsibleParty()
                            {
                                accountNumber = new AccountNumber_International_HAL()
                                {
                                    value = _Order.AccountNumber
                                }
                            }
                        };
                    }
                }
                // The default package type is written onto the loaded order entity in memory; this
                // method does not save it.
                if (string.IsNullOrEmpty(_Order.PackageType))
                {
                    _Order.PackageType = "YOUR_PACKAGING";
                }
                // The body stays empty when no branch below matches, for example a FedEx-type
                // domestic method whose Description is not listed, or a ShippingType other than
                // the three handled. The empty body is still posted.
                string _RequestBody = string.Empty;
                // The route is chosen first by the method's ShippingType ("FedEx", "Freight" or
                // "OneRate"), then by whether the order's country equals the profile's origin
                // country.
                if (_ShippingMethdod.ShippingType == "FedEx")
                {
                    //if from and to country  is same
                    if (_Order.CountryShort == _shippingProf.FromCountryShort)
                    {
                        // When the account has the priority-alert flag set, that builder wins for
                        // every domestic method, before the description is even checked.
                        if (_FedEx.FedExPriorityAlert)
                        {
                            _RequestBody = Priority_Alert_Rate_Quote(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                        }
                        else if (_ShippingMethdod.Description == "FedEx Ground®" || _ShippingMethdod.Description == "FedEx First Overnight®" || _ShippingMethdod.Description == "FedEx Priority Overnight®" || _ShippingMethdod.Description == "FedEx Standard Overnight®" || _ShippingMethdod.Description == "FedEx 2Day®" || _ShippingMethdod.Description == "FedEx 2Day® A.M." || _ShippingMethdod.Description == "FedEx Express Saver®" || _ShippingMethdod.Description == "FedEx First Overnight® Extra Hours" || _ShippingMethdod.Description == "FedEx Priority Overnight® Extra Hours" || _ShippingMethdod.Description == "FedEx Standard Overnight® Extra Hours")
                        {
                            //if order itemlist has more than 1 item
                            if (_Items != null && _Items.Count > 1)
                            {
                                // The multi-piece builder also receives the item list. For
                                // example, three item rows take this path, while a single row goes
                                // to Cal_US_Domestic.
                                _RequestBody = US_Domestic_Multipiece_Rate_Quote(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod);
                            }
                            else
                            {
                                _RequestBody = Cal_US_Domestic(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                            }
                        }
                        else if (_ShippingMethdod.Description == "FedEx Home Delivery®")
                        {

                           // This builder is reached only for the "FedEx Home Delivery®"
                           // description; the residential check above keys on the Enumerator, not
                           // on this text.
                           _RequestBody = Ground_Home_Delivery_AD_Rate_Quote(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                        }
                        else if (_ShippingMethdod.Description == "FedEx Ground® Economy")
                        {

                           _RequestBody = Smartpost_Rate_Quote(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                        }
                        else if (_ShippingMethdod.Description == "FedEx First Overnight® Envelope" || _ShippingMethdod.Description == "FedEx Priority Overnight® Envelope" || _ShippingMethdod.Description == "FedEx Standard Overnight® Envelope" || _ShippingMethdod.Description == "FedEx 2Day® Envelope" || _ShippingMethdod.Description == "FedEx 2Day® A.M. Envelope" || _ShippingMethdod.Description == "FedEx Express Saver® Envelope")
                        {
                            // Envelope variants of the express services use their own builder and
                            // never the multi-piece path, whatever the item count.
                            _RequestBody = Cal_US_DomesticEnvelop(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                        }
                    }
                    else if (_Order.CountryShort != _shippingProf.FromCountryShort)
                    {
                        // For international orders, hold-at-location or any nonzero signature
                        // requirement takes precedence over the method description. The signature
                        // description can be null if no row matches, for example when only
                        // hold-at-location is set and SignatureRequired is 0.
                        if (_Order.HoldAtLocationIND == true || _Order.SignatureRequired != 0)
                        {
                            string? _sigReqmnt = _context.SignatureRequired
                            .Where(x => x.ID == _Order.SignatureRequired)
                            .Select(x => x.Description)
                            .FirstOrDefault();
                            // Every international builder receives the item list, the payment type
                            // and the payor built above.
                            _RequestBody = International_HAL_With_Adult_Signature_Option(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod, _PaymentType, _pay, _sigReqmnt);
                        }
                        else if (_shippingProf.FromCountryShort != _Order.CountryShort && _ShippingMethdod.Description == "FedEx International Ground Consolidation")
                        {
                            _RequestBody = International_Ground_Rate_Quote(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod, _PaymentType, _pay);
                        }
                        else if (_shippingProf.FromCountryShort != _Order.CountryShort && _ShippingMethdod.Description == "FedEx International Priority®")
                        {
                            // The International Priority builder also serves single-item orders
                            // for First, Economy, Connect Plus and Priority Express (see the else
                            // branch further down).
                            _RequestBody = International_Priority_Rate_Quote(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod, _PaymentType, _pay);
                        }
                        else if (_shippingProf.FromCountryShort != _Order.CountryShort && (_ShippingMethdod.Description == "FedEx International First®" || _ShippingMethdod.Description == "FedEx International Economy®" || _ShippingMethdod.Description == "FedEx International Connect Plus" || _ShippingMethdod.Description == "FedEx International Priority Express"))
                        {
                            //if order items list count is more than 1
                            if (_Items != null && _Items.Count > 1)
                            {
                                _RequestBody = International_Multi_Piece_Rate_Quote(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod, _PaymentType, _pay);
                            }
                            else
                            {
                                _RequestBody = International_Priority_Rate_Quote(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod, _PaymentType, _pay);
                            }
                        }
                    }
                }
                else if (_ShippingMethdod.ShippingType == "Freight")
                {
                    // The Saturday-delivery description is read synchronously. Only the exact text
                    // "Saturday Pickup" picks the Saturday builder; a null or any other value
                    // falls to plain Express_Freight.
                    string? _scheduleSaturdayDelivery = _context.WelnorexSaturdayDelivery
                                             .Where(x => x.ID == _Order.SaturdayDeliveryIND)
                                             .Select(x => x.Description)
                                             .FirstOrDefault();

                    if (_scheduleSaturdayDelivery != null && _scheduleSaturdayDelivery == "Saturday Pickup")
                    {
                        // Unlike the plain freight builder, the Saturday variant also gets the
                        // items, the payment type and the payor.
                        _RequestBody = Express_Freight_Saturday_Pickup_Rate_Quote(_FedEx, _shippingProf, _Order, _Items, _ShippingMethdod, _PaymentType, _pay);
                    }
                    else
                    {
                        _RequestBody = Express_Freight(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                    }
                }
                else if (_ShippingMethdod.ShippingType == "OneRate")
                {
                    // OneRate replaces the order's package type with the method's own package
                    // type, overriding the default set earlier.
                    _Order.PackageType = _ShippingMethdod.PackageType;
                    _RequestBody = Cal_US_DomesticOneRate(_FedEx, _shippingProf, _Order, _ShippingMethdod);
                }
                // The token is fetched only after the body is built, so the early failures above
                // never request one.
                var _token = await GetFedexOAuthToken();


                var options = new RestClientOptions(FEDEXBASEAPI);
                using var client = new RestClient(options);
                // FEDEXBASEAPI and RATEANDTRANSIT are class-level values shared with the rest of
                // the service.
                var request = new RestRequest(RATEANDTRANSIT, Method.Post);

                request.AddHeader("Authorization", "Bearer " + _token);
                request.AddHeader("Content-Type", "application/json");
                // Naming the parameter with the content type and using ParameterType.RequestBody
                // makes RestSharp send the prebuilt JSON string as the raw body.
                request.AddParameter("application/json", _RequestBody,
                ParameterType.RequestBody);
                RestResponse response = client.Execute(request);
                // Only a 200 status counts as success; any other code, including other 2xx codes,
                // goes to the error branch.
                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.IsSuccessful)
                {
                    FedExRateandTransitResponse _response = JsonConvert.DeserializeObject<FedExRateandTransitResponse>(response.Content);
                    //FedEx Reorders Responses Based on Priority. We must fix it.
                    if (_ShippingMethdod.ShippingType == "FedEx" && _response != null && _response.output != null && _response.output.rateReplyDetails != null && _response.output.rateReplyDetails.Count > 1)
                    {
                        // The reply's rate entries may not list the requested service first, so
                        // the entry whose serviceType equals the method's Enumerator is moved to
                        // index 0. For example, [A, B, C] with C matching becomes [C, A, B]. With
                        // no match, or with a single entry, the list is left as returned.
                        var _match = _response.output.rateReplyDetails.Find(x => x.serviceType == _ShippingMethdod.Enumerator);
                        if (_match != null)
                        {
                            _response.output.rateReplyDetails.Remove(_match);
                            _response.output.rateReplyDetails.Insert(0, _match);
                        }
                    }
                    return new FedExRateandTransitResponseMaster
                    {
                        Success = true,
                        SuccessResponse = _response
                    };
                }
                // Every non-OK reply is parsed as the error shape. Content that Newtonsoft cannot
                // parse throws and lands in the catch below.
                FedExRateandTransitErrorResponse _response2 = JsonConvert.DeserializeObject<FedExRateandTransitErrorResponse>(response.Content);
                return new FedExRateandTransitResponseMaster
                {
                    Success = false,
                    FailureResponse = _response2
                };
            }
            catch (Exception sc)
            {
                // The full exception and the caller's IP from _commSvc go to the log, while only
                // the exception message is returned to the caller.
                _logger.Log(LogLevel.Error, $"Exception: {sc.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new FedExRateandTransitResponseMaster
                {
                    Success = false,
                    ErrorMessage = sc.Message
                };
            }
        }
    }
}
