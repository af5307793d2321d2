/*
 * Buys a FedEx shipment for each selected order and saves the labels that come back as merged PDF
 * files on disk. CreateShipment loads the orders, account, shipping profile and user inside one
 * database transaction. For each order it builds a shipment request, posts it to the FedEx API and
 * marks the order shipped when the call succeeds. The orders, the OrderShipment rows and, when
 * asked, a BatchHistory row are then saved together. OpenLabel reads each returned label so its
 * pages can be merged, and the transaction is committed only after the PDF is written.
 */
using CsvHelper;
using CsvHelper.Configuration;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RestSharp;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.FedExModel;
using Shipping.Requests;
using Shipping.Responses;
using System.Text.Json;

namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// One client shared by every call for downloading label PDFs, so each label does not need
        /// its own HttpClient.
        /// </summary>
        private static readonly HttpClient LabelClient = new HttpClient();

        /// <summary>
        /// A label PDF from the URL FedEx answers with, or from a file, as the PDF reader of the
        /// merge took either.
        /// </summary>
        private static async Task<Stream> OpenLabel(string source)
        {
            if (source.StartsWith("http://") || source.StartsWith("https://"))
                return new MemoryStream(await LabelClient.GetByteArrayAsync(source));
            // Returns an open file stream that the caller is expected to read and then release.
            return File.OpenRead(source);
        }

        /// <summary>
        /// Returns a master result whose Response and FailureResponse lists hold the per-order API
        /// answers. Failures during validation return at once with an ErrorCode and with nothing
        /// saved.
        /// </summary>
        public async Task<FedExShipmentFullSchemaResponseMaster> CreateShipment(FedExBatchShipmentRequest Request)
        {
            // Every early return below leaves this transaction uncommitted, and disposing it at
            // the end of the using rolls it back. Only the success path at the end commits.
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                var _shipmenturl = string.Empty;
                BatchHistory _BatchHistory = new BatchHistory();
                // Keeps only requested orders that belong to the company, are active, not deleted
                // and not yet shipped, and whose ShipmentMethod is above 100. Requested IDs that
                // fail any of these tests are dropped silently instead of raising an error.
                var _orders = await _context.WelnoRexOrders.Where(x => Request.OrderIds.Contains(x.ID) && x.CompanyId == Request.CompanyId && x.ShipmentMethod > 100 && x.isActive == true && x.isDeleted == false && x.ShipmentStatusID == OrderShipmentStatus.notshipped).ToListAsync();
                // ToListAsync never returns null, so only the empty check matters. It covers both
                // no matching IDs and all matches already shipped or inactive.
                if (_orders == null || _orders.Count == 0)
                {
                    return new FedExShipmentFullSchemaResponseMaster()
                    {
                        Success = false,
                        ErrorMessage = "Order not exist!",
                        ErrorCode = "ORDER_NOT_EXIST",
                        Message = ""
                    };
                }
                // A missing account is replaced by a new FedEx object whose ID is 0, so the check
                // below stands in for a null test.
                FedEx _FedEx = await _context.FedEx.FirstOrDefaultAsync(x => x.ID == Request.FedExId && x.CompanyID == Request.CompanyId && x.isActive == true && x.isDeleted == false) ?? new FedEx();
                if (_FedEx.ID == 0)
                {
                    return new FedExShipmentFullSchemaResponseMaster()
                    {
                        Success = false,
                        ErrorCode = "INVALID_FEDEX_ACCOUNT_ID",
                        ErrorMessage = "Invalid FedEx account ID.",
                        Message = ""
                    };
                }
                // The profile is only needed later for the batch row's SourceZipCode, but a
                // missing profile still stops the whole request here.
                ShippingProfile _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == Request.ShippingProfileID && f.CompanyID == Request.CompanyId);
                if (_shippingProf == null)
                {
                    return new FedExShipmentFullSchemaResponseMaster()
                    {
                        Success = false,
                        ErrorMessage = "Your shipping profile is not properly configured.",
                        ErrorCode = "SHIPPING_PROFILE_NOT_EXIST",
                        Message = ""
                    };
                }
                string _RecipientCompany = string.Empty;
                // The requesting user also supplies the recipient contact for every order below:
                // name, phone, email and company name.
                User _userInformation = await _context.Users.FirstOrDefaultAsync(x => x.UserId == Request.UserId) ?? new User();
                if (_userInformation.UserId == 0)
                {
                    return new FedExShipmentFullSchemaResponseMaster()
                    {
                        Success = false,
                        ErrorCode = "INVALID_User_ID",
                        ErrorMessage = "Invalid User Id.",
                        Message = ""
                    };
                }
                // The company name comes from the user's CompanyId, not from Request.CompanyId. If
                // that company has no row, the name is an empty string.
                _RecipientCompany = await _context.Company.Where(x => x.CompanyId == _userInformation.CompanyId).Select(x => x.CompanyName).FirstOrDefaultAsync() ?? "";
                // The same fixed location ID is used for every order that asks for
                // hold-at-location.
                string _locationId = "YBZA";
                // The two lists collect the parsed API answers for successful and failed orders.
                // Both are returned to the caller whatever the outcome.
                List<FedExShipmentFullSchemaResponse> _Response = new List<FedExShipmentFullSchemaResponse>();
                List<FedExRateandTransitErrorResponse> _FailureResponse = new List<FedExRateandTransitErrorResponse>();
                List<OrderShipment> _ListOrderShipment = new List<OrderShipment>();
                List<BatchHistoryDetail> _ListBatchHistoryDetail = new List<BatchHistoryDetail>();
                // Orders are processed one by one, and each order makes several database lookups
                // and one API call. A return inside the loop drops all work done for earlier
                // orders, because SaveChanges is never reached.
                foreach (var item in _orders)
                {
                    // The shipping method is looked up per order, so orders in one request may use
                    // different FedEx services.
                    FedExShippingMethods _ShippingMethdod = await _context.FedExShippingMethods.FirstOrDefaultAsync(x => x.ID == item.ShipmentMethod) ?? new FedExShippingMethods();
                    if (_ShippingMethdod.ID == 0)
                    {
                        return new FedExShipmentFullSchemaResponseMaster()
                        {
                            Success = false,
                            ErrorCode = "INVALID_SHIPPING_METHOD_ID",
                            ErrorMessage = "Invalid Shipping Method Id.",
                            Message = ""
                        };
                    }
                    if (item.ID != 0 && _ShippingMethdod.ID != 0)
                    {
                        // AddressTypeIND true means a residential address, so a null value also
                        // fails this test and stops the whole request.
                        if (_ShippingMethdod.Enumerator == "GROUND_HOME_DELIVERY" && item.AddressTypeIND != true)
                        {
                            return new FedExShipmentFullSchemaResponseMaster()
                            {
                                Success = false,
                                ErrorMessage = "Address must be residential for Home Delivery.",
                                Message = ""
                            };
                        }
                        // SMART_POST needs AddressTypeIND to be exactly false, so null is rejected
                        // here as well. These two returns carry no ErrorCode.
                        if (_ShippingMethdod.Enumerator == "SMART_POST" && item.AddressTypeIND != false)
                        {
                            return new FedExShipmentFullSchemaResponseMaster()
                            {
                                Success = false,
                                ErrorMessage = "Address must be non-residential for Ground Delivery.",
                                Message = ""
                            };
                        }
                    }
                    // Weights in ounces are turned into pounds. For example, a ParcelWeight of 32
                    // with unit "oz" becomes 2 with unit "LB". Any other unit is passed through
                    // upper-cased, and a missing unit defaults to LB.
                    double _weight = 0;
                    string _Unit = string.Empty;
                    if (item.weightUnit != null && item.weightUnit.ToLower() == "oz")
                    {
                        _weight = Convert.ToDouble((item.ParcelWeight / 16));
                        _Unit = "LB";
                    }
                    else
                    {
                        _weight = Convert.ToDouble(item.ParcelWeight);
                        _Unit = item.weightUnit ?? "LB";
                        _Unit = _Unit.ToUpper();
                    }

                    //Billing Payment - Payment Type Config
                    dutiesPayment _shippingChargesPayment = new dutiesPayment();

                    // A PaymentType of 0 means no payment type was chosen, and the sender pays. A
                    // nonzero ID whose enumerator is not SENDER, RECIPIENT or THIRD_PARTY leaves
                    // paymentType unset.
                    if (item.PaymentType != 0)
                    {
                        // A nonzero PaymentType with no matching row falls back to SENDER.
                        var TypeEnum = await _context.WelnorexBillingPayment.Where(x => x.ID == item.PaymentType).Select(x => x.Enumerator).FirstOrDefaultAsync() ?? "SENDER";
                        if (TypeEnum == "SENDER")
                        {
                            _shippingChargesPayment.paymentType = "SENDER";
                        }
                        else if (TypeEnum == "RECIPIENT")
                        {
                            _shippingChargesPayment.paymentType = "RECIPIENT";
                            // Both the recipient and the third-party payor use the order's
                            // AccountNumber, so that field must hold the paying party's account.
                            payor _payor = new payor()
                            {
                                responsibleParty = new responsibleParty()
                                {
                                    accountNumber = new accountNumber()
                                    {
                                        value = item.AccountNumber
                                    }
                                }
                            };
                            _shippingChargesPayment.payor = _payor;
                        }
                        else if (TypeEnum == "THIRD_PARTY")
                        {
                            _shippingChargesPayment.paymentType = "THIRD_PARTY";
                            payor _payor = new payor()
                            {
                                responsibleParty = new responsibleParty()
                                {
                                    accountNumber = new accountNumber()
                                    {
                                        value = item.AccountNumber
                                    }
                                }
                            };
                            _shippingChargesPayment.payor = _payor;
                        }
                    }
                    else //Defaault Set
                    {
                        _shippingChargesPayment.paymentType = "SENDER";
                    }

                    //Signature Option
                    string? _Signature = null;
                    // Any positive SignatureRequired ID turns on the signature option. If the row
                    // is missing or has an empty Description, it falls back to "SERVICE_DEFAULT",
                    // so _Signature is never empty once this branch runs.
                    if (item.SignatureRequired > 0)
                    {
                        var sign = await _context.SignatureRequired.Where(x => x.ID == item.SignatureRequired).FirstOrDefaultAsync();
                        _Signature = (sign != null && !string.IsNullOrEmpty(sign.Description)) ? sign.Description : "SERVICE_DEFAULT";
                    }

                    //Shipper Information
                    var _FedExShipmentShipper = new FedExShipmentShipper()
                    {
                        address = new address()
                        {
                            streetLines = new List<string>() { new string(_FedEx.AddressStreet) },
                            city = _FedEx.City,
                            residential = false,
                            stateOrProvinceCode = _FedEx.StateShort,
                            countryCode = _FedEx.CountryShort,
                            postalCode = _FedEx.PostalCode
                        },
                        contact = new contact()
                        {
                            personName = _FedEx.ContactFirstName + " " + _FedEx.ContactLastName,
                            phoneNumber = _FedEx.PhoneNumber,
                            companyName = _FedEx.CompanyName,
                            emailAddress = _FedEx.Email,
                        }
                    };

                    //Recipient Information
                    List<FedExShipmentRecipients> _FedExShipmentRecipients = new List<FedExShipmentRecipients>
                    {
                        new FedExShipmentRecipients
                        {
                            // Passing a string to new string(...) goes through the span
                            // constructor, so a null street line becomes an empty string.
                            // residential follows AddressTypeIND, with null treated as false.
                            address = new address()
                            {
                                streetLines = new List<string>() { new string(item.StreetAddress1), new string(item.StreetAddress2) },
                                city = item.City ?? "",
                                residential = item.AddressTypeIND ?? false,
                                stateOrProvinceCode = item.StateShort ?? "",
                                countryCode = item.CountryShort ?? "",
                                postalCode = item.ZipCode ?? "",
                            },
                            contact = new contact()
                            {
                                personName = (_userInformation.FirstName ?? "") + " " + _userInformation.LastName,
                                phoneNumber = _userInformation.Phone,
                                companyName = _RecipientCompany,
                                emailAddress = _userInformation.Email
                            }
                        }
                    };
                    //FedEx Printer Resolution
                    string DefaultLabel = string.Empty;
                    // Looks up the label printer set on the shipping profile. When there is no row
                    // the result is 0, the lookup below is skipped and DefaultLabel stays empty.
                    int defaultlabelid = await _context.PrintersandScales.Where(x => x.ShippingProfileID == Request.ShippingProfileID && x.CompanyId == Request.CompanyId).Select(x => x.DefaultLabelPrinterId).FirstOrDefaultAsync();
                    if (defaultlabelid > 0)
                    {
                        string? label = await _context.DefaultLabelPrinter.Where(x => x.Id == defaultlabelid).Select(x => x.Name).FirstOrDefaultAsync();
                        // A printer ID with no matching name falls back to "4X6". When no printer
                        // is set at all, the stock type is just "PAPER_".
                        DefaultLabel = label ?? "4X6";
                    }
                    // The label stock name is built by adding the printer's size name to "PAPER_",
                    // so the printer Name values must match FedEx stock suffixes.
                    FedExShipmentLabelSpecification _FedExShipmentLabelSpecification = new FedExShipmentLabelSpecification()
                    {
                        imageType = "PDF",
                        labelStockType = "PAPER_" + DefaultLabel,
                    };

                    //Special Services
                    List<string>? _specialeservicescodes = new List<string>();
                    // The package-level codes come from the order's signature choice and the
                    // account-wide priority alert flags. The list is always created, so it is
                    // empty rather than null when none of them apply.
                    if (!string.IsNullOrEmpty(_Signature))
                    {
                        _specialeservicescodes?.Add("SIGNATURE_OPTION");
                    }
                    if (_FedEx.FedExPriorityAlert)
                    {
                        _specialeservicescodes?.Add("PRIORITY_ALERT");
                    }
                    if (_FedEx.FedExPriorityAlertPlus)
                    {
                        _specialeservicescodes?.Add("PRIORITY_ALERT_PLUS");
                    }
                    // Each order is sent as a single package carrying the converted weight and the
                    // package-level special services.
                    List<FedExShipmentRequestedPackageLineItems> _FedExShipmentRequestedPackageLineItems = new List<FedExShipmentRequestedPackageLineItems>
                    {
                        new FedExShipmentRequestedPackageLineItems
                        {
                            weight = new weight(){
                                units = _Unit,
                                value = _weight
                            },
                            packageSpecialServices = new RPLIpackageSpecialServices(){
                                specialServiceTypes = _specialeservicescodes,
                                signatureOptionType = _Signature
                            }
                        },
                    };

                    //Shipment Special Services
                    FedExShipmentShipmentSpecialServices? _FedExShipmentShipmentSpecialServices = new FedExShipmentShipmentSpecialServices();

                    // For cash on delivery, FedExAmount must have a value, because .Value on a
                    // null amount throws and the catch rolls everything back.
                    if (item.FedExCODIND != null && item.FedExCODIND == true)
                    {
                        // These two lookups are synchronous, unlike the rest of the method. A
                        // missing collection type becomes "Any", and a missing reference indicator
                        // becomes an empty string.
                        string collectiontype = _context.WelnorexCollectionType.Where(x => x.ID == item.FedExCollectionType).Select(x => x.Enumerator).FirstOrDefault() ?? "Any";
                        string fedExReftype = _context.WelnorexReferenceIndicator.Where(x => x.ID == item.FedExReferenceIndicator).Select(x => x.Enumerator).FirstOrDefault() ?? "";
                        _FedExShipmentShipmentSpecialServices.shipmentCODDetail = new SSSshipmentCODDetail()
                        {
                            codCollectionType = collectiontype,
                            codCollectionAmount = new declaredValue()
                            {
                                amount = item.FedExAmount.Value,
                                currency = item.FedExCurrency ?? "USD",
                            },
                            returnReferenceIndicatorType = fedExReftype,
                            codRecipient = new FedExShipmentShipTo()
                            {
                                accountNumber = new accountNumber()
                                {
                                    value = item.RecipientAccountNumber ?? ""
                                }
                            }
                        };
                    }
                    // specialServiceTypes starts out null on a new object, so it is created the
                    // first time hold-at-location or Saturday service needs it.
                    if (item.HoldAtLocationIND != null && item.HoldAtLocationIND == true)
                    {
                        if (_FedExShipmentShipmentSpecialServices.specialServiceTypes == null)
                        {
                            _FedExShipmentShipmentSpecialServices.specialServiceTypes = new List<string>();
                        }
                        _FedExShipmentShipmentSpecialServices.specialServiceTypes.Add("HOLD_AT_LOCATION");
                        // Hold-at-location always sends the fixed _locationId set before the loop.
                        _FedExShipmentShipmentSpecialServices.holdAtLocationDetail = new SSSholdAtLocationDetail { locationId = _locationId };
                    }

                    // SaturdayDeliveryIND holds a row ID, and it is matched by the row's exact
                    // Description text. Any other description adds nothing but leaves an empty
                    // list behind.
                    if (item.SaturdayDeliveryIND != null && item.SaturdayDeliveryIND > 0)
                    {
                        var saturdaydeliveryorpickup = _context.WelnorexSaturdayDelivery.Where(x => x.ID == item.SaturdayDeliveryIND).FirstOrDefault();
                        if (saturdaydeliveryorpickup != null)
                        {
                            if (_FedExShipmentShipmentSpecialServices.specialServiceTypes == null)
                            {
                                _FedExShipmentShipmentSpecialServices.specialServiceTypes = new List<string>();
                            }
                            if (saturdaydeliveryorpickup.Description == "Saturday Delivery")
                            {
                                _FedExShipmentShipmentSpecialServices.specialServiceTypes.Add("SATURDAY_DELIVERY");
                            }
                            else if (saturdaydeliveryorpickup.Description == "Saturday Pickup")
                            {
                                _FedExShipmentShipmentSpecialServices.specialServiceTypes.Add("SATURDAY_PICKUP");
                            }
                        }
                    }
                    // When no COD, service type or hold detail was added, the shipment-level
                    // object is set to null rather than sent as an empty object. This includes the
                    // case where only an empty list was created above.
                    if (_FedExShipmentShipmentSpecialServices.shipmentCODDetail == null)
                    {
                        if (_FedExShipmentShipmentSpecialServices.specialServiceTypes == null || _FedExShipmentShipmentSpecialServices.specialServiceTypes.Count == 0)
                        {
                            if (_FedExShipmentShipmentSpecialServices.holdAtLocationDetail == null)
                            {
                                _FedExShipmentShipmentSpecialServices = null;
                            }
                        }
                    }

                    //Freight
                    FedExShipmentExpressFreightDetail _freightDetails = new FedExShipmentExpressFreightDetail();
                    // Only methods whose ShippingType is "Freight" fill the booking number, pallet
                    // weight and handling-unit count. For other methods totalWeight and
                    // totalPackageCount are 0 and expressFreightDetail is null.
                    if (_ShippingMethdod.ShippingType == "Freight")
                    {
                        _freightDetails.bookingConfirmationNumber = item.ExpressFreightBooking;
                    }
                    // URL_ONLY asks FedEx to send label links instead of label content, and those
                    // links are later read by OpenLabel.
                    FedExShipmentFullSchema fedExShipmentfull = new FedExShipmentFullSchema()
                    {
                        labelResponseOptions = "URL_ONLY",
                        accountNumber = new accountNumber()
                        {
                            value = _FedEx.FedExAccountNumber
                        },
                        requestedShipment = new FedExShipmentRequestedShipment()
                        {
                            shipper = _FedExShipmentShipper,
                            recipients = _FedExShipmentRecipients,
                            pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                            serviceType = _ShippingMethdod.Enumerator,
                            packagingType = item.PackageType,
                            shippingChargesPayment = _shippingChargesPayment,
                            labelSpecification = _FedExShipmentLabelSpecification,
                            preferredCurrency = item.Currency ?? "USD",
                            requestedPackageLineItems = _FedExShipmentRequestedPackageLineItems,
                            shipmentSpecialServices = _FedExShipmentShipmentSpecialServices,
                            totalWeight = _ShippingMethdod.ShippingType == "Freight" ? Convert.ToDouble(item.TotalPalletWeight) : 0,
                            totalPackageCount = _ShippingMethdod.ShippingType == "Freight" ? Convert.ToInt32(item.HandlingUnits) : 0,
                            expressFreightDetail = _ShippingMethdod.ShippingType == "Freight" ? _freightDetails : null
                        }
                    };
                    // The request body is built with System.Text.Json, while the response below is
                    // parsed with Newtonsoft.
                    var jsoncreateShipment = System.Text.Json.JsonSerializer.Serialize(fedExShipmentfull);
                    //Api Calling
                    var accessToken = await GetFedexOAuthToken();
                    string token = accessToken;
                    var options = new RestClientOptions(FEDEXBASEAPI);
                    var client = new RestClient(options);
                    var _request = new RestRequest(CREATESHIPMENT, Method.Post);
                    _request.AddHeader("Authorization", "Bearer " + token);
                    _request.AddHeader("Content-Type", "application/json");
                    _request.AddParameter("application/json", jsoncreateShipment, ParameterType.RequestBody);
                    // The call is synchronous. A non-OK status or a failed transport both lead to
                    // the else branch, which tries to parse Content as an error response.
                    RestResponse response = client.Execute(_request);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK && response.IsSuccessful)
                    {
                        // A body that parses to null is neither recorded as a success nor counted
                        // as a failure, so that order simply goes missing from both lists.
                        FedExShipmentFullSchemaResponse? responseObj = JsonConvert.DeserializeObject<FedExShipmentFullSchemaResponse>(response.Content);
                        if (responseObj != null)
                        {
                            responseObj.Success = true;
                            responseObj.Message = "Success in " + item.OrderId;
                            _Response.Add(responseObj);

                            // The first transaction shipment must exist. First throws on an empty
                            // list, and the catch then rolls back every order in the batch.
                            item.TrackingNo = responseObj.output.transactionShipments.First().masterTrackingNumber;
                            item.BuyShipmentDate = DateTime.UtcNow;
                            // The status change is only tracked here. It is written by the single
                            // SaveChanges after the loop, together with the other orders.
                            item.ShipmentStatusID = OrderShipmentStatus.Shipped;
                            item.ShipmentStatus = "Shipped";
                            _context.WelnoRexOrders.Update(item);

                            // Label URLs are read from the first package of the first shipment.
                            // Since each order sends one package, that is the whole label set for
                            // the order.
                            var packageDocuments = responseObj.output.transactionShipments.First().pieceResponses.First().packageDocuments;
                            // Most carrier ID fields are left empty for FedEx shipments. FedExUrl
                            // joins all document URLs with "~", and an order with no documents
                            // gets an empty string.
                            OrderShipment _OrderShipment = new OrderShipment()
                            {
                                OrderId = item.ID,
                                OrderNo = item.OrderId ?? "",
                                CompanyId = Request.CompanyId,
                                UserId = Request.UserId,
                                CarrierCode = (int)ShippingProvider.Lanrato,
                                ShipmentId = "",
                                TrackingId = "",
                                SelectedRateId = "",
                                PostageLabelId = "",
                                PostageLabelUrl = "",
                                ParcelId = "",
                                PurchasingDate = DateTime.Now,
                                ShipmentCreatedAt = Convert.ToDateTime(responseObj.output.transactionShipments.First().shipDatestamp),
                                TrackingCode = responseObj.output.transactionShipments.First().masterTrackingNumber ?? "",
                                FedExUrl = packageDocuments != null
                                            && packageDocuments.Count > 0 ? string.Join("~", packageDocuments.Select(x => x.url)) : ""
                            };
                            _ListOrderShipment.Add(_OrderShipment);
                            // In batch mode each success adds a history detail. Otherwise
                            // _shipmenturl is overwritten, so after the loop it holds the FedExUrl
                            // of the last successful order only.
                            if (Request.BatchHistory)
                            {
                                BatchHistoryDetail _BatchHistoryDetail = new BatchHistoryDetail()
                                {
                                    OrderId = item.ID,
                                    OrderNo = item.OrderId,
                                    BatchMessage = "",
                                    BatchStatus = "",
                                    TrackingCode = responseObj.output.transactionShipments.First().masterTrackingNumber ?? "",
                                    ShipmentId = "",
                                    CompanyId = Request.CompanyId
                                };
                                _ListBatchHistoryDetail.Add(_BatchHistoryDetail);
                            }
                            else
                            {
                                _shipmenturl = _OrderShipment.FedExUrl;
                            }
                        }
                    }
                    else
                    {
                        // A failure body that cannot be parsed gives null, and that order is then
                        // left out of FailureResponse.
                        FedExRateandTransitErrorResponse? ErrorRes = JsonConvert.DeserializeObject<FedExRateandTransitErrorResponse>(response.Content);
                        if (ErrorRes != null)
                        {
                            ErrorRes.Success = false;
                            ErrorRes.ErrorMessage = "Error in " + item.OrderId;
                            _FailureResponse.Add(ErrorRes);
                        }
                    }
                }
                // The batch directory is worked out even when no batch is requested, because both
                // the batch row and the saved file use it.
                string _BatchtargetDirectory = Path.Combine(Directory.GetCurrentDirectory(), $"Upload\\{Request.CompanyId}\\Batch");
                // The batch row is added even when every API call failed. Then SaveChanges still
                // reports a change, the method commits and returns Success true with only failures
                // listed.
                if (Request.BatchHistory)
                {
                    _BatchHistory = new BatchHistory()
                    {
                        BatchId = $"FDX_Batch_{Guid.NewGuid()}",
                        ScanFormId = "",
                        LabelUrl = "",
                        Source = "FedEx",
                        ShippingProfileId = Request.ShippingProfileID,
                        LabelsRequested = Request.OrderIds.Count(),
                        LabelsPurchased = _orders.Count(),
                        TotalPostage = 0,
                        TotalInsurance = 0,
                        SourceZipCode = _shippingProf.FromZipCode,
                        ScanandPrintStatusId = 1,
                        UserId = Request.UserId,
                        CompanyId = Request.CompanyId,
                        BatchCreatedAt = DateTime.UtcNow,
                        BatchUpdatedAt = DateTime.UtcNow,
                        CreationDate = DateTime.UtcNow,
                        State = "",
                        BatchHistoryDetails = _ListBatchHistoryDetail,
                    };
                    // LabelUrl holds the directory joined with the BatchId, without the ".pdf" the
                    // saved file gets below.
                    _BatchHistory.LabelUrl = _BatchtargetDirectory + "/" + _BatchHistory.BatchId;
                    await _context.BatchHistory.AddAsync(_BatchHistory);
                }
                // Only successful orders have OrderShipment rows, so with no successes and no
                // batch nothing is added here.
                await _context.OrderShipment.AddRangeAsync(_ListOrderShipment);
                // One save writes the order status updates, the shipment rows and the batch row
                // with its details. All of it stays uncommitted until CommitAsync.
                int _results = await _context.SaveChangesAsync();
                // A count of 0 means no order succeeded and no batch was requested. The method
                // then returns without committing.
                if (_results > 0)  // successfully created shipments
                {
                    // Upload shipment labels to server
                    if (Request.BatchHistory)
                    {
                        // Each FedExUrl is read as a PDF source (a URL or a file). A value joined
                        // from several URLs with "~", or an empty string, is not a single readable
                        // source.
                        List<string> listofurl = _ListOrderShipment.Select(x => x.FedExUrl).ToList();
                        // ToList never returns null. If the list is empty, no PDF file is written
                        // even though the batch row was saved.
                        if (listofurl != null && listofurl.Count > 0)
                        {
                            using (MemoryStream mergedPdfStream = new MemoryStream())
                            {
                                // The merged document is saved into the stream before ToArray.
                                using (PdfDocument mergedPdf = new PdfDocument())
                                {
                                    foreach (var pdfUrl in listofurl)
                                    {
                                        // Import mode is what lets pages from this document be
                                        // added to another PdfDocument. Any failed download or
                                        // unreadable source throws, and the catch rolls back the
                                        // whole save.
                                        using (PdfDocument sourcePdf = PdfReader.Open(await OpenLabel(pdfUrl), PdfDocumentOpenMode.Import))
                                        {
                                            // Page indexes start at 0, so the loop runs to the
                                            // page count exclusive.
                                            for (int i = 0; i < sourcePdf.PageCount; i++)
                                            {
                                                PdfPage page = sourcePdf.Pages[i];
                                                mergedPdf.AddPage(page);
                                            }
                                        }
                                    }
                                    // Passing false keeps the memory stream open after saving, so
                                    // ToArray can still read it.
                                    mergedPdf.Save(mergedPdfStream, false);
                                }

                                // Despite its name, this variable holds the merged PDF bytes, not
                                // a file name.
                                byte[] fileName = mergedPdfStream.ToArray();

                                // Save the merged PDF bytes to the server
                                if (!Directory.Exists(_BatchtargetDirectory))
                                {
                                    Directory.CreateDirectory(_BatchtargetDirectory);
                                }
                                // The file name reuses the BatchId, so the saved batch PDF can be
                                // found from the BatchHistory row.
                                string orderssheetFileName = _BatchHistory.BatchId + ".pdf";
                                string orderssheetFileWithPath = Path.Combine(_BatchtargetDirectory, orderssheetFileName);
                                File.WriteAllBytes(orderssheetFileWithPath, fileName);
                            }
                        }
                    }
                    else
                    {
                        // Outside batch mode, only the last successful order's label source is
                        // read, and it goes through the same merge path with a single input.
                        if (!string.IsNullOrEmpty(_shipmenturl))
                        {
                            // merged stream object
                            using (MemoryStream mergedPdfStream = new MemoryStream())
                            {
                                using (PdfDocument mergedPdf = new PdfDocument())
                                {
                                    using (PdfDocument sourcePdf = PdfReader.Open(await OpenLabel(_shipmenturl), PdfDocumentOpenMode.Import))
                                    {
                                        for (int i = 0; i < sourcePdf.PageCount; i++)
                                        {
                                            PdfPage page = sourcePdf.Pages[i];
                                            mergedPdf.AddPage(page);
                                        }
                                    }
                                    mergedPdf.Save(mergedPdfStream, false);
                                }

                                byte[] mergedPdfBytes = mergedPdfStream.ToArray();
                                // Single shipments are saved under a Shipment folder for the
                                // company instead of the Batch folder.
                                string targetDirectory = Path.Combine(Directory.GetCurrentDirectory(), $"Upload\\{Request.CompanyId}\\Shipment");
                                if (!Directory.Exists(targetDirectory))
                                {
                                    Directory.CreateDirectory(targetDirectory);
                                }

                                // A fresh GUID names each file, so repeated calls never overwrite
                                // each other. The path is not stored in any saved row.
                                string outputFileName = $"FedEx_Shp_{Guid.NewGuid()}.pdf";
                                string outputFilePath = Path.Combine(targetDirectory, outputFileName);
                                File.WriteAllBytes(outputFilePath, mergedPdfBytes);
                            }
                        }
                    }
                    // Commit happens only after the label file is written, so a failure while
                    // merging or writing leaves the orders unshipped in the database.
                    await transaction.CommitAsync();
                    return new FedExShipmentFullSchemaResponseMaster() { Success = true, Response = _Response, FailureResponse = _FailureResponse };
                }
                else // not successfully created shipments
                {
                    // The failure result still carries the per-order answers, so the caller can
                    // see which orders FedEx rejected.
                    return new FedExShipmentFullSchemaResponseMaster()
                    {
                        Success = false,
                        ErrorMessage = "something went wrong",
                        Response = _Response,
                        FailureResponse = _FailureResponse
                    };
                }
            }
            catch (Exception ex)
            {
                // The log line includes the full exception and the caller IP, fetched by blocking
                // on GetIp.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                // Rolling back undoes the saved order updates and rows, but it does not cancel
                // shipments already created through the API.
                await transaction.RollbackAsync();
                return new FedExShipmentFullSchemaResponseMaster() { Success = false, ErrorMessage = ex.Message };
            }
        }
    }
}
