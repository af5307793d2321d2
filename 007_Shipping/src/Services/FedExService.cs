/*
 * Keeps a company's FedEx account records and calls the FedEx web API for tokens and address
 * checks. The add, update, soft delete and shipping-method methods write through the EF Core
 * ShipmentContext inside a database transaction, and commit only when SaveChangesAsync reports
 * changed rows. The detailed listing instead runs a stored procedure on the context's own
 * connection and maps each row by column name. The constructor reads client credentials and
 * endpoint settings from the "FedEx" configuration section into fields that the API methods share.
 * ValidateAddress fetches a bearer token through GetFedexOAuthToken, posts a JSON address payload
 * and turns the reply into a BaseResponse.
 */
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Data.Common;
using System.Security.Claims;
using System.Text.Json;
using Microsoft.Extensions.Configuration;
using RestSharp;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Http;
using FedExModel = Shipping.Models.FedExModel;
using System.Xml.Serialization;
using Shipping.Interfaces;
using Shipping.Models;
using System.Net;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// Injected dependencies. The context supplies both the EF sets and the raw connection used
        /// by FedexListingView.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<UserService> _logger;
        private readonly ICommonService _commSvc;
        private readonly HttpClient _httpClient;
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Credentials sent to the OAuth endpoint. They start empty and are replaced in the
        /// constructor; a missing configuration key leaves them null, because
        /// GetValue&lt;string&gt; returns null when the key is absent.
        /// </summary>
        string CLIENT_ID = string.Empty;
        string CLIENT_SECRET = string.Empty;
        string GRANT_TYPE = string.Empty;
        /// <summary>
        /// FEDEXBASEAPI is the base URL for every RestSharp client here, and ADDRESSVALIDATIONAPI
        /// is a resource path relative to it. FedExOAuthAPI is passed to new Uri on its own, so it
        /// must be an absolute URL.
        /// </summary>
        string FEDEXBASEAPI;
        string FedExOAuthAPI;
        string ADDRESSVALIDATIONAPI;
        string POSTALCODEVALIDATION;
        /// <summary>
        /// Endpoint settings for shipment, rate and freight calls, also read once in the
        /// constructor.
        /// </summary>
        string CREATESHIPMENT;
        string RATEANDTRANSIT;
        string RATEONESHIPMENT;
        string FREIGHTRATEANDTRANSITTIME;
        string FREIGHTShipment;
        private readonly IHttpClientFactory _clientFactory;

        /// <summary>
        /// Every configuration value is read here, once per instance, so a change to the settings
        /// takes effect only for instances created after it.
        /// </summary>
        public FedExService(IHttpClientFactory clientFactory, ShipmentContext ShipmentContext, ILogger<UserService> logger, ICommonService commonSvc, IConfiguration config)
        {
            _context = ShipmentContext;
            _logger = logger;
            _commSvc = commonSvc;
            _configuration = config;
            CLIENT_ID = _configuration.GetValue<string>("FedEx:clientID");
            CLIENT_SECRET = _configuration.GetValue<string>("FedEx:clientSecret");
            // The key is read under the name "FedEx:grandType" exactly, and its value is sent as
            // the OAuth grant_type field.
            GRANT_TYPE = _configuration.GetValue<string>("FedEx:grandType");
            FEDEXBASEAPI = _configuration.GetValue<string>("FedEx:BaseAPI");
            FedExOAuthAPI = _configuration.GetValue<string>("FedEx:oAuthAPI");
            ADDRESSVALIDATIONAPI = _configuration.GetValue<string>("FedEx:addressValidation");
            POSTALCODEVALIDATION = _configuration.GetValue<string>("FedEx:postalCodeValidation");
            CREATESHIPMENT = _configuration.GetValue<string>("FedEx:CreateShipment");
            RATEANDTRANSIT = _configuration.GetValue<string>("FedEx:RateAndTransitTime");
            RATEONESHIPMENT = _configuration.GetValue<string>("FedEx:RateOneShipment");
            FREIGHTRATEANDTRANSITTIME = _configuration.GetValue<string>("FedEx:FreightRateAndTransitTime");
            FREIGHTShipment = _configuration.GetValue<string>("FedEx:FreightShipment");
            _clientFactory = clientFactory;

        }

        #region AddFedExInfo
        /// <summary>
        /// AddFedExInfo
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> AddFedExInfo(FedExRequest req)
        {
            // The transaction opens before any check. On the early return for a duplicate master,
            // the using declaration disposes it uncommitted, and EF Core then rolls it back.
            using var tran = _context.Database.BeginTransaction();
            try
            {
                // When the request asks to be the master account, it is rejected if any
                // non-deleted account of the same company is already marked master.
                if (req.IsMasterAccountIND == true)
                {
                    List<FedEx> lst = new List<Models.FedEx>();
                    lst = await _context.FedEx.Where(w => w.CompanyID == req.CompanyID && w.isDeleted == false).ToListAsync();
                    foreach (var item in lst)
                    {
                        if (item.IsMasterAccountIND == true)
                        {
                            return new BaseResponse
                            {
                                Success = false,
                                ErrorCode = "ERROR_FedEx_ACC_CONFIG",
                                ErrorMessage = "FedEx Master Account is already exist!",
                                Message = ""
                            };
                        }
                    }
                }
                FedEx fedex = new FedEx();
                // The stored master flag is then chosen from existing rows, whatever the request
                // said. The first live account of a company always becomes master and any later
                // one never does. For example, a company with no accounts and a request flag of
                // false stores true. A company with one non-master account and a request flag of
                // true passes the check above but stores false.
                fedex = await _context.FedEx.FirstOrDefaultAsync(f => f.CompanyID == req.CompanyID && f.isDeleted == false);
                if (fedex == null)
                {
                    req.IsMasterAccountIND = true;
                }
                else
                {
                    req.IsMasterAccountIND = false;
                }
                // Builds a new entity from the request instead of attaching the request itself.
                // Only the insert fields are copied.
                FedEx req_FedEx = new Models.FedEx();
                req_FedEx.CompanyID = req.CompanyID;
                req_FedEx.UserID = req.UserID;
                req_FedEx.FedExAccountNumber = req.FedExAccountNumber;
                req_FedEx.CompanyName = req.CompanyName;
                req_FedEx.ContactFirstName = req.ContactFirstName;
                req_FedEx.ContactLastName = req.ContactLastName;
                req_FedEx.PhoneNumber = req.PhoneNumber;
                req_FedEx.Email = req.Email;
                req_FedEx.AddressStreet = req.AddressStreet;
                req_FedEx.City = req.City;
                req_FedEx.StateID = req.StateID;
                req_FedEx.State = req.State;
                req_FedEx.StateShort = req.StateShort;
                req_FedEx.Country = req.Country;
                req_FedEx.CountryShort = req.CountryShort;
                req_FedEx.PostalCode = req.PostalCode;
                req_FedEx.CountryId = req.CountryId;
                req_FedEx.DropoffTypeId = req.DropoffTypeId;
                req_FedEx.FedExInvoiceId = req.FedExInvoiceId;
                req_FedEx.AddressValidationId = req.AddressValidationId;
                req_FedEx.PrintFedExReturnLabelId = req.PrintFedExReturnLabelId;
                req_FedEx.FedExPriorityAlert = req.FedExPriorityAlert;
                req_FedEx.FedExPriorityAlertPlus = req.FedExPriorityAlertPlus;
                req_FedEx.FedExShipAlert = req.FedExShipAlert;
                req_FedEx.FedExShipAlertPersonalMessage = req.FedExShipAlertPersonalMessage;
                req_FedEx.FedExSmartPostEndorsement = req.FedExSmartPostEndorsement;
                req_FedEx.FedExSmartPostHubId = req.FedExSmartPostHubId;
                req_FedEx.FedExSmartPostPickupCarrier = req.FedExSmartPostPickupCarrier;
                req_FedEx.IsMasterAccountIND = req.IsMasterAccountIND;
                req_FedEx.FedExMeterNumber = req.FedExMeterNumber;
                req_FedEx.insertBy = req.insertBy;
                // Insert time is recorded in UTC, and new rows start active and not deleted, which
                // the isDeleted filters elsewhere rely on.
                req_FedEx.insertDate = DateTime.UtcNow;
                req_FedEx.isActive = true;
                req_FedEx.isDeleted = false;

                await _context.FedEx.AddAsync(req_FedEx);
                var res = await _context.SaveChangesAsync();
                // SaveChangesAsync returns the number of rows written, so a single insert yields 1
                // and 0 means nothing was stored.
                if (res > 0)
                {
                    await tran.CommitAsync();
                    return new BaseResponse
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Account configure!"
                    };
                }
                else
                {
                    await tran.RollbackAsync();
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "ERROR_FedEx_ACC_CONFIG",
                        ErrorMessage = "Error FedEx account configuration!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown from the queries above, rolls back and
                // returns the exception message as the error text.
                await tran.RollbackAsync();
                return new BaseResponse
                {
                    Success = false,
                    ErrorCode = "EXC_FedEx_ACC_CONFIG",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion AddFedExInfo

        #region GetFedExList
        /// <summary>
        /// GetFedExList
        /// </summary>
        /// <param name="CompanyID"></param>
        /// <returns></returns>
        public async Task<List<FedEx>> GetFedExList(int CompanyID)
        {
            // Returns only non-deleted accounts of the company. An empty list means there are
            // none, and null means the query threw, so callers must handle both.
            using var tran = _context.Database.BeginTransaction();
            try
            {
                List<FedEx> fedex = new List<Models.FedEx>();
                fedex = await _context.FedEx.Where(w => w.CompanyID == CompanyID && w.isDeleted == false).ToListAsync();
                return fedex;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion GetFedExList

        #region UpdateFedExInfo
        /// <summary>
        /// UpdateFedExInfo
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> UpdateFedExInfo(UpdateFedExRequest req)
        {
            using var tran = _context.Database.BeginTransaction();
            try
            {
                FedEx fedex = new FedEx();
                // The lookup needs both ID and CompanyID to match, so an ID belonging to another
                // company gets RECORD_NOT_FOUND just as a missing or deleted one does.
                fedex = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == req.ID && f.CompanyID == req.CompanyID && f.isDeleted == false);
                if (fedex == null)
                {
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "RECORD_NOT_FOUND",
                        ErrorMessage = "Account not exist!",
                        Message = ""
                    };
                }
                // Every editable field is overwritten from the request, so fields left unset in
                // the request replace stored values with their defaults. insertBy, insertDate,
                // isActive and isDeleted are left as they were.
                fedex.CompanyID = req.CompanyID;
                fedex.UserID = req.UserID;
                fedex.FedExAccountNumber = req.FedExAccountNumber;
                fedex.CompanyName = req.CompanyName;
                fedex.ContactFirstName = req.ContactFirstName;
                fedex.ContactLastName = req.ContactLastName;
                fedex.PhoneNumber = req.PhoneNumber;
                fedex.Email = req.Email;
                fedex.AddressStreet = req.AddressStreet;
                fedex.City = req.City;
                fedex.State = req.State;
                fedex.StateID = req.StateID;
                fedex.StateShort = req.StateShort;
                fedex.Country = req.Country;
                fedex.CountryShort = req.CountryShort;
                fedex.PostalCode = req.PostalCode;
                fedex.CountryId = req.CountryId;
                fedex.DropoffTypeId = req.DropoffTypeId;
                fedex.FedExInvoiceId = req.FedExInvoiceId;
                fedex.AddressValidationId = req.AddressValidationId;
                fedex.PrintFedExReturnLabelId = req.PrintFedExReturnLabelId;
                fedex.FedExPriorityAlert = req.FedExPriorityAlert;
                fedex.FedExPriorityAlertPlus = req.FedExPriorityAlertPlus;
                fedex.FedExShipAlert = req.FedExShipAlert;
                fedex.FedExShipAlertPersonalMessage = req.FedExShipAlertPersonalMessage;
                fedex.FedExSmartPostEndorsement = req.FedExSmartPostEndorsement;
                fedex.FedExSmartPostHubId = req.FedExSmartPostHubId;
                fedex.FedExSmartPostPickupCarrier = req.FedExSmartPostPickupCarrier;
                fedex.UpdateUserID = req.UpdateUserID;
                fedex.UpdateBy = req.UpdateBy;
                fedex.UpdateDate = DateTime.UtcNow;
                // Here the master flag is written straight from the request value.
                fedex.IsMasterAccountIND = req.IsMasterAccountIND;
                fedex.FedExMeterNumber = req.FedExMeterNumber;

                // Update marks every property of the entity as modified, so all columns are
                // included in the saved UPDATE.
                _context.FedEx.Update(fedex);
                var res = await _context.SaveChangesAsync();
                if (res > 0)
                {
                    await tran.CommitAsync();
                    return new BaseResponse
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Record updated!"
                    };
                }
                else
                {
                    await tran.RollbackAsync();
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "ERROR_FEDEX_ACC_UPDATE",
                        ErrorMessage = "Error FedEx account update!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                await tran.RollbackAsync();
                return new BaseResponse
                {
                    Success = false,
                    ErrorCode = "EXC_FEDEX_ACC_UPDATE",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion UpdateFedExInfo

        #region DeleteFedExAccount
        /// <summary>
        /// DeleteFedExAccount
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> DeleteFedExAccount(DeleteFedExRequest req)
        {
            using var tran = _context.Database.BeginTransaction();
            try
            {
                FedEx fedex = new FedEx();
                // Matching also on UserID means the call succeeds only when the caller passes the
                // user stored on the account. Otherwise it reports RECORD_NOT_FOUND.
                fedex = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == req.FedExAccID && f.CompanyID == req.CompanyID && f.UserID == req.UserID && f.isDeleted == false);
                if (fedex == null)
                {
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "RECORD_NOT_FOUND",
                        ErrorMessage = "Account not exist!",
                        Message = ""
                    };
                }
                // Soft delete: the row stays in the table. Setting isDeleted hides it from every
                // query here that filters on isDeleted == false, and isActive is cleared
                // alongside.
                fedex.isDeleted = true;
                fedex.isActive = false;
                _context.FedEx.Update(fedex);
                var res = await _context.SaveChangesAsync();
                if (res > 0)
                {
                    await tran.CommitAsync();
                    return new BaseResponse
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Record deleted!"
                    };
                }
                else
                {
                    await tran.RollbackAsync();
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "ERROR_FEDEX_ACC_DELETE",
                        ErrorMessage = "Error FedEx account delete!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                await tran.RollbackAsync();
                return new BaseResponse
                {
                    Success = false,
                    ErrorCode = "EXC_FEDEX_ACC_DELETE",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion DeleteFedExAccount

        #region FedexListingView
        /// <summary>
        ///  GetAllFedExAccounts
        /// </summary>
        /// <param name="companyID"></param>
        /// <returns></returns>
        public async Task<List<SelectFedexAccount>> FedexListingView(int companyID)
        {
            var ip = _commSvc.GetIp().Result;
            List<SelectFedexAccount> list = new List<SelectFedexAccount>();
            try
            {
                // The single stored-procedure parameter @CompanyId is sent as Int64, although
                // companyID is an int.
                var parms = new List<MySqlConnector.MySqlParameter>
                {
                    new MySqlConnector.MySqlParameter
                    {
                        ParameterName = "@CompanyId",
                        DbType = System.Data.DbType.Int64,
                        Value = companyID
                    }
                };
                // Uses the connection owned by the context rather than a new one, and opens it
                // explicitly before executing.
                using (var connection = _context.Database.GetDbConnection())
                {
                    var command = connection.CreateCommand();
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.CommandText = "GetAllFedexAccounts";
                    command.Connection = connection;
                    command.Parameters.AddRange(parms.ToArray());
                    connection.Open();
                    var reader = command.ExecuteReader();
                    // Each result row becomes one SelectFedexAccount, with columns read by name,
                    // so the procedure must return every column named here. Only UpdateDate turns
                    // DBNull into null. Integer columns go through ToString then Convert.ToInt32,
                    // so a NULL there becomes "" and throws FormatException, which the catch below
                    // turns into a null result.
                    while (reader.Read())
                    {
                        list.Add(new SelectFedexAccount
                        {
                            ID = Convert.ToInt32(reader["ID"].ToString()),
                            insertDate = Convert.ToDateTime(reader["insertDate"]),
                            UpdateDate = reader["UpdateDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["UpdateDate"].ToString()),
                            isActive = Convert.ToBoolean(reader["isActive"]),
                            isDeleted = Convert.ToBoolean(reader["isDeleted"]),
                            FedExInvoiceId = Convert.ToInt32(reader["FedExInvoiceId"].ToString()),
                            CompanyID = Convert.ToInt32(reader["CompanyID"].ToString()),
                            CompanyName = reader["CompanyName"].ToString(),
                            FedExAccountNumber = reader["FedExAccountNumber"].ToString(),
                            ContactFirstName = reader["ContactFirstName"].ToString(),
                            UserID = Convert.ToInt32(reader["UserID"].ToString()),
                            PostalCode = reader["PostalCode"].ToString(),
                            ContactLastName = reader["ContactLastName"].ToString(),
                            CountryId = Convert.ToInt32(reader["CountryId"].ToString()),
                            DropoffTypeId = Convert.ToInt32(reader["DropoffTypeId"].ToString()),
                            PhoneNumber = reader["PhoneNumber"].ToString(),
                            Email = reader["Email"].ToString(),
                            FedExSmartPostHubId = Convert.ToInt32(reader["FedExSmartPostHubId"].ToString()),
                            AddressStreet = reader["AddressStreet"].ToString(),
                            FedExSmartPostPickupCarrier = Convert.ToInt32(reader["FedExSmartPostPickupCarrier"].ToString()),
                            insertBy = reader["insertBy"].ToString(),
                            UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString()),
                            UserName = reader["UserName"].ToString(),
                            City = reader["City"].ToString(),
                            State = reader["State"].ToString(),
                            StateID = reader["StateID"].ToString(),
                            StateShort = reader["StateShort"].ToString(),
                            Country = reader["Country"].ToString(),
                            CountryShort = reader["CountryShort"].ToString(),
                            FedExMeterNumber = reader["FedExMeterNumber"].ToString(),
                            IsMasterAccountIND = Convert.ToBoolean(reader["IsMasterAccountIND"]),
                            DropoffTypes = reader["DropoffTypes"].ToString(),
                            FedExInvoiceName = reader["FedExInvoiceName"].ToString(),
                            UpdateBy = reader["UpdateBy"].ToString(),
                            FedExSmartPostEndorsementName = reader["FedExSmartPostEndorsementName"].ToString(),
                            FSPHubName = reader["FSPHubName"].ToString(),
                            FedExSmartPostPickupCarrierName = reader["FedExSmartPostPickupCarrierName"].ToString(),
                            AddressValidation = reader["AddressValidation"].ToString(),
                            PrintFedExReturnLabelName = reader["PrintFedExReturnLabelName"].ToString(),
                            FedExShipAlertPersonalMessage = reader["FedExShipAlertPersonalMessage"].ToString(),
                            AddressValidationId = Convert.ToInt32(reader["AddressValidationId"].ToString()),
                            PrintFedExReturnLabelId = Convert.ToInt32(reader["PrintFedExReturnLabelId"].ToString()),
                            FedExPriorityAlert = Convert.ToBoolean(reader["FedExPriorityAlert"]),
                            FedExPriorityAlertPlus = Convert.ToBoolean(reader["FedExPriorityAlertPlus"]),
                            FedExShipAlert = Convert.ToBoolean(reader["FedExShipAlert"]),
                            FedExSmartPostEndorsement = Convert.ToInt32(reader["FedExSmartPostEndorsement"].ToString())
                        });
                    }
                }
            }
            catch (Exception e)
            {
                // A failure at any point, while connecting or while mapping a row, discards the
                // rows already read and returns null rather than a partial list.
                list = null;
            }
            return list;
        }
        #endregion FedexListingView

        #region SaveFedExShippingMethod
        /// <summary>
        /// SaveFedExShippingMethod
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> SaveFedExShippingMethod(SaveFedExShippingMethodRequest req)
        {
            using var tran = _context.Database.BeginTransaction();
            try
            {
                List<FedExShipMethod> lst = new List<FedExShipMethod>();
                // Replaces the company's whole set of shipping methods. All existing rows for the
                // company are removed, then one row is added per ID in FedExShipIDs, and a single
                // SaveChangesAsync applies both in one step.
                lst = await _context.FedExShipMethod.Where(w => w.CompanyID == req.companyID).ToListAsync();
                if (lst.Count > 0)
                {
                    // Removal is only staged here; nothing reaches the database until
                    // SaveChangesAsync below.
                    _context.FedExShipMethod.RemoveRange(lst);
                }
                var lstSM = new List<FedExShipMethod>();
                // A null FedExShipIDs throws here, and the catch returns a failure response.
                foreach (var item in req.FedExShipIDs)
                {
                    FedExShipMethod fsm = new FedExShipMethod();
                    fsm.CompanyID = req.companyID;
                    fsm.FedExShipMethodID = item;
                    lstSM.Add(fsm);
                }
                await _context.FedExShipMethod.AddRangeAsync(lstSM);
                var res = await _context.SaveChangesAsync();
                // The count covers deletes and inserts together. For example, existing {1,2} and a
                // request of {2,3} give 2 + 2 = 4 and succeed. An empty request for a company with
                // no rows gives 0 and is reported as a failure. An empty request for a company
                // with rows deletes them all and succeeds.
                if (res > 0)
                {
                    await tran.CommitAsync();
                    return new BaseResponse
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "FedEx Shippping method updated!"
                    };
                }
                else
                {
                    await tran.RollbackAsync();
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "ERROR_FEDEX_ACC_DELETE",
                        ErrorMessage = "Error FedEx account delete!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                await tran.RollbackAsync();
                return new BaseResponse
                {
                    Success = false,
                    ErrorCode = "EXC_FEDEX_ACC_DELETE",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion SaveFedExShippingMethod

        #region FedexOAuth
        /// <summary>
        /// FedexOAuth
        /// </summary>
        /// <returns></returns>
        public async Task<string> FedexOAuthToken()
        {
            // Posts the client credentials as a form to FedExOAuthAPI and returns the raw response
            // body text, not a parsed token.
            String ret_access_token = string.Empty;
            try
            {
                var httpClient = new HttpClient();
                var httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, FedExOAuthAPI);

                // The three fields are sent form-encoded as client_id, client_secret and
                // grant_type, the values read from configuration.
                var postDataContent = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("client_id", CLIENT_ID),
                    new KeyValuePair<string, string>("client_secret", CLIENT_SECRET),
                    new KeyValuePair<string, string>("grant_type", GRANT_TYPE)
                });
                // The content type is set explicitly with a UTF-8 charset on top of the one
                // FormUrlEncodedContent already assigns.
                postDataContent.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
                postDataContent.Headers.ContentType.CharSet = "UTF-8";
                // Disabling Expect: 100-continue makes the client send the body at once instead of
                // first waiting for a 100 Continue reply.
                httpClient.DefaultRequestHeaders.ExpectContinue = false;

                HttpResponseMessage response = await httpClient.PostAsync(new Uri(FedExOAuthAPI), postDataContent);
                // The body is read before the status is checked, so on a failed status the error
                // body text itself is returned. PostAsync buffers the content by default, which is
                // why the second read on success still returns the same text.
                ret_access_token = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode == true)
                {

                    return await response.Content.ReadAsStringAsync();

                }

            }
            catch (Exception ex)
            {

                // The exception is rethrown with a bare throw, which keeps the original stack
                // trace for the caller.
                var exp = ex.GetBaseException();
                throw;
            }


            return ret_access_token;
        }
        #endregion FedexOAuth

        #region GetFedexOAuthToken
        /// <summary>
        /// GetFedexOAuthToken
        /// </summary>
        /// <returns></returns>
        public async Task<string> GetFedexOAuthToken()
        {
            String ret_access_token = string.Empty;
            try
            {
                // Builds a RestSharp client on FEDEXBASEAPI and targets the relative resource
                // "oauth/token".
                var clientOption = new RestClientOptions(FEDEXBASEAPI);
                var client = new RestClient(clientOption);
                var request = new RestRequest("oauth/token", Method.Get);
                // With no JSON body on the request, RestSharp sends these AddParameter values as
                // form fields when the request is posted.
                request.AddParameter("grant_type", GRANT_TYPE);
                request.AddParameter("client_id", CLIENT_ID);
                request.AddParameter("client_secret", CLIENT_SECRET);
                request.AddHeader("content-type", "application/x-www-form-urlencoded");
                // PostAsync sends the request as a POST, whatever method the RestRequest was
                // created with.
                RestResponse response = await client.PostAsync(request);
                // Compares the enum name, so only HTTP 200 counts as success. Any other status,
                // including other 2xx codes, leaves the return value empty.
                if (response.StatusCode.ToString().Equals("OK"))
                {
                    // Parses the JSON dynamically and takes its access_token member. If that
                    // member is absent, the dynamic lookup gives null, and null is returned.
                    dynamic oauthtoken = Newtonsoft.Json.JsonConvert.DeserializeObject(response.Content);
                    ret_access_token = oauthtoken.access_token;

                }
            }
            catch (Exception ex)
            {

                var exp = ex.GetBaseException();
                throw;
            }


            // Returns an empty string on a non-OK status. Exceptions are not caught into a value;
            // they are rethrown to the caller.
            return ret_access_token;
        }

        #endregion GetFedexOAuthToken

        #region ValidateAddress
        /// <summary>
        /// ValidateAddress
        /// </summary>
        /// <returns></returns>
        public async Task<BaseResponse> ValidateAddress(FedExRequest req)
        {
            Boolean isSuccess = false;
            try
            {
                // The payload holds one address with a single street line taken from
                // AddressStreet, nested as addressesToValidate[0].address.
                FedExModel.FedExAddress addClass = new FedExModel.FedExAddress();
                addClass.streetLines.Add(req.AddressStreet);
                addClass.city = req.City;
                addClass.stateOrProvinceCode = req.StateShort;
                // A null PostalCode throws here, and the catch returns EXC_VALIDATE_FEDEX_ADDRESS.
                addClass.postalCode = req.PostalCode.ToString();
                addClass.countryCode = req.CountryShort;

                FedExModel.AddressToValidate addressToValid = new FedExModel.AddressToValidate();
                addressToValid.address = addClass;

                FedExModel.AddressValidatePayload addValidatePayload = new FedExModel.AddressValidatePayload();
                addValidatePayload.addressesToValidate.Add(addressToValid);

                // System.Text.Json writes property names exactly as the model declares them, so
                // the model's lowercase names become the JSON keys.
                string jsonStringAddress = JsonSerializer.Serialize(addValidatePayload);
                // A new token is fetched on every call. If the token request does not return 200,
                // the header becomes "Bearer " with no token, and the API call below fails through
                // the error branch.
                string access_token = await GetFedexOAuthToken();
                var client_address = new RestClientOptions(FEDEXBASEAPI);
                var client = new RestClient(client_address);
                var request = new RestRequest(ADDRESSVALIDATIONAPI, Method.Post);
                // The JSON string goes in as the raw request body, with application/json as its
                // content type.
                request.AddHeader("Authorization", "Bearer " + access_token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", jsonStringAddress, ParameterType.RequestBody);
                // The request runs with the synchronous Execute call, so it blocks the calling
                // thread until the reply arrives.
                RestResponse response = client.Execute(request);
                // IsSuccessful means a 2xx reply. The parsed body is not inspected, so success
                // reports only that the API accepted the request, not what it concluded about the
                // address.
                if (response.IsSuccessful)
                {
                    dynamic shipResonse = Newtonsoft.Json.JsonConvert.DeserializeObject(response.Content);
                    return new BaseResponse
                    {
                        Success = true,
                        ErrorCode = "FEDEX_ADD_VALIDATE",
                        ErrorMessage = "",
                        Message = "FedEx address validate successfully."
                    };
                }
                else
                {
                    var errorResponse = "";
                    // The error body is parsed into the FedEx error model. Null or non-JSON
                    // content, or a missing errors list, throws instead and ends in the catch
                    // below.
                    FedExModel.FedExAPIErrorResponseModal httpresponse = Newtonsoft.Json.JsonConvert.DeserializeObject<FedExModel.FedExAPIErrorResponseModal>(response.Content);
                    if (httpresponse.errors.Count > 0)
                    {
                        // Only the code of the first error is reported; any later errors and their
                        // messages are dropped.
                        errorResponse = httpresponse.errors[0].code;
                    }
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorCode = "ADDRESS_VALIDATION_ERROR",
                        ErrorMessage = errorResponse,
                        Message = ""
                    };

                }
            }
            catch (Exception ex)
            {
                // Any exception, from the token request, serialization, the call or the parsing,
                // becomes a failure response carrying the exception message.
                return new BaseResponse
                {
                    Success = false,
                    ErrorCode = "EXC_VALIDATE_FEDEX_ADDRESS",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }
        #endregion ValidateAddress
    }
}
