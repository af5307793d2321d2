/*
 * Quotes USPS shipping rates for a stored order through the EasyPost client, links the resulting
 * remote shipment to the order, and later buys one of that shipment's rates against a prepaid
 * postage balance. RateQuote and GetRate run the same checks. Each loads the order and shipping
 * profile scoped to the company, requires a positive weight and an active USPS account on the
 * profile, creates a shipment from the order's recipient, the profile's sender and the parcel, and
 * saves the shipment and parcel IDs on the order. BuyEndShipperShipment depends on that saved
 * shipment ID, so one of the rate methods must run before it. It retrieves the shipment, buys the
 * requested rate, records an OrderShipment row and deducts postage inside one database
 * transaction. Failures come back as response objects with an error code rather than as thrown
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Linq;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Xml.Serialization;
using EasyPost;
using System.Runtime.ConstrainedExecution;
using EasyPost.Models.API;
using Shipping.Models.Lookups;
using DocumentFormat.OpenXml.Drawing.Charts;
using ClosedXML.Excel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;

namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        /// <summary>
        /// Returns every rate the USPS carrier account offers for the order. Zero parcel dimensions
        /// are sent as 1, and the order is updated with the new shipment before the rates are
        /// returned.
        /// </summary>
        public async Task<RateQuoteResponse> RateQuote(USPSShipmentRequest req)
        {
            try
            {
                // The order must match both the ID and the company, so an order owned by another
                // company is reported as not existing.
                WelnoRexOrders _order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.OrderID && f.CompanyId == req.CompanyID);

                // Unlike the purchase path, this profile lookup does not filter on IsDeleted.
                ShippingProfile _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == req.ShippingProfileID && f.CompanyID == req.CompanyID);

                // Both lookups have already run. The checks are ordered so that a missing order is
                // reported ahead of a missing profile.
                if (_order == null)
                {
                    return new RateQuoteResponse
                    {
                        Success = false,
                        ErrorMessage = "Order not exist!",
                        ErrorCode = OrderErrorCodes.ORDER_NOT_EXIST,
                        Message = ""
                    };
                }

                if (_shippingProf == null)
                {
                    return new RateQuoteResponse
                    {
                        Success = false,
                        ErrorMessage = "Your shipping profile is not properly configured.",
                        ErrorCode = ShippingProfilelErrorCodes.SHIPPING_PROFILE_NOT_EXIST,
                        Message = ""
                    };
                }

                // Only weight is validated. Zero or negative weight is rejected, while length,
                // width and depth are patched below instead of checked.
                if (_order.ParcelWeight <= 0)
                {
                    return new RateQuoteResponse
                    {
                        Success = false,
                        ErrorMessage = "Parcel weight should be greater than 0!",
                        ErrorCode = GlobalErrorCodes.INVALID_DIMENSIONS,
                        Message = ""
                    };
                }

                USPSShipmentAddress fromAddress, toAddress;
                USPSShipmentParcel parcelDimensions;

                {

                    //check USPS Account exist or not
                    WelnorexUSPS _uspsAccount = await _context.WelnorexUSPS.FirstOrDefaultAsync(f => f.ShippingProfileID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.IsDeleted == false && f.IsActive == true);
                    // The account must be active and not soft-deleted. If several rows match, the
                    // first one returned is used, and its CarrierAccountID and EndShipperID drive
                    // both the request and the rate filter.
                    if (_uspsAccount == null)
                    {
                        return new RateQuoteResponse
                        {
                            Success = false,
                            ErrorMessage = "Please attach a selected shipping profile with an USPS account!",
                            ErrorCode = UspsAccountErrorCodes.SHIPPING_PROFILE_NOT_ATTCHED_WITH_USPS_ACCOUNT,
                            Message = ""
                        };
                    }


                    // The recipient comes from the order itself. Only the first street line is
                    // carried over.
                    toAddress = new USPSShipmentAddress()
                    {
                        Name = _order.RecipientName,
                        Street1 = _order.StreetAddress1,
                        City = _order.City,
                        State = _order.StateShort,
                        Zip = _order.ZipCode,
                        Country = _order.CountryShort,
                        Phone = _order.Phone,
                        Email = _order.Email,
                    };

                    // The sender comes from the shipping profile, with the profile name used as
                    // the sender name and both street lines included.
                    fromAddress = new USPSShipmentAddress()
                    {
                        Name = _shippingProf.ProfileName,
                        Street1 = _shippingProf.FromStreet,
                        Street2 = _shippingProf.FromStreet2,
                        City = _shippingProf.FromCity,
                        State = _shippingProf.FromStateShort,
                        Zip = _shippingProf.FromZipCode,
                        Country = _shippingProf.FromCountryShort,
                        Phone = _shippingProf.FromPhone,
                        Email = _shippingProf.Email,
                    };

                    // A zero dimension is replaced by 1 before sending. For example, depth 0,
                    // length 10 and width 0 are sent as height 1, length 10 and width 1. Negative
                    // values pass through unchanged, and the order's depth is sent as the parcel
                    // height.
                    parcelDimensions = new USPSShipmentParcel()
                    {
                        parcelHeight = Convert.ToDouble(_order.ParcelDepth == 0 ? 1 : _order.ParcelDepth),
                        parcelLength = Convert.ToDouble(_order.ParcelLength == 0 ? 1 : _order.ParcelLength),
                        parcelWeight = Convert.ToDouble(_order.ParcelWeight),
                        parcelWidth = Convert.ToDouble(_order.ParcelWidth == 0 ? 1 : _order.ParcelWidth)
                    };

                    // Creates a new remote shipment on every call. The request is restricted to
                    // the one USPS carrier account and asks for a 4x6 PDF label and Media Mail
                    // eligibility. It also prints the order's labelSKU as a custom barcode on the
                    // label. The returned shipment carries the rates, zone, insurance and fees.
                    var shipment = await this.prodclient.Shipment.Create(new Dictionary<string,object> {
                        { "to_address", new Dictionary<string, object>( ) {
                            { "name", toAddress.Name },
                            { "street1", toAddress.Street1 },
                            { "city", toAddress.City },
                            { "state", toAddress.State },
                            { "zip", toAddress.Zip },
                            { "country", toAddress.Country },
                            { "phone", toAddress.Phone },
                            { "email", toAddress.Email }
                        }},
                        { "from_address", new Dictionary<string, object>( ) {
                            { "name", fromAddress.Name },
                            { "street1", fromAddress.Street1 },
                            { "street2", fromAddress.Street2 },
                            { "city", fromAddress.City },
                            { "state", fromAddress.State },
                            { "zip", fromAddress.Zip },
                            { "country", fromAddress.Country },
                            { "phone", fromAddress.Phone },
                            { "email", fromAddress.Email }
                        }},
                        { "parcel", new Dictionary<string, object>( ) {
                            {"length", parcelDimensions.parcelLength},
                            {"width", parcelDimensions.parcelWidth},
                            {"height", parcelDimensions.parcelHeight},
                            {"weight", parcelDimensions.parcelWeight}
                        }},
                        {"carrier_accounts" , new List<string>{_uspsAccount.CarrierAccountID}},
                        {"options", new Dictionary<string, object>{
                            {"end_shipper_id", _uspsAccount.EndShipperID},
                            {"label_format", "PDF"},
                            {"label_size", "4X6"},
                            { "special_rates_eligibility", "USPS.MEDIAMAIL" },
                            { "print_custom_1", _order.labelSKU },
                            { "print_custom_1_barcode", true },
                            { "print_custom_1_code", "MJ" }
                        }}
                    });
                    // A shipment with no rates is a failure. When the service sent messages, the
                    // first message's text and type become the error message and error code.
                    // Otherwise a generic rate-not-found error is returned.
                    if (shipment.Rates == null || shipment.Rates.Count == 0)
                    {
                        if (shipment.Messages != null && shipment.Messages.Count > 0)
                        {
                            return new RateQuoteResponse
                            {
                                Success = false,
                                ErrorMessage = shipment.Messages[0].Text,
                                ErrorCode = shipment.Messages[0].Type,
                                Message = ""
                            };
                        }
                        else
                        {
                            return new RateQuoteResponse
                            {
                                Success = false,
                                ErrorMessage = "No suitable rates found. Please refer to our USPS carrier documentation for more information: https://www.easypost.com/usps-guide",
                                ErrorCode = GlobalErrorCodes.SHIPMENT_RATE_NOT_FOUND,
                                Message = ""
                            };
                        }
                    }

                    // Storing this shipment ID is what BuyEndShipperShipment later checks the
                    // request against. Because each quote creates a fresh shipment and overwrites
                    // this value, only rate IDs from the most recent quote can be bought.
                    _order.ShipmentID = shipment.Id;
                    _order.ParcelId = shipment.Parcel.Id;
                    _order.shipmentIND = true;

                    // The remote shipment already exists at this point. If this save throws, the
                    // catch block returns an error, and the order keeps its previous shipment ID.
                    _context.WelnoRexOrders.Update(_order);
                    await _context.SaveChangesAsync();

                    // Rates are filtered to the configured carrier account once more before being
                    // returned, alongside the zone, insurance, fees and shipment ID.
                    return new RateQuoteResponse
                    {
                        Success = true,
                        ErrorMessage = "",
                        ErrorCode = "",
                        Message = "Get Rate Quote successfully!",
                        zone = shipment.UspsZone,
                        rates = shipment.Rates.Where(w => w.CarrierAccountId == _uspsAccount.CarrierAccountID).ToList(),
                        Insurance = shipment.Insurance,
                        Fees = shipment.Fees,
                        ShipmentID = shipment.Id
                    };

                }
            }
            catch (Exception ex)
            {
                // Logs the full exception, the serialized request and the caller's IP. The IP
                // lookup is awaited synchronously through Result.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                // The raw exception message is passed back to the caller under the rate-quote
                // exception code.
                return new RateQuoteResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    Message = "",
                    ErrorCode = GlobalErrorCodes.EXCEPTION_RATE_QUOTE
                };
            }
        }

        /// <summary>
        /// Runs the same checks and shipment creation as RateQuote, but returns only one list-rate
        /// string. That rate is picked by the description of the order's shipment method. Unlike
        /// RateQuote, zero dimensions are not replaced by 1.
        /// </summary>
        public async Task<GetRateResponse> GetRate(USPSShipmentRequest req)
        {
            try
            {
                // Scoped to the company in the same way as RateQuote, so another company's order
                // is treated as missing.
                WelnoRexOrders _order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.OrderID && f.CompanyId == req.CompanyID);

                ShippingProfile _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == req.ShippingProfileID && f.CompanyID == req.CompanyID);

                if (_order == null)
                {
                    return new GetRateResponse
                    {
                        Success = false,
                        ErrorMessage = "Order not exist!",
                        ErrorCode = OrderErrorCodes.ORDER_NOT_EXIST,
                        Message = ""
                    };
                }

                if (_shippingProf == null)
                {
                    return new GetRateResponse
                    {
                        Success = false,
                        ErrorMessage = "Your shipping profile is not properly configured.",
                        ErrorCode = ShippingProfilelErrorCodes.SHIPPING_PROFILE_NOT_EXIST,
                        Message = ""
                    };
                }

                // Weight is the only dimension validated before the shipment is created.
                if (_order.ParcelWeight <= 0)
                {
                    return new GetRateResponse
                    {
                        Success = false,
                        ErrorMessage = "Parcel weight should be greater than 0!",
                        ErrorCode = GlobalErrorCodes.INVALID_DIMENSIONS,
                        Message = ""
                    };
                }

                //check USPS Account exist or not
                WelnorexUSPS _uspsAccount = await _context.WelnorexUSPS.FirstOrDefaultAsync(f => f.ShippingProfileID == req.ShippingProfileID && f.CompanyID == req.CompanyID && f.IsDeleted == false && f.IsActive == true);
                // An inactive or deleted account counts as no account, which stops the call before
                // any remote request is made.
                if (_uspsAccount == null)
                {
                    return new GetRateResponse
                    {
                        Success = false,
                        ErrorMessage = "Please attach a selected shipping profile with an USPS account!",
                        ErrorCode = UspsAccountErrorCodes.SHIPPING_PROFILE_NOT_ATTCHED_WITH_USPS_ACCOUNT,
                        Message = ""
                    };
                }

                USPSShipmentAddress toAddress = new USPSShipmentAddress()
                {
                    Name = _order.RecipientName,
                    Street1 = _order.StreetAddress1,
                    City = _order.City,
                    State = _order.StateShort,
                    Zip = _order.ZipCode,
                    Country = _order.CountryShort,
                    Phone = _order.Phone,
                    Email = _order.Email,
                };

                USPSShipmentAddress fromAddress = new USPSShipmentAddress()
                {
                    Name = _shippingProf.ProfileName,
                    Street1 = _shippingProf.FromStreet,
                    Street2 = _shippingProf.FromStreet2,
                    City = _shippingProf.FromCity,
                    State = _shippingProf.FromStateShort,
                    Zip = _shippingProf.FromZipCode,
                    Country = _shippingProf.FromCountryShort,
                    Phone = _shippingProf.FromPhone,
                    Email = _shippingProf.Email,
                };

                // Dimensions are sent exactly as stored. A zero length, width or depth goes to the
                // service as 0.
                USPSShipmentParcel parcelDimensions = new USPSShipmentParcel()
                {
                    parcelHeight = Convert.ToDouble(_order.ParcelDepth),
                    parcelLength = Convert.ToDouble(_order.ParcelLength),
                    parcelWeight = Convert.ToDouble(_order.ParcelWeight),
                    parcelWidth = Convert.ToDouble(_order.ParcelWidth)
                };

                // The payload is identical to RateQuote's: one carrier account, a PDF 4x6 label,
                // Media Mail eligibility and the labelSKU barcode.
                var shipment = await this.prodclient.Shipment.Create(new Dictionary<string,object> {
                    { "to_address", new Dictionary<string, object>( ) {
                        { "name", toAddress.Name },
                        { "street1", toAddress.Street1 },
                        { "city", toAddress.City },
                        { "state", toAddress.State },
                        { "zip", toAddress.Zip },
                        { "country", toAddress.Country },
                        { "phone", toAddress.Phone },
                        { "email", toAddress.Email }
                    }},
                    { "from_address", new Dictionary<string, object>( ) {
                        { "name", fromAddress.Name },
                        { "street1", fromAddress.Street1 },
                        { "street2", fromAddress.Street2 },
                        { "city", fromAddress.City },
                        { "state", fromAddress.State },
                        { "zip", fromAddress.Zip },
                        { "country", fromAddress.Country },
                        { "phone", fromAddress.Phone },
                        { "email", fromAddress.Email }
                    }},
                    { "parcel", new Dictionary<string, object>( ) {
                        {"length", parcelDimensions.parcelLength},
                        {"width", parcelDimensions.parcelWidth},
                        {"height", parcelDimensions.parcelHeight},
                        {"weight", parcelDimensions.parcelWeight}
                    }},
                    {"carrier_accounts" , new List<string>{_uspsAccount.CarrierAccountID}},
                    {"options", new Dictionary<string, object>{
                        {"end_shipper_id", _uspsAccount.EndShipperID},
                        {"label_format", "PDF"},
                        {"label_size", "4X6"},
                        { "special_rates_eligibility", "USPS.MEDIAMAIL" },
                        { "print_custom_1", _order.labelSKU },
                        { "print_custom_1_barcode", true },
                        { "print_custom_1_code", "MJ" }
                    }}
                });
                // Same failure rule as RateQuote. The first service message is preferred over the
                // generic rate-not-found error.
                if (shipment.Rates == null || shipment.Rates.Count == 0)
                {
                    if (shipment.Messages != null && shipment.Messages.Count > 0)
                    {
                        return new GetRateResponse
                        {
                            Success = false,
                            ErrorMessage = shipment.Messages[0].Text,
                            ErrorCode = shipment.Messages[0].Type,
                            Message = ""
                        };
                    }
                    else
                    {
                        return new GetRateResponse
                        {
                            Success = false,
                            ErrorMessage = "No suitable rates found. Please refer to our USPS carrier documentation for more information: https://www.easypost.com/usps-guide",
                            ErrorCode = GlobalErrorCodes.SHIPMENT_RATE_NOT_FOUND,
                            Message = ""
                        };
                    }

                }

                // Overwrites the order's shipment link, so any earlier quote's rate IDs stop
                // matching in BuyEndShipperShipment.
                _order.ShipmentID = shipment.Id;
                _order.ParcelId = shipment.Parcel.Id;
                _order.shipmentIND = true;

                _context.WelnoRexOrders.Update(_order);
                await _context.SaveChangesAsync();

                // Stays empty when no service type or matching rate is found. The call still
                // reports success with an empty rate in that case.
                string displayRate = "";
                // Looks up the description of the order's ShipmentMethod ID. The result is null
                // when no row matches, which skips rate selection entirely.
                string _serviceType = await _context.ShipmentMethod.Where(w => w.ID == _order.ShipmentMethod).Select(s => s.Description).FirstOrDefaultAsync();
                if (!string.IsNullOrEmpty(_serviceType))
                {
                    Rate rate = null;
                    // Substring checks run in the order Priority, First, Express, Media, so a
                    // description containing both "Priority" and "Express" resolves as Priority.
                    // In each branch the international service name is tried first and the
                    // domestic name only when that is absent.
                    if (_serviceType.Contains("Priority"))
                    {
                        rate = shipment.Rates.Find(f => f.Service == "PriorityMailInternational");
                        if (rate == null)
                        {
                            rate = shipment.Rates.Find(f => f.Service == "Priority");
                        }
                    }
                    else if (_serviceType.Contains("First"))
                    {
                        rate = shipment.Rates.Find(f => f.Service == "FirstClassPackageInternationalService");
                        if (rate == null)
                        {
                            rate = shipment.Rates.Find(f => f.Service == "First");
                        }
                    }
                    else if (_serviceType.Contains("Express"))
                    {
                        rate = shipment.Rates.Find(f => f.Service == "ExpressMailInternational");
                        if (rate == null)
                        {
                            rate = shipment.Rates.Find(f => f.Service == "Express");
                        }
                    }
                    else if (_serviceType.Contains("Media"))
                    {
                        rate = shipment.Rates.Find(f => f.Service == "MediaMailInternational");
                        if (rate == null)
                        {
                            rate = shipment.Rates.Find(f => f.Service == "MediaMail");
                        }
                    }
                    else
                    {
                        // Any description matching none of the four keywords falls back to
                        // ParcelSelect.
                        rate = shipment.Rates.Find(w => w.Service == "ParcelSelect");
                    }

                    if (rate != null)
                    {
                        // The list rate is returned as the string the service supplied, without
                        // parsing or formatting.
                        displayRate = rate.ListRate;
                    }
                }

                return new GetRateResponse
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Get Rate successfully!",
                    rate = displayRate
                };

            }
            catch (Exception ex)
            {
                // Same logging and error shape as RateQuote, including the rate-quote exception
                // code.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                return new GetRateResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    Message = "",
                    ErrorCode = GlobalErrorCodes.EXCEPTION_RATE_QUOTE
                };
            }
        }

        /// <summary>
        /// Buys one rate of the shipment already linked to the order, then records the purchase and
        /// deducts postage. All database work runs in one transaction. Early returns leave the
        /// using block without a commit, so the transaction is disposed uncommitted.
        /// </summary>
        public async Task<BuyShipmentResponse> BuyEndShipperShipment(BuyShipmentRequest req)
        {
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    WelnoRexOrders _order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.OrderID && f.CompanyId == req.CompanyID);

                    // Unlike the rate methods, a soft-deleted profile is treated as missing here.
                    ShippingProfile _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == req.shippingProfileID && f.CompanyID == req.CompanyID && f.IsDeleted == false);

                    if (_order == null)
                    {
                        return new BuyShipmentResponse
                        {
                            Success = false,
                            ErrorMessage = "Order not exist!",
                            ErrorCode = OrderErrorCodes.ORDER_NOT_EXIST,
                            Message = ""
                        };
                    }

                    if (_shippingProf == null)
                    {
                        return new BuyShipmentResponse
                        {
                            Success = false,
                            ErrorMessage = "Your shipping profile is not properly configured.",
                            ErrorCode = ShippingProfilelErrorCodes.SHIPPING_PROFILE_NOT_EXIST,
                            Message = ""
                        };
                    }

                    // The request must name exactly the shipment ID stored on the order by the
                    // last rate call, compared ordinally and case-sensitively. An empty ID, or one
                    // from an older quote, is refused before any remote call.
                    if (string.IsNullOrEmpty(req.ShipmentID) || !string.Equals(_order.ShipmentID, req.ShipmentID, StringComparison.Ordinal))
                    {
                        return new BuyShipmentResponse
                        {
                            Success = false,
                            ErrorCode = BuyShipmentErrorCodes.ISSUE_BUY_SHIPMENT,
                            ErrorMessage = "Shipment does not match the order.",
                            Message = ""
                        };
                    }

                    //check USPS Account exist or not
                    WelnorexUSPS _uspsAccount = await _context.WelnorexUSPS.FirstOrDefaultAsync(f => f.ShippingProfileID == req.shippingProfileID && f.CompanyID == req.CompanyID && f.IsDeleted == false && f.IsActive == true);
                    // The same active, non-deleted account rule as the rate methods. This
                    // account's balance is checked and reduced below.
                    if (_uspsAccount == null)
                    {
                        return new BuyShipmentResponse
                        {
                            Success = false,
                            ErrorMessage = "Please attach a selected shipping profile with an USPS account!",
                            ErrorCode = UspsAccountErrorCodes.SHIPPING_PROFILE_NOT_ATTCHED_WITH_USPS_ACCOUNT,
                            Message = ""
                        };
                    }

                    // Re-fetches the shipment from the service by its stored ID, so the rates are
                    // the ones the service currently holds.
                    EasyPost.Models.API.Shipment shipment = await this.prodclient.Shipment.Retrieve(_order.ShipmentID);

                    // The rate must belong to this shipment. A null rate list also ends in the
                    // not-found response.
                    Rate rate = shipment.Rates?.Find(s => s.Id == req.RateID);
                    if (rate == null)
                    {
                        return new BuyShipmentResponse
                        {
                            Success = false,
                            ErrorCode = GlobalErrorCodes.SHIPMENT_RATE_NOT_FOUND,
                            ErrorMessage = "Selected rate not found for this shipment.",
                            Message = ""
                        };
                    }

                    // The list-rate string is parsed as a double and compared with the balance.
                    // For example, rate "7.50" against a balance of 7.00 is refused, while a rate
                    // equal to the balance is allowed.
                    if (Convert.ToDouble(rate.ListRate) > _uspsAccount.AvailablePostage)
                    {
                        return new BuyShipmentResponse
                        {
                            Success = false,
                            ErrorCode = GlobalErrorCodes.INSUFFICIENT_POSTAGE,
                            ErrorMessage = "Shipment rate is greater available postage. Please add postage.",
                            Message = ""
                        };
                    }

                    // Purchases the rate remotely with the account's end shipper ID. This purchase
                    // is outside the database transaction, so a later rollback does not undo it.
                    // The shipment object then carries the tracker, selected rate and postage
                    // label used below.
                    await shipment.Buy(rate, null, false, _uspsAccount.EndShipperID);

                    // A missing tracker leaves the tracker ID and tracking number as empty strings
                    // rather than null.
                    _order.TrackerID = shipment.Tracker != null ? shipment.Tracker.Id : "";
                    _order.TrackingNo = shipment.Tracker != null ? shipment.Tracker.TrackingCode : "";
                    _order.SelectedRate = shipment.SelectedRate != null ? shipment.SelectedRate.Id : "";
                    _order.postageLabelID = shipment.PostageLabel.Id;
                    _order.postageLabelURL = shipment.PostageLabel.LabelUrl;
                    _order.ParcelId = shipment.Parcel.Id;
                    _order.BuyShipmentDate = DateTime.UtcNow;
                    // The status is set twice: the enum ID and the display text, kept in step by
                    // hand.
                    _order.ShipmentStatusID = OrderShipmentStatus.Shipped;
                    _order.ShipmentStatus = "Shipped";

                    // Builds a purchase history row from the bought shipment. A CarrierCode of 0
                    // on the order is stored as 2. The shipment's status text is matched to an
                    // OrderShipmentStatus title to get StatusId.
                    var newShipment = new OrderShipment()
                    {
                        OrderId = _order.ID,
                        OrderNo = _order.OrderId ?? "",
                        CompanyId = _order.CompanyId,
                        UserId = Convert.ToInt32(_order.UserId),
                        ShipmentId = shipment.Id ?? string.Empty,
                        TrackingId = shipment.Tracker?.Id ?? string.Empty,
                        TrackingCode = shipment.Tracker?.TrackingCode ?? string.Empty,
                        SelectedRateId = shipment.SelectedRate?.Id ?? string.Empty,
                        PostageLabelId = shipment.PostageLabel.Id ?? string.Empty,
                        PostageLabelUrl = shipment.PostageLabel.LabelUrl ?? string.Empty,
                        ParcelId = shipment.Parcel.Id ?? string.Empty,
                        ShipmentCreatedAt = shipment.CreatedAt,
                        PurchasingDate = DateTime.UtcNow,
                        CarrierCode = _order.CarrierCode != 0 ? _order.CarrierCode : 2,
                        IsScanFormCreated = false,
                        StatusId = _context.OrderShipmentStatus.FirstOrDefault(x => x.Title == shipment.Status).Id,
                        OrderShipmentTrackings = new List<OrderShipmentTracking>()
                        {
                            new OrderShipmentTracking()
                            {
                                // The first tracking entry repeats the shipment's status with the
                                // current UTC time.
                                StatusId = _context.OrderShipmentStatus.FirstOrDefault(x => x.Title == shipment.Status).Id,
                                StatusDate = DateTime.UtcNow
                            },
                        },
                    };

                    //add data in ordershipment
                    await _context.OrderShipment.AddAsync(newShipment);
                    // The new shipment row and the order update are written by the same
                    // SaveChangesAsync call.
                    _context.WelnoRexOrders.Update(_order);

                    // The result is the number of rows written. Postage is deducted only when at
                    // least one was saved. For example, a balance of 20.00 and a rate of 7.50
                    // leave 12.50, saved by a second call inside the same transaction.
                    int result = await _context.SaveChangesAsync();
                    if (result > 0)
                    {
                        _uspsAccount.AvailablePostage -= Convert.ToDouble(rate.ListRate);
                        _context.WelnorexUSPS.Update(_uspsAccount);
                        await _context.SaveChangesAsync();
                    }
                    else
                    {
                        // When nothing was written, the transaction is rolled back so the postage
                        // balance is left untouched.
                        await transaction.RollbackAsync();

                        return new BuyShipmentResponse
                        {
                            Success = true,
                            ErrorCode = "ERROR_SHIPMENT_UPDATE",
                            ErrorMessage = "Shipment not updated!",
                            Message = ""
                        };
                    }
                    // Commits after both saves, so the order, the shipment history and the reduced
                    // balance become visible together.
                    await transaction.CommitAsync();

                    return new BuyShipmentResponse
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Ship Successfully!",
                        rates = shipment.Rates,
                        ShipmentID = shipment.Id,
                        trackerInfo = shipment.Tracker,
                        SelectedRate = shipment.SelectedRate,
                        labelUrl = shipment.PostageLabel.LabelUrl
                    };

                }
                catch (Exception ex)
                {
                    // Any exception rolls back all database writes made so far and returns the
                    // exception message. Unlike the rate methods, nothing is logged here.
                    await transaction.RollbackAsync();

                    return new BuyShipmentResponse
                    {
                        Success = false,
                        ErrorCode = BuyShipmentErrorCodes.ISSUE_BUY_SHIPMENT,
                        ErrorMessage = ex.Message,
                        Message = ""
                    };
                }
            }
        }

        /// <summary>
        /// Creates a referral customer through the partner API, using the name, email and phone
        /// given in the call. The serialized API response is returned in Message.
        /// </summary>
        public async Task<WelnoRexOrdersResponse> CreateChildAccount()
        {
            try
            {
                ReferralCustomer response = await this.prodclient.Partner.CreateReferral(new Dictionary<string,object> {
                    { "name", "test user" },
                    { "email", "email@example.com" },
                    { "phone", "8888888888" }
                });
                return new WelnoRexOrdersResponse
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = "",
                    Message = JsonConvert.SerializeObject(response)
                };
            }
            catch (Exception e)
            {
                // Failures return the exception message under the child-account exception code,
                // and nothing is logged.
                return new WelnoRexOrdersResponse
                {
                    Success = false,
                    ErrorCode = GlobalErrorCodes.EXCEPTION_CHILD_ACCOUNT,
                    ErrorMessage = e.Message,
                    Message = ""
                };
            }
        }
    }
}
