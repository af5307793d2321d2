/*
 * Closes the shipping day for two carriers and keeps a history of each close. USPS shipments go
 * through EasyPost scan forms, and FedEx Ground goes through a REST close or reprint call. The
 * constructor reads the FedEx settings from configuration and the EasyPost key from the
 * WelnorexConfiguration row with ID 1, then builds one EasyPost client that CreateUSPSScanForm
 * reuses. CreateUSPSScanForm and FedExGroundEndOfDayClose each write an EODHistory row through the
 * shared ShipmentContext; EODHistory reads those rows back. ShipmentCount applies the same "today,
 * not yet scan-formed" filter that CreateUSPSScanForm starts from. FedExGroundEndOfDayClose calls
 * GetFedexOAuthToken before each PUT.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.FedExModel;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using RestSharp;
using EasyPost;
using Newtonsoft.Json;

namespace Shipping.Services
{
    public class EODService : IEOD
    {
        private readonly ShipmentContext _context;
        private readonly Microsoft.Extensions.Logging.ILogger<EODService> _logger;
        private readonly ICommonService _commSvc;

        /// <summary>
        /// EasyPost client built once in the constructor from GetUSPSPRODKEY and shared by every
        /// scan-form call on this instance.
        /// </summary>
        private EasyPost.Client prodclient;
        /// <summary>
        /// Filled from the database in the constructor; SingleOrDefault yields null when no row has
        /// ID 1 and throws when more than one does.
        /// </summary>
        private string GetUSPSPRODKEY = "";
        private string FEDEXBASEAPI;
        private string GROUNDENDOFDAY;
        private string CLIENT_ID;
        private string CLIENT_SECRET;
        private string GRANT_TYPE;
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Runs a database query at construction, so building this service needs a working
        /// ShipmentContext. Missing FedEx configuration keys leave the matching fields null, and
        /// those nulls are passed as they are to the REST calls later.
        /// </summary>
        public EODService(ShipmentContext context, Microsoft.Extensions.Logging.ILogger<EODService> logger, ICommonService commSvc, IConfiguration config)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
            _configuration = config;
            CLIENT_ID = _configuration.GetValue<string>("FedEx:clientID");
            CLIENT_SECRET = _configuration.GetValue<string>("FedEx:clientSecret");
            GRANT_TYPE = _configuration.GetValue<string>("FedEx:grandType");
            FEDEXBASEAPI = _configuration.GetValue<string>("FedEx:BaseAPI");
            GROUNDENDOFDAY = _configuration.GetValue<string>("FedEx:GroundEndOfDay");
            GetUSPSPRODKEY = _context.WelnorexConfiguration.Where(f => f.ID == 1).Select(s => s.USPSProdKey).SingleOrDefault();
            prodclient = new Client(GetUSPSPRODKEY);
        }

        public async Task<USPSScanFormResponse> CreateUSPSScanForm(int UserId, int CompanyId, int CarrierCode)
        {
            try
            {
                // The window runs from local midnight to the last tick before the next midnight,
                // on the server's clock because DateTime.Now is used.
                DateTime startOfDay = DateTime.Now.Date;
                DateTime endOfDay = startOfDay.AddDays(1).AddTicks(-1);
                // Rows are loaded as tracked entities, so the flag change made further down is
                // written by the SaveChangesAsync call below.
                List<OrderShipment> shipments = await _context.OrderShipment.Where(x => x.IsScanFormCreated == false && x.CarrierCode == CarrierCode && x.CompanyId == CompanyId && x.ShipmentCreatedAt >= startOfDay && x.ShipmentCreatedAt <= endOfDay).ToListAsync();
                List<EasyPost.Models.API.Shipment> _Shipment = new List<EasyPost.Models.API.Shipment>();
                foreach (OrderShipment _Order in shipments)
                {
                    // Calls EasyPost once per row, one after another; any exception jumps to the
                    // catch before anything is saved.
                    var shipment = await prodclient.Shipment.Retrieve(_Order.ShipmentId);
                    // Only shipments that are not refunded, not already on a scan form, and that
                    // have a dated postage label are sent to EasyPost.
                    if (shipment != null && shipment.RefundStatus != "refunded" && shipment.ScanForm == null && shipment.PostageLabel != null && shipment.PostageLabel.LabelDate != null)
                    {
                        _Shipment.Add(shipment);
                    }
                }
                if (_Shipment != null && _Shipment.Count > 0)
                {
                    // Every loaded row is flagged, including rows the check above left out of
                    // _Shipment, so none of them match the query again today. The flag is stored
                    // only if SaveChangesAsync below runs, which needs a non-null scan form.
                    shipments.ForEach(x=> x.IsScanFormCreated = true);
                    _context.OrderShipment.UpdateRange(shipments);
                    // All qualifying shipments go into a single scan form request.
                    var scanForm = await prodclient.ScanForm.Create(_Shipment);
                    if (scanForm != null)
                    {
                        // NoOfOrders counts the shipments sent to EasyPost, not the loaded rows.
                        // For example, with 5 rows loaded and 1 refunded, it is 4. CreatedAt falls
                        // back to the local time when EasyPost returns none.
                        EODHistory _History = new EODHistory()
                        {
                            DateUploaded = scanForm.CreatedAt != null ? scanForm.CreatedAt.GetValueOrDefault() : DateTime.Now,
                            Provider = "USPS",
                            Events = "",
                            ZipCode = scanForm.Address == null ? "" : scanForm.Address.Zip ?? "",
                            FormURL = scanForm.FormUrl ?? "",
                            ScanformId = scanForm.Id ?? "",
                            BatchId = scanForm.BatchId ?? "",
                            NoOfOrders = _Shipment.Count(),
                            CreationDate = DateTime.Now,
                            UserId = UserId,
                            CompanyId = CompanyId
                        };

                        // Each tracking code on the form becomes a detail row. Its order number is
                        // the first loaded row with that tracking code, or an empty string when
                        // none matches.
                        if (scanForm.TrackingCodes != null && scanForm.TrackingCodes.Count > 0)
                        {
                            foreach (var item in scanForm.TrackingCodes)
                            {
                                _History.Detail.Add(
                                    new EODHistoryDetail() { TrackingCode = item, OrderNo = shipments.Where(x => x.TrackingCode == item).Select(x => x.OrderNo).FirstOrDefault() ?? "", CompanyId = CompanyId }
                                    );
                            }
                        }

                        await _context.EODHistory.AddAsync(_History);
                        // One save writes the history header, its detail rows and the
                        // IsScanFormCreated updates together.
                        var createEODHistory = await _context.SaveChangesAsync();

                        return new USPSScanFormResponse()
                        {
                            Success = true,
                            Message = $"ScanForm created for {_Shipment.Count()} shipments",
                            Response = scanForm
                        };
                    }
                    else
                    {
                        return new USPSScanFormResponse()
                        {
                            Success = false,
                            Message = "Something went wrong"
                        };
                    }
                }
                else
                {
                    // Reached when no row was loaded or every row failed the EasyPost check.
                    return new USPSScanFormResponse()
                    {
                        Success = false,
                        Message = "No shipments"
                    };
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the query, EasyPost or the save, comes back as a failed
                // response holding the exception message.
                return new USPSScanFormResponse() { Success = false, ErrorMessage = ex.Message, Response = default };
            }

        }
        /// <summary>
        /// Counts the same database rows that CreateUSPSScanForm starts from, without asking
        /// EasyPost, so the number can be higher than the count that ends up on a scan form. Any
        /// error returns 0, which a caller cannot tell apart from an empty day.
        /// </summary>
        public async Task<int> ShipmentCount(int CompanyId , int CarrierCode)
        {
            try
            {                    
                DateTime startOfDay = DateTime.Now.Date;
                DateTime endOfDay = startOfDay.AddDays(1).AddTicks(-1);              
                // Only the Id column is loaded, and the count is taken in memory.
                List<int> shipments =await  _context.OrderShipment.Where(x => x.IsScanFormCreated == false && x.CarrierCode == CarrierCode && x.CompanyId == CompanyId && x.ShipmentCreatedAt >= startOfDay && x.ShipmentCreatedAt <= endOfDay).Select(x=>x.Id).ToListAsync();
                return shipments.Count();
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Posts the client credentials to oauth/token under the FedEx base address. Returns an
        /// empty string for any status other than 200, and rethrows exceptions to the caller.
        /// </summary>
        public async Task<string> GetFedexOAuthToken()
        {
            string ret_access_token = string.Empty;
            try
            {
                RestClientOptions options = new RestClientOptions(FEDEXBASEAPI);
                RestClient client = new RestClient(options);
                RestRequest request = new RestRequest("oauth/token");

                // The grant type comes from the "FedEx:grandType" configuration key read in the
                // constructor.
                request.AddParameter("grant_type", GRANT_TYPE);
                request.AddParameter("client_id", CLIENT_ID);
                request.AddParameter("client_secret", CLIENT_SECRET);
                request.AddHeader("content-type", "application/x-www-form-urlencoded");
                RestResponse response = await client.PostAsync(request);
                // Compares the enum name, so only HttpStatusCode.OK counts as success.
                if (response.StatusCode.ToString().Equals("OK"))
                {
                    // Parsed as dynamic; only the access_token property is read from the JSON
                    // body.
                    dynamic DesResponse = JsonConvert.DeserializeObject<dynamic>(response.Content);
                    ret_access_token = DesResponse.access_token;
                }
            }
            catch (Exception ex)
            {
                ex.GetBaseException();
                throw;
            }

            return ret_access_token;
        }
        /// <summary>
        /// Sends a Ground close ("GCDR") or a reprint ("RGCDR") for one stored FedEx account and
        /// records the result in EODHistory. Validation failures, API errors and exceptions all
        /// come back as a response with Success false rather than being thrown.
        /// </summary>
        public async Task<FedExGroundEndofDayMasterResponse> FedExGroundEndOfDayClose(FedExGroundEndofDayRequest Request)
        {

            try
            {
                // The account must belong to the request's company and be active and not deleted.
                var _FedEx = await _context.FedEx.FirstOrDefaultAsync(x => x.ID == Request.FedExId && x.CompanyID == Request.CompanyId && x.isActive == true && x.isDeleted == false);
                // A missing match becomes a new FedEx object so that the ID check below can return
                // INVALID_FEDEX_ACCOUNT_ID.
                FedEx FedExData = _FedEx ?? new FedEx();
                if (FedExData.ID == 0)
                {
                    return new FedExGroundEndofDayMasterResponse() { Success = false, ErrorCode = "INVALID_FEDEX_ACCOUNT_ID", ErrorMessage = "Invalid FedEx account ID.", Message = "" };
                }
                FedExGroundEndofDay _Request = new FedExGroundEndofDay();
                // Only the MANIFEST document is asked for, in both close and reprint requests.
                List<string> DocTypes = new List<string>() { "MANIFEST" };
                if (!Request.IsRePrint)
                {
                    // A fresh close uses today's local date as closeDate, in yyyy-MM-dd form.
                    _Request = new FedExGroundEndofDay()
                    {
                        closeReqType = "GCDR",
                        accountNumber = new accountNumber()
                        {
                            value = FedExData.FedExAccountNumber,
                        },
                        groundServiceCategory = "GROUND",
                        closeDate = DateTime.Now.ToString("yyyy-MM-dd"),
                        closeDocumentSpecification = new CloseDocumentSpecification()
                        {
                            closeDocumentTypes = DocTypes,
                        },
                    };
                }

                else
                {
                    // Reprinting by tracking number needs a tracking number; reprinting by ship
                    // date does not, and any tracking number supplied is still sent.
                    if (Request.ReprintbyTrackingNumber && string.IsNullOrEmpty(Request.TrackingNumber))
                    {
                        return new FedExGroundEndofDayMasterResponse() { Success = false, ErrorMessage = "Enter tracking number", Message = "" };
                    }
                    _Request = new FedExGroundEndofDay()
                    {
                        closeReqType = "RGCDR",
                        accountNumber = new accountNumber()
                        {
                            value = FedExData.FedExAccountNumber,
                        },
                        groundServiceCategory = "GROUND",
                        closeDate = DateTime.Now.ToString("yyyy-MM-dd"),
                        trackingNumber = Request.TrackingNumber,
                        reprintOption = Request.ReprintbyTrackingNumber ? "BY_TRACKING_NUMBER" : "BY_SHIP_DATE",
                        closeDocumentSpecification = new CloseDocumentSpecification()
                        {
                            closeDocumentTypes = DocTypes,
                        },
                    };
                }

                // The request is serialized with System.Text.Json, while the responses below are
                // read with Newtonsoft.Json.
                var jsonRateRequest = System.Text.Json.JsonSerializer.Serialize(_Request);
                // A new token is fetched for every close. An empty token, returned when
                // authentication fails, is still sent as "Bearer " and ends in the error branch.
                var _Token = await GetFedexOAuthToken();

                var FedexOAuthToken = _Token;
                RestClientOptions options = new RestClientOptions(FEDEXBASEAPI);
                RestClient client = new RestClient(options);
                // The relative path comes from the "FedEx:GroundEndOfDay" setting and is sent as a
                // PUT.
                RestRequest request = new RestRequest(GROUNDENDOFDAY, Method.Put);
                request.AddHeader("Authorization", "Bearer " + FedexOAuthToken);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", jsonRateRequest, ParameterType.RequestBody);

                // Execute is synchronous and blocks the calling thread until FedEx answers.
                RestResponse response = client.Execute(request);
                // Both the exact 200 status and RestSharp's IsSuccessful must hold.
                if (response.StatusCode == System.Net.HttpStatusCode.OK && response.IsSuccessful)
                {
                    FedExGroundEndofDayResponse DesResponse = JsonConvert.DeserializeObject<FedExGroundEndofDayResponse>(response.Content);
                    if (DesResponse != null)
                    {
                        // Only the first close document is kept; First throws when output or
                        // closeDocuments is missing or empty, which ends in the catch below.
                        var _CloseDocuments = DesResponse.output.closeDocuments.First();
                        EODHistory _History = new EODHistory()
                        {
                            DateUploaded = DateTime.Now,
                            Provider = "FedEx",
                            CreationDate = DateTime.Now,
                            UserId = Request.UserId,
                            CompanyId = Request.CompanyId,
                            FedExTransactionId = DesResponse.transactionId,
                            FedExShippingCycle = _CloseDocuments.shippingCycle,
                            FedExResolution = _CloseDocuments.resolution,
                            FedExDocumentPartSequenceNumber = _CloseDocuments.parts == null ? 0 : _CloseDocuments.parts.First().documentPartSequenceNumber,
                            FedExImage = _CloseDocuments.parts == null ? "" : _CloseDocuments.parts.First().image,
                        };
                        // History is written for reprints as well as closes, with no detail rows.
                        await _context.EODHistory.AddAsync(_History);
                        var createEODHistory = await _context.SaveChangesAsync();


                        return new FedExGroundEndofDayMasterResponse()
                        {
                            Success = true,
                            Message = !Request.IsRePrint ? "Ground End Of Day Close" : "Re-print Ground End Of Day",
                            SuccessResponse = DesResponse
                        };
                    }
                    else
                    {
                        return new FedExGroundEndofDayMasterResponse()
                        {
                            Success = false,
                            Message = "Something went wrong"
                        };
                    }
                }
                else
                {
                    // A failed status is read as FedExRateandTransitErrorResponse; if the body
                    // does not match, its fields are left unset.
                    var errorResponse = JsonConvert.DeserializeObject<FedExRateandTransitErrorResponse>(response.Content);
                    return new FedExGroundEndofDayMasterResponse() { Success = false, FailureResponse = errorResponse };
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception with the caller IP; .Result blocks until GetIp finishes.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new FedExGroundEndofDayMasterResponse() { Success = false, ErrorMessage = ex.Message };
            }

        }
        /// <summary>
        /// Returns history headers with their detail rows, filtered by provider and an inclusive
        /// DateUploaded range. An empty provider matches every provider. A ToDate set at midnight
        /// only covers records uploaded exactly at that instant, not later that day.
        /// </summary>
        public async Task<EODHistoryResponse> EODHistory(EODHistoryRequest _Request)
        {
            try
            {
                List<EODHistory> _Data = new();
                // A tracking code or order number switches to lookup through the detail table;
                // when both are given, one detail row must match both.
                if (!string.IsNullOrEmpty(_Request.TrackingCode) || !string.IsNullOrEmpty(_Request.OrderId))
                {
                    // Only the first matching detail row in the company is used, so the result is
                    // the headers sharing that row's ManifestId. If no detail row matches, the
                    // list stays empty and Success is still true.
                    var Data = await _context.EODHistoryDetail.FirstOrDefaultAsync(x => x.CompanyId ==_Request.CompanyId  && (string.IsNullOrEmpty(_Request.TrackingCode) || x.TrackingCode == _Request.TrackingCode) && (string.IsNullOrEmpty(_Request.OrderId) || x.OrderNo == _Request.OrderId));
                    if (Data != null)
                    {
                        // Builds new EODHistory objects by projection, with Detail mapped to new
                        // detail objects, instead of returning the entities directly.
                        _Data = await _context.EODHistory.Where(x => x.ManifestId == Data.ManifestId && (string.IsNullOrEmpty(_Request.Provider) || x.Provider == _Request.Provider) && (x.DateUploaded >= _Request.FromDate && x.DateUploaded <= _Request.ToDate))
                        .Select(a => new EODHistory
                        {
                            ManifestId = a.ManifestId,
                            BatchId = a.BatchId,
                            CompanyId = a.CompanyId,
                            CreationDate = a.CreationDate,
                            DateUploaded = a.DateUploaded,
                            ZipCode = a.ZipCode,
                            UserId = a.UserId,
                            Events = a.Events,
                            FormURL = a.FormURL,
                            ScanformId = a.ScanformId,
                            NoOfOrders = a.NoOfOrders,
                            Provider = a.Provider,
                            FedExDocumentPartSequenceNumber = a.FedExDocumentPartSequenceNumber,
                            FedExImage = a.FedExImage,
                            FedExResolution = a.FedExResolution,
                            FedExShippingCycle = a.FedExShippingCycle,
                            FedExTransactionId = a.FedExTransactionId,
                            Detail = a.Detail == null ? new List<EODHistoryDetail>() : a.Detail.Select(x => new EODHistoryDetail()
                            {
                                ID = x.ID,
                                CompanyId = x.CompanyId,
                                ManifestId = x.ManifestId,
                                OrderNo = x.OrderNo,
                                TrackingCode = x.TrackingCode
                            }).ToList()
                        }).ToListAsync();
                    }

                }
                else
                {
                    // Without a tracking code or order number, all of the company's headers in the
                    // date range are returned with the same projection.
                    _Data = await _context.EODHistory.Where(x => x.CompanyId == _Request.CompanyId  && (string.IsNullOrEmpty(_Request.Provider) || x.Provider == _Request.Provider) && (x.DateUploaded >= _Request.FromDate && x.DateUploaded <= _Request.ToDate)).Select(a => new EODHistory
                    {
                        ManifestId = a.ManifestId,
                        BatchId = a.BatchId,
                        CompanyId = a.CompanyId,
                        CreationDate = a.CreationDate,
                        DateUploaded = a.DateUploaded,
                        ZipCode = a.ZipCode,
                        UserId = a.UserId,
                        Events = a.Events,
                        FormURL = a.FormURL,
                        ScanformId = a.ScanformId,
                        NoOfOrders = a.NoOfOrders,
                        Provider = a.Provider,
                        FedExDocumentPartSequenceNumber = a.FedExDocumentPartSequenceNumber,
                        FedExImage = a.FedExImage,
                        FedExResolution = a.FedExResolution,
                        FedExShippingCycle = a.FedExShippingCycle,
                        FedExTransactionId = a.FedExTransactionId,
                        Detail = a.Detail == null ? new List<EODHistoryDetail>() : a.Detail.Select(x => new EODHistoryDetail()
                        {
                            ID = x.ID,
                            CompanyId = x.CompanyId,
                            ManifestId = x.ManifestId,
                            OrderNo = x.OrderNo,
                            TrackingCode = x.TrackingCode
                        }).ToList()
                    }).ToListAsync();
                }
                // An empty list is a successful result.
                return new EODHistoryResponse() { Success = true, Response = _Data };
            }
            catch (Exception ex)
            {
                // A failure returns an empty list instead of null, along with the exception
                // message.
                return new EODHistoryResponse() { Success = false, ErrorMessage = ex.Message, Response = new List<EODHistory>() };
            }
        }
    }
}
