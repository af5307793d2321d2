/*
 * Builds carrier request payloads for freight and parcel shipping, and for LTL rate quotes posts
 * the payload to the FedEx API and maps the reply. FedExLTLRateQuote loads the company's active
 * account, the shipping profile and the order, validates the recipient address through
 * ValidateAddress, resolves the service type, payer and freight class, then serializes the request
 * and posts it with a bearer token from GetFedexOAuthToken. CreateFreightLTLShipment runs the same
 * lookup and validation chain before building a freight shipment object. The three private helpers
 * each map account, profile and order data into a differently shaped rate-quote model and return
 * it as JSON text. All methods read through the shared context _context, and both public methods
 * turn exceptions into failure responses after logging them through _logger with the caller IP
 * from _commSvc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.FedExModel;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;
using System.Text.Json;

namespace Shipping.Services
{
    public partial class FedExService:IFedExService
    {
        /// <summary>
        /// Success separates four outcomes: a lookup or validation failure (ErrorCode and
        /// ErrorMessage set), a carrier success (SuccessResponse), a carrier error
        /// (FailureResponse) and an exception (ErrorMessage only); every lookup or validation
        /// failure returns before any HTTP call is made.
        /// </summary>
        public async Task<FedExFreightLTLResponse> FedExLTLRateQuote(FedExRateandTransitRequest Request)
        {
            try
            {
                // The account must match the requested ID and the company and be active and not
                // deleted; a miss falls back to a new FedEx object, so the ID-zero check below
                // takes the place of a null check.
                var _FedEx = await _context.FedEx.FirstOrDefaultAsync(x => x.ID == Request.FedExId && x.CompanyID == Request.CompanyId && x.isActive == true && x.isDeleted == false) ?? new FedEx();
                if (_FedEx.ID == 0)
                {
                    return new FedExFreightLTLResponse { Success = false, ErrorCode = "INVALID_FEDEX_ACCOUNT_ID", ErrorMessage = "Invalid FedEx account ID.", Message = "" };
                }

                // The profile is scoped to the same company and supplies the shipper address (from
                // city, zip, state and country) used in the payload.
                var _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == Request.ShippingProfileID && f.CompanyID == Request.CompanyId) ?? new ShippingProfile();
                if (_shippingProf.ShippingProfileID == 0)
                {
                    return new FedExFreightLTLResponse { Success = false, ErrorMessage = "Your shipping profile is not properly configured.", ErrorCode = "SHIPPING_PROFILE_NOT_EXIST", Message = "" };
                }

                // The order is scoped to the company and excludes soft-deleted rows; it supplies
                // the recipient address, payer choice, freight class, handling units and weight.
                var _Order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == Request.OrderId && f.CompanyId == Request.CompanyId && f.isDeleted == false) ?? new WelnoRexOrders();
                if (_Order.ID == 0)
                {
                    return new FedExFreightLTLResponse { Success = false, ErrorCode = "INVALID_ORDER_ID", ErrorMessage = "Invalid Order ID.", Message = "" };
                }
                // To validate address
                var AddressRequest = new FedExRequest
                {
                    AddressStreet = _Order.StreetAddress1,
                    City = _Order.City,
                    CountryShort = _Order.CountryShort,
                    StateShort = _Order.StateShort,
                    PostalCode = _Order.ZipCode
                };
                // The recipient address is checked before any rate call, and a failed check stops
                // the quote; only Success is read from the validation result, so its details are
                // not passed on.
                var _Response = await ValidateAddress(AddressRequest);
                if (!_Response.Success)
                {
                    return new FedExFreightLTLResponse { Success = false, ErrorCode = "Recipient address is invalid", ErrorMessage = "Invalid address.", Message = "" };
                }

                // Besides matching the ID, the order's ShipmentMethod must be above 100, so an
                // order with method 100 or lower gets the invalid-method error even when a row
                // with that ID exists; the matched row's Enumerator becomes serviceType.
                var _ShippingMethdod = await _context.FedExShippingMethods.FirstOrDefaultAsync(x => x.ID == _Order.ShipmentMethod && _Order.ShipmentMethod > 100) ?? new FedExShippingMethods();
                if (_ShippingMethdod.ID == 0)
                {
                    return new FedExFreightLTLResponse { Success = false, ErrorCode = "INVALID_SHIPPING_METHOD_ID", ErrorMessage = "Invalid Shipping Method Id.", Message = "" };
                }

                var _OrderItems = await _context.OrderItems.Where(x => x.WelnoRexOrderID == _Order.ID).ToListAsync();
                _OrderItems ??= new List<OrderItems>();


                // Construct the FreightLTLShipment request body
                var paymentType = "SENDER";
                // This default is replaced in every branch below, so payor is never sent with its
                // initial state.
                FreightLTLPayor payor = new FreightLTLPayor();
                // A BillingPaymentIND of 0 means no billing choice on the order and is handled
                // like sender-paid in the else branch.
                if (_Order.BillingPaymentIND != 0)
                {
                    // The Enumerator of the billing-payment row becomes paymentType; a missing row
                    // or a null Enumerator both fall back to "SENDER".
                    paymentType = await _context.WelnorexBillingPayment.Where(x => x.ID == _Order.BillingPaymentIND).Select(x => x.Enumerator).FirstOrDefaultAsync() ?? "SENDER";

                    // The comparison is exact and case-sensitive, so an Enumerator such as
                    // "sender" takes the else branch and attaches the order's account number.
                    if (paymentType == "SENDER")
                    {
                        payor = new FreightLTLPayor
                        {
                            responsibleParty = null
                        };
                    }
                    else
                    {
                        // Any payment type other than "SENDER" names the order's own AccountNumber
                        // as the responsible party.
                        payor = new FreightLTLPayor
                        {
                            responsibleParty = new FreightLTLResponsibleParty
                            {
                                accountNumber = new FreightLTLAccountNumber
                                {
                                    value = _Order.AccountNumber
                                }
                            }
                        };
                    }
                }
                else
                {
                    // Same payer shape as the SENDER branch, with paymentType still at its
                    // "SENDER" default.
                    payor = new FreightLTLPayor
                    {
                        responsibleParty = null
                    };
                }
                // An empty or null package type is replaced on the tracked order entity itself;
                // nothing in this method saves the context, so the change lives only in memory
                // here.
                if (string.IsNullOrEmpty(_Order.PackageType))
                {
                    _Order.PackageType = "YOUR_PACKAGING";
                }

                // freightClass ends in one of three states: null when the order has no class (null
                // or 0), an empty string when the ID has no lookup row, or "CLASS_" plus the row's
                // description, e.g. a description of "70" yields "CLASS_70".
                var freightClass = string.Empty;
                var guaranteedDetailType = string.Empty;
                var priorityAlert = string.Empty;
                if (_Order.FreightClass.HasValue && _Order.FreightClass != 0)
                {
                    // This lookup uses the synchronous FirstOrDefault, so the query runs on the
                    // calling thread rather than being awaited.
                    var freightClassLookup = _context.WelnorexFreightClass.FirstOrDefault(x => x.ID == _Order.FreightClass);
                    freightClass = freightClassLookup != null ? "CLASS_" + freightClassLookup.Description : string.Empty;
                }
                else
                {
                    freightClass = null;
                }

                // guaranteedDetailType follows the same pattern as freightClass: null when unset,
                // an empty string when no row matches or its Enumerator is null, otherwise the
                // Enumerator text.
                if (_Order.GuaranteedDetailType.HasValue && _Order.GuaranteedDetailType != 0)
                {
                    var guaranteedDetailTypeLookup = _context.WelnorexGuaranteeDetailType.FirstOrDefault(x => x.ID == _Order.GuaranteedDetailType);
                    guaranteedDetailType = guaranteedDetailTypeLookup != null ? guaranteedDetailTypeLookup.Enumerator ?? "" : string.Empty;
                }
                else
                {
                    guaranteedDetailType = null;
                }

                // The company's account number is sent twice, at the top level and in
                // freightShipmentDetail; the shipper address comes from the profile, the recipient
                // and billing address from the order, and transit times are requested along with
                // LIST rates.
                var FedExRateQuote = new FedExLTLRateQuoteAndTransitMin
                {
                    accountNumber = new FreightLTLAccountNumber
                    {
                        value = _FedEx.FedExAccountNumber
                    },

                    rateRequestControlParameters = new FreightLTLRateRequestControlParameters
                    {
                        returnTransitTimes = true
                    },

                    freightRequestedShipment = new FreightLTLFreightRequestedShipment
                    {
                        shipper = new FreightLTLShipper
                        {
                            address = new FreightLTLShipperRecipentaddress
                            {
                                city = _shippingProf.FromCity,
                                postalCode = _shippingProf.FromZipCode,
                                countryCode = _shippingProf.FromCountryShort,
                                stateOrProvinceCode = _shippingProf.FromStateShort
                            }
                        },
                        recipient = new FreightLTLRecipient
                        {
                            address = new FreightLTLShipperRecipentaddress
                            {
                                city = _Order.City,
                                countryCode = _Order.CountryShort,
                                postalCode = _Order.ZipCode,
                                stateOrProvinceCode = _Order.StateShort
                            }
                        },
                        serviceType = _ShippingMethdod.Enumerator,

                        shippingChargesPayment = new FreightLTLShippingChargesPayment
                        {
                            paymentType = paymentType,
                            payor = payor
                        },

                        freightShipmentDetail = new FreightLTLFreightShipmentDetail
                        {
                            role = "SHIPPER",
                            accountNumber = new FreightLTLAccountNumber
                            {
                                value = _FedEx.FedExAccountNumber
                            },

                            fedExFreightBillingContactAndAddress = new FreightLTLFedExFreightBillingContactAndAddress
                            {
                                address = new FreightLTLAddress
                                {
                                    city = _Order.City,
                                    countryCode = _Order.CountryShort,
                                    postalCode = _Order.ZipCode,
                                    stateOrProvinceCode = _Order.StateShort,
                                    streetLines = new List<string> { _Order.StreetAddress1 }
                                }
                            },

                            lineItem = new List<FreightLTLLineItem>
                            {
                                new FreightLTLLineItem
                                {
                                    // The quote carries exactly one line item for the whole order,
                                    // with one piece. Its handling-unit count comes from the
                                    // order, and its weight is the total pallet weight in
                                    // pounds, as the freight shipment's totalWeight sends it.
                                    freightClass = freightClass,
                                    handlingUnits = Convert.ToInt32(_Order.HandlingUnits),
                                    id = _Order.OrderId,
                                    pieces = 1,
                                    subPackagingType = "BUNDLE",
                                    weight = new FreightLTLWeight
                                    {
                                        value = Convert.ToDouble(_Order.TotalPalletWeight),
                                        units = "LB"
                                    }
                                }
                            }
                        },
                        rateRequestType = new List<string> { "LIST" },
                        requestedPackageLineItems = new List<FreightLTLRequestedPackageLineItem>
                        {
                            new FreightLTLRequestedPackageLineItem
                            {
                                // The package line item is tied to the single freight line item by
                                // using the same id, the order's OrderId, and carries the same
                                // total pallet weight in pounds.
                                associatedFreightLineItems = new List<FreightLTLAssociatedFreightLineItem>
                                {
                                    new FreightLTLAssociatedFreightLineItem
                                    {
                                        id = _Order.OrderId
                                    }
                                },

                                subPackagingType = "BUNDLE",

                                weight = new FreightLTLWeight
                                {
                                    value = Convert.ToDouble(_Order.TotalPalletWeight),
                                    units = "LB"
                                }
                            }
                        }
                    }
                };
                // No serializer settings are passed, so null values such as responsibleParty or a
                // null freightClass follow Newtonsoft defaults and any attributes on the model
                // classes.
                string FreightjsonRateRequest = JsonConvert.SerializeObject(FedExRateQuote);
                // A token is requested on every quote; this method does not cache it.
                var FedExToken = await GetFedexOAuthToken();
                // The using declaration disposes the client when the method returns, on every path
                // after this line.
                using var client = new RestClient(FEDEXBASEAPI);
                var request = new RestRequest(FREIGHTRATEANDTRANSITTIME, Method.Post);
                request.AddHeader("Authorization", $"Bearer {FedExToken}");
                request.AddHeader("Content-Type", "application/json");
                // The JSON string is attached as the raw request body with the application/json
                // content type.
                request.AddParameter("application/json", FreightjsonRateRequest, ParameterType.RequestBody);
                // Execute runs the HTTP call synchronously inside this async method; HTTP error
                // statuses come back in the response object and are handled by the branch below.
                RestResponse response = client.Execute(request);
                // Both checks must pass, so only an exact 200 counts as success; any other status,
                // including other 2xx codes, takes the failure branch.
                if (response.StatusCode == HttpStatusCode.OK && response.IsSuccessful)
                {
                    var successResponse = JsonConvert.DeserializeObject<FedExLTLRateQuoteAndTransitMinResponse>(response.Content);
                    return new FedExFreightLTLResponse { Success = true, SuccessResponse = successResponse };
                }
                else
                {
                    // Non-OK bodies are parsed as the carrier's error model; if the body is not
                    // valid JSON for that model, the resulting exception is caught below.
                    var failureResponse = JsonConvert.DeserializeObject<FedExFreightLTLFailureResponse.FedExLTLErrorResponse>(response.Content);
                    return new FedExFreightLTLResponse { Success = false, FailureResponse = failureResponse };
                }
            }
            catch (Exception ex)
            {
                // The full exception text and the caller's IP are logged; the IP lookup is awaited
                // by blocking on Result.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                // Only the exception message reaches the caller; ErrorCode stays unset on this
                // path.
                return new FedExFreightLTLResponse { Success = false, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Runs the same account, profile, order, address and shipping-method checks as
        /// FedExLTLRateQuote, with the same error codes and messages, then builds a freight
        /// shipment request that asks for labels in the response, all at once rather than one at a
        /// time; exceptions are logged and returned as Success false with the message.
        /// </summary>
        public async Task<FedExFreightLTLShipmentResponse> CreateFreightLTLShipment(FreightShipmentRequest Request)
        {
            try
            {
                // Same account rule as the rate quote: matching ID and company, active, not
                // deleted, with ID zero meaning not found.
                var _FedEx = await _context.FedEx.FirstOrDefaultAsync(x => x.ID == Request.FedExId && x.CompanyID == Request.CompanyId && x.isActive == true && x.isDeleted == false) ?? new FedEx();
                if (_FedEx.ID == 0)
                {
                    return new FedExFreightLTLShipmentResponse { Success = false, ErrorCode = "INVALID_FEDEX_ACCOUNT_ID", ErrorMessage = "Invalid FedEx account ID.", Message = "" };
                }

                // The profile must belong to the requesting company.
                var _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == Request.ShippingProfileID && f.CompanyID == Request.CompanyId) ?? new ShippingProfile();
                if (_shippingProf.ShippingProfileID == 0)
                {
                    return new FedExFreightLTLShipmentResponse { Success = false, ErrorMessage = "Your shipping profile is not properly configured.", ErrorCode = "SHIPPING_PROFILE_NOT_EXIST", Message = "" };
                }

                // The order must belong to the company and not be soft-deleted.
                var _Order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == Request.OrderId && f.CompanyId == Request.CompanyId && f.isDeleted == false) ?? new WelnoRexOrders();
                if (_Order.ID == 0)
                {
                    return new FedExFreightLTLShipmentResponse { Success = false, ErrorCode = "INVALID_ORDER_ID", ErrorMessage = "Invalid Order ID.", Message = "" };
                }
                // To validate address
                var AddressRequest = new FedExRequest
                {
                    AddressStreet = _Order.StreetAddress1,
                    City = _Order.City,
                    CountryShort = _Order.CountryShort,
                    StateShort = _Order.StateShort,
                    PostalCode = _Order.ZipCode
                };
                // A failed address check ends the request before the shipment object is built.
                var _Response = await ValidateAddress(AddressRequest);
                if (!_Response.Success)
                {
                    return new FedExFreightLTLShipmentResponse { Success = false, ErrorCode = "Recipient address is invalid", ErrorMessage = "Invalid address.", Message = "" };
                }

                // The same above-100 condition on the order's ShipmentMethod applies here as in
                // the rate quote.
                var _ShippingMethdod = await _context.FedExShippingMethods.FirstOrDefaultAsync(x => x.ID == _Order.ShipmentMethod && _Order.ShipmentMethod > 100) ?? new FedExShippingMethods();
                if (_ShippingMethdod.ID == 0)
                {
                    return new FedExFreightLTLShipmentResponse { Success = false, ErrorCode = "INVALID_SHIPPING_METHOD_ID", ErrorMessage = "Invalid Shipping Method Id.", Message = "" };
                }

                var _OrderItems = await _context.OrderItems.Where(x => x.WelnoRexOrderID == _Order.ID).ToListAsync();
                _OrderItems ??= new List<OrderItems>();

                // packagingType falls back to YOUR_PACKAGING only when PackageType is null; unlike
                // the rate quote, an empty string is passed through unchanged.
                var FedExShipmentRequest = new FreightShipmentFullSchema
                {
                    accountNumber = new FreightShipmentAccountNumber
                    {
                        value = _FedEx.FedExAccountNumber
                    },

                    labelResponseOptions = "LABEL",

                    oneLabelAtATime = false,

                    freightRequestedShipment = new FreightShipmentFreightRequestedShipment
                    {
                        pickupType = "CONTACT_FEDEX TO_SCHEDULE",
                        serviceType = _ShippingMethdod.Enumerator,
                        packagingType = _Order.PackageType ?? "YOUR_PACKAGING",
                        shipper = new FreightShipmentShipper
                        {
                            address = new FreightShipmentAddress
                            {
                            }
                        },
                        recipient = new FreightShipmentRecipient
                        {
                            address = new FreightShipmentAddress
                            {
                            }
                        },

                    }
                };
                return new FedExFreightLTLShipmentResponse();
            }
            catch (Exception ex)
            {
                // Logs the exception with the caller IP by blocking on the IP lookup, and returns
                // only the message.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new FedExFreightLTLShipmentResponse { Success = false, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Builds a parcel rate request without a serviceType and asks for both ACCOUNT and LIST
        /// rates; a null order country or zip is sent as an empty string, a null ParcelWeight
        /// converts to 0, and a null weightUnit throws, which is not caught here and propagates to
        /// the caller.
        /// </summary>
        private string Cal_US_Domestic(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            var obj = new Models.FedExModel.RateQuote.US_Domestic_Rate_shop
            {
                accountNumber = new Models.FedExModel.RateQuote.AccountNumber_US_Domestic
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new Models.FedExModel.RateQuote.RequestedShipment_US_Domestic
                {
                    shipper = new Models.FedExModel.RateQuote.Shipper_US_Domestic
                    {
                        address = new Models.FedExModel.RateQuote.Address_US_Domestic
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode,
                        },
                    },
                    recipient = new Models.FedExModel.RateQuote.Recipient_US_Domestic
                    {
                        address = new Models.FedExModel.RateQuote.Address_US_Domestic
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? "",
                        },
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    rateRequestType = new List<string>
                    {
                         "ACCOUNT","LIST"
                    },
                    requestedPackageLineItems = new List<Models.FedExModel.RateQuote.RequestedPackageLineItem_US_Domestic>
                    {
                        new Models.FedExModel.RateQuote.RequestedPackageLineItem_US_Domestic
                        {
                            // The weight unit is upper-cased from the order, so "lb" is sent as
                            // "LB".
                            weight = new Models.FedExModel.RateQuote.Weight_US_Domestic
                             {
                                 units = _Order.weightUnit.ToUpper(),
                                 value = Convert.ToDouble(_Order.ParcelWeight),

                             }
                        }
                    },
                },
            };
            // Serialized with System.Text.Json rather than the Newtonsoft serializer used for the
            // LTL quote, so its default rules apply: property names as declared and nulls written,
            // unless the model types carry their own System.Text.Json attributes.
            return System.Text.Json.JsonSerializer.Serialize(obj);
        }

        /// <summary>
        /// Builds a parcel rate request for a named service with rateRequestType PREFERRED, asking
        /// for rates in the order's Currency, or "CAD" when that is null; the shipper and recipient
        /// fallbacks match Cal_US_Domestic.
        /// </summary>
        private string Cal_Alternate_Currency(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            var obj = new Models.FedExModel.RateQuote.Alternate_Currency_Rate_Quote
            {
                accountNumber = new Models.FedExModel.RateQuote.AccountNumber_Alternate_Currency
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new Models.FedExModel.RateQuote.RequestedShipmentAlternate_Currency
                {
                    shipper = new Models.FedExModel.RateQuote.ShipperAlternate_Currency
                    {
                        address = new Models.FedExModel.RateQuote.Address_Alternate_Currency
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode,
                        },
                    },
                    recipient = new Models.FedExModel.RateQuote.RecipientAlternate_Currency
                    {
                        address = new Models.FedExModel.RateQuote.Address_Alternate_Currency
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? "",
                        },
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    preferredCurrency = _Order.Currency ?? "CAD",
                    rateRequestType = new List<string> { "PREFERRED" },
                    requestedPackageLineItems = new List<Models.FedExModel.RateQuote.RequestedPackageLineItemAlternate_Currency>
                    {
                        new Models.FedExModel.RateQuote.RequestedPackageLineItemAlternate_Currency
                        {
                            // Same weight mapping as the domestic request: upper-cased unit, with
                            // a null ParcelWeight converting to 0.
                            weight = new Models.FedExModel.RateQuote.WeightAlternate_Currency
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight),
                            }
                        }
                    },
                },
            };
            // Returns the JSON text of the request only; sending it is up to the caller.
            return System.Text.Json.JsonSerializer.Serialize(obj);
        }

        /// <summary>
        /// Builds a parcel rate request for a named service with LIST and ACCOUNT rates, and
        /// differs from the other two helpers by also sending package dimensions.
        /// </summary>
        private string Express_Freight(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            var obj = new Models.FedExModel.RateQuote.Express_Freight_Rate_Quote
            {
                accountNumber = new Models.FedExModel.RateQuote.AccountNumber_Express_Freight
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new Models.FedExModel.RateQuote.RequestedShipment_Express_Freight
                {
                    shipper = new Models.FedExModel.RateQuote.Shipper_Express_Freight
                    {
                        address = new Models.FedExModel.RateQuote.Address_Express_Freight
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode,
                        },
                    },
                    recipient = new Models.FedExModel.RateQuote.Recipient_Express_Freight
                    {
                        address = new Models.FedExModel.RateQuote.Address_Express_Freight
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? "",
                        },
                    },
                    serviceType = _ShippingMethdod.Enumerator,
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    rateRequestType = new List<string> { "LIST", "ACCOUNT" },
                    requestedPackageLineItems = new List<Models.FedExModel.RateQuote.RequestedPackageLineItem_Express_Freight>
                    {
                        new Models.FedExModel.RateQuote.RequestedPackageLineItem_Express_Freight
                        {
                            // Dimension units come from the DimensionUnit row matching the order's
                            // dimensionUnit ID, upper-cased, and are null when no row matches;
                            // each dimension is cast to int, so any fraction is dropped (12.9
                            // becomes 12), and height is taken from ParcelDepth.
                            weight = new Models.FedExModel.RateQuote.Weight_Express_Freight
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight),

                            },
                            dimensions = new Models.FedExModel.RateQuote.Dimensions_Express_Freight
                            {
                                units = _context.DimensionUnit.Where(x => x.ID == _Order.dimensionUnit).Select(x => x.Description).FirstOrDefault()?.ToUpper(),
                                height = (int)_Order.ParcelDepth,
                                length = (int)_Order.ParcelLength,
                                width = (int)_Order.ParcelWidth
                            },
                        }
                    },
                },
            };
            // The same System.Text.Json serialization as the other helpers; the dimension lookup
            // above runs synchronously while the model is built.
            return System.Text.Json.JsonSerializer.Serialize(obj);
        }
    }
}
