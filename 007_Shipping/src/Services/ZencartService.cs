/*
 * Connects the app to Zencart store admin endpoints over HTTP and keeps the store accounts,
 * listings and orders that come from them in the database. Account records are stored per company
 * and soft deleted, and every other lookup skips deleted rows. For remote calls, a URL is built
 * from an account's StoreURL, action and credentials, a SOAP envelope from GetSoapString is
 * POSTed, and the XML reply is read; a reply with a Fault element becomes an error response. The
 * listing download and the order sync first pull data from every requested account and only then
 * write to the database, all inside one transaction. Any early return leaves that transaction
 * uncommitted, so it rolls back on disposal.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Text.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Shipping.Models;
using Shipping.Responses;
using Shipping.Requests;
using Shipping.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Data;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace Shipping.Services
{
    /// <summary>
    /// Implements IZencart. All database work goes through one injected context. Each public
    /// database method opens its own transaction on that context, so the methods should be called
    /// one at a time per instance.
    /// </summary>
    public class ZencartService : IZencart
    {
        /// <summary>
        /// Shared EF Core context. EF Core contexts do not support concurrent operations, so two of
        /// these methods must not run in parallel on the same service instance.
        /// </summary>
        private readonly ShipmentContext _context;
        /// <summary>
        /// Written to only in the catch blocks of the methods that call a store.
        /// </summary>
        private readonly ILogger<UserService> _logger;
        /// <summary>
        /// Used only to get the caller IP for error log lines. GetIp is awaited through .Result
        /// there, which blocks the thread.
        /// </summary>
        private readonly ICommonService _commSvc;
        /// <summary>
        /// Store URL from configuration, read once. Only AccessZenCart uses it; the listing and
        /// order methods take the StoreURL of each account instead.
        /// </summary>
        private readonly string _storeUrl;
        public ZencartService(ShipmentContext ShipmentContext, ILogger<UserService> logger, ICommonService commonSvc, IConfiguration config)
        {
            _context = ShipmentContext;
            _logger = logger;
            _commSvc = commonSvc;
            // GetValue returns null when the Zencart:StoreURL key is missing. AccessZenCart then
            // builds a URL that starts at "?action=", WebRequest.Create rejects it, and that
            // method logs the error and returns null.
            _storeUrl = config.GetValue<string>("Zencart:StoreURL");
        }

        #region Zencart Methods

        /// <summary>
        /// Add Zencart Info to Database
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> AddZencartInfo(AddZencartRequest req)
        {
            // The transaction wraps a single insert, so commit or rollback depends only on the
            // count that save returns.
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                // New accounts start active and not deleted, with insertDate in UTC. The request's
                // lowercase password property is stored into Password as given.
                var zencart = new WelnorexZencart()
                {
                    CompanyID = req.CompanyID,
                    UserID = req.UserID,
                    StoreAlias = req.StoreAlias,
                    Username = req.Username,
                    Password = req.password,
                    StoreURL = req.StoreURL,
                    StartStatus = req.StartStatus,
                    EndStatus = req.EndStatus,
                    insertBy = req.insertBy,
                    insertDate = DateTime.UtcNow,
                    isActive = true,
                    isDeleted = false
                };
                // AddAsync only tracks the entity. Nothing reaches the database until
                // SaveChangesAsync runs on the next line.
                await _context.WelnorexZencart.AddAsync(zencart);
                var SaveResult = await _context.SaveChangesAsync();
                // SaveChangesAsync returns the number of rows written. One new account row gives
                // 1, which is the success path.
                if (SaveResult > 0)
                {
                    await transaction.CommitAsync();
                    return new BaseResponse()
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Account configure!"
                    };
                }
                else
                {
                    // No row was written, so the transaction is rolled back and a fixed error code
                    // is returned instead of an exception.
                    await transaction.RollbackAsync();
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "ERROR_ZENCART_ACC_CONFIG",
                        ErrorMessage = "Error Zencart account configuration!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                // Database or mapping exceptions end here. The caller gets ex.Message as
                // ErrorMessage and nothing is saved.
                await transaction.RollbackAsync();
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_ZENCART_ACC_CONFIG",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Get Zencart Account List
        /// </summary>
        /// <param name="CompanyID"></param>
        /// <returns></returns>
        public async Task<List<WelnorexZencart>> GetZencartList(int CompanyID)
        {
            // The transaction is opened for a query that only reads. The result depends only on
            // the filter below.
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                List<WelnorexZencart> zecAccList = new List<WelnorexZencart>();
                // Only isDeleted is filtered, so accounts marked inactive but not deleted still
                // appear. An unknown CompanyID gives an empty list, not null.
                zecAccList = await _context.WelnorexZencart.Where(w => w.CompanyID == CompanyID && w.isDeleted == false).ToListAsync();
                return zecAccList;
            }
            catch (Exception ex)
            {
                // Null is returned only when the query throws, so callers must tell a failed read
                // (null) apart from a company with no accounts (empty list).
                return null;
            }
        }

        /// <summary>
        /// Update Zencart Account
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> UpdateZencartInfo(UpdateZencartRequest req)
        {
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                // The account is matched by ID alone, with no company or user check. A
                // soft-deleted row counts as missing.
                var zencart = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == req.ID && f.isDeleted == false);
                if (zencart == null)
                {
                    // Returning here leaves the transaction uncommitted. Nothing has been changed,
                    // so disposal simply discards it.
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "RECORD_NOT_FOUND",
                        ErrorMessage = "Account not exist!",
                        Message = ""
                    };
                }
                // Every editable field is overwritten from the request without null checks. A
                // request that leaves a field empty replaces the stored value, password included.
                zencart.StoreAlias = req.StoreAlias;
                zencart.Username = req.Username;
                zencart.Password = req.password;
                zencart.StoreURL = req.StoreURL;
                zencart.StartStatus = req.StartStatus;
                zencart.EndStatus = req.EndStatus;
                zencart.UpdateUserID = req.UpdateUserID;
                zencart.UpdateBy = req.UpdateBy;
                // UpdateDate changes on every call and Update marks the whole entity as modified.
                // A found row therefore normally saves with a count of 1, even if the other values
                // did not change.
                zencart.UpdateDate = DateTime.UtcNow;
                _context.WelnorexZencart.Update(zencart);
                var SaveResult = await _context.SaveChangesAsync();
                if (SaveResult > 0)
                {
                    await transaction.CommitAsync();
                    return new BaseResponse()
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Record updated!"
                    };
                }
                else
                {
                    // Zero rows written: roll back and report ERROR_ZENCART_ACC_UPDATE.
                    await transaction.RollbackAsync();
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "ERROR_ZENCART_ACC_UPDATE",
                        ErrorMessage = "Error Zencart account update!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_ZENCART_ACC_UPDATE",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Delete Zenacart account
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<BaseResponse> DeleteZencartAccount(DeleteZencartRequest req)
        {
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                // Deleting also requires the account's UserID to match. Another user of the same
                // company gets RECORD_NOT_FOUND, and so does a second delete of the same account.
                var zencart = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == req.ZencartAccID && f.UserID == req.UserID && f.isDeleted == false);
                if (zencart == null)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "RECORD_NOT_FOUND",
                        ErrorMessage = "Account not exist!",
                        Message = ""
                    };
                }
                // This is a soft delete: the row stays, but setting isDeleted hides it from the
                // list, the update, the listing download and the order sync lookups.
                zencart.isDeleted = true;
                zencart.isActive = false;
                _context.WelnorexZencart.Update(zencart);
                var SaveResult = await _context.SaveChangesAsync();
                if (SaveResult > 0)
                {
                    await transaction.CommitAsync();
                    return new BaseResponse()
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Record deleted!"
                    };
                }
                else
                {
                    // When the save fails, callers see ERROR_ZENCART_ACC_UPDATE, the same code the
                    // update method uses. Only the message text tells the two apart.
                    await transaction.RollbackAsync();
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "ERROR_ZENCART_ACC_UPDATE",
                        ErrorMessage = "Error Zencart account delete!",
                        Message = ""
                    };
                }
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_ZENCART_ACC_DELETE",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Download Listing - xml data webrequest method 1
        /// </summary>
        /// <returns></returns>
        public async Task<BaseResponse> AccessZenCart1()
        {
            // Sends a POST to a fixed endpoint with a SOAPAction header and no request body
            // written. It then checks the XML reply for a Fault. Nothing is read from or written
            // to the database.
            string body = "";
            try
            {
                //create the Web request object...
                string methodName = "download-listings";
                string strpost = "";
                // A fixed URL and fixed credentials are used here instead of any stored account.
                string URL = "https://store.example/test/zcadmin/teapplix.php/";
                WebRequest webRequest = WebRequest.Create(URL);
                //change the web request object to HttpWebRequest to access its properties..
                HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                // NetworkCredential is offered only when the server answers with an authentication
                // challenge. It is not sent up front.
                httpWebRequest.Credentials = new NetworkCredential("admin", "YOUR_PASSWORD");
                httpWebRequest.Method = "POST";
                // The text/xml content type is set, but this method never opens the request
                // stream, so no envelope is sent.
                httpWebRequest.ContentType = "text/xml";
                //add an audit header to the web request..
                httpWebRequest.Headers.Add("SOAPAction: " + "https://store.example/test/zcadmin/teapplix.php?action=" + methodName);

                //read the response from the web service..
                WebResponse webResponse = httpWebRequest.GetResponse();
                // The whole reply is read into memory and parsed as one XML document.
                Stream responseStream = webResponse.GetResponseStream();
                StreamReader streamReader = new StreamReader(responseStream);
                // LoadXml throws XmlException when the reply is not well-formed XML, for example
                // an HTML error page. That jumps to the catch, which returns null.
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(streamReader.ReadToEnd());

                BaseResponse ErrorResponse = new BaseResponse();
                // GetElementsByTagName matches on the qualified name, so only an element named
                // exactly Fault is found here; soap:Fault would not match. The list indexer
                // returns null when there is no match, which makes this the "no fault" test.
                if (xmldoc.GetElementsByTagName("Fault")[0] != null)
                {
                    XmlNodeList? xnList = xmldoc.GetElementsByTagName("Fault")[0]?.ChildNodes;
                    ErrorResponse.Success = false;
                    // Every child of Fault is cast to XmlElement, so a Fault that holds a text or
                    // comment node throws into the catch.
                    foreach (XmlElement xe in xnList)
                    {
                        // Only the Code and Description children are kept, and any other child is
                        // ignored. If a child name repeats, the last one wins.
                        if (xe.Name == "Code") { ErrorResponse.ErrorCode = xe.InnerText; } else if (xe.Name == "Description") { ErrorResponse.ErrorMessage = xe.InnerText; }
                    }
                }
                // Without a Fault, the response is returned with every field left at its default.
                // A reply that holds data still yields no data to the caller.
                return ErrorResponse;
            }
            catch (Exception ex)
            {
                // companyID is written as a blank label. The IP lookup blocks on .Result inside
                // the catch.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                // Callers get null, not an error response, when the call or the parse fails.
                return null;
            }
        }

        /// <summary>
        /// Download Listing - xml data webrequest method 1
        /// </summary>
        /// <returns></returns>
        public async Task<BaseResponse> AccessZenCart()
        {
            // Same Fault check as AccessZenCart1. The target comes from configuration, and the
            // credentials go in the query string as well as in a NetworkCredential. The request
            // body is an empty SOAP envelope.
            string body = "";
            try
            {
                //create the Web request object...
                string methodName = "download-listings";
                string strpost = "";
                // The action and credentials are appended after a "?". This assumes the configured
                // StoreURL has no query string of its own.
                string URL = _storeUrl + "?action=download-listings&username=admin&password=YOUR_PASSWORD";
                WebRequest webRequest = WebRequest.Create(URL);
                //change the web request object to HttpWebRequest to access its properties..
                HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                // NetworkCredential applies only if the server challenges the request; the query
                // string credentials are sent every time.
                httpWebRequest.Credentials = new NetworkCredential("admin", "YOUR_PASSWORD");
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "text/xml";
                //add an audit header to the web request..
                httpWebRequest.Headers.Add("SOAPAction: " + URL);
                //open the request stream and write the soap string into it..
                Stream stream = httpWebRequest.GetRequestStream();
                // The envelope has to be written and the stream closed before GetResponse. The
                // request is not sent until its body is complete.
                StreamWriter streamWriter = new StreamWriter(stream);
                // strpost is empty, so "{0}" becomes nothing. The body is the envelope with an
                // empty soap:Body element.
                streamWriter.Write(string.Format(this.GetSoapString(), strpost));
                // Close flushes the writer and closes the request stream. Without it, GetResponse
                // would wait on an unfinished body.
                streamWriter.Close();

                //read the response from the web service..
                WebResponse webResponse = httpWebRequest.GetResponse();
                Stream responseStream = webResponse.GetResponseStream();
                StreamReader streamReader = new StreamReader(responseStream);
                XmlDocument xmldoc = new XmlDocument();
                // The reply is parsed into an XmlDocument. A reply that is not XML throws into the
                // catch.
                xmldoc.LoadXml(streamReader.ReadToEnd());

                BaseResponse ErrorResponse = new BaseResponse();
                // A Fault is detected by exact element name, as in AccessZenCart1.
                if (xmldoc.GetElementsByTagName("Fault")[0] != null)
                {
                    XmlNodeList? xnList = xmldoc.GetElementsByTagName("Fault")[0]?.ChildNodes;
                    ErrorResponse.Success = false;
                    foreach (XmlElement xe in xnList)
                    {
                        if (xe.Name == "Code") { ErrorResponse.ErrorCode = xe.InnerText; } else if (xe.Name == "Description") { ErrorResponse.ErrorMessage = xe.InnerText; }
                    }
                }
                // A reply without a Fault returns a response whose fields are left at their
                // defaults.
                return ErrorResponse;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                // Any network, HTTP or XML failure is logged and ends as null.
                return null;
            }
        }

        /// <summary>
        /// Download Zencart Listings over webrequest method 2
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<ZencartResponse> ZencartDownloadListing(ZencartDownloadListingRequest req)
        {
            // Two phases. First, each requested account's listings are downloaded and parsed into
            // one list, using reads only. Then each listing is upserted into product info, listing
            // and item mapping rows. Commit happens once at the end, so a failure in phase two
            // undoes every write made in it.
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                WelnorexZencart? _zen;
                List<string> retMessage = new List<string>();
                List<string> retErrorMessage = new List<string>();
                string methodName = "download-listings";
                // This list collects the products from all accounts so that phase two runs only
                // after every download succeeded.
                List<ZencartProducts> _addAllProducts = new List<ZencartProducts>();
                #region Each Account Listing Download
                // Accounts are handled in the order given in req.ZencartID. A repeated ID is
                // downloaded again, and its products are added twice.
                foreach (int zencartid in req.ZencartID)
                {
                    // The account must belong to the request's company and not be deleted. An ID
                    // from another company is treated as not found.
                    _zen = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == zencartid && f.CompanyID == req.CompanyID && f.isDeleted == false);
                    if (_zen == null)
                    {
                        // Stops at the first missing account. No rows have been written yet, so
                        // returning without a commit loses nothing. Message still carries the
                        // lines for the accounts downloaded before it.
                        retErrorMessage.Add("Zencart account not found!");
                        ZencartResponse ZencErrResponse = new ZencartResponse()
                        {
                            Success = false,
                            ErrorCode = "ACCOUNT_NOT_FOUND",
                            ErrorMessage = retErrorMessage,
                            Message = retMessage
                        };
                        return ZencErrResponse;
                    }
                    //create the Web request object...
                    string strpost = "";
                    // Credentials are URL-encoded and StoreURL is used as is. For example,
                    // username "a b&c" becomes "a+b%26c", so characters like & cannot break the
                    // query string.
                    string URL = _zen.StoreURL + "?action=" + methodName + "&username=" + WebUtility.UrlEncode(_zen.Username) + "&password=" + WebUtility.UrlEncode(_zen.Password);
                    WebRequest webRequest = WebRequest.Create(URL);
                    //change the web request object to HttpWebRequest to access its properties..
                    HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                    // POST with an XML body, as the store endpoint is called in the other methods.
                    httpWebRequest.Method = "POST";
                    httpWebRequest.ContentType = "text/xml";
                    //add an audit header to the web request..
                    httpWebRequest.Headers.Add("SOAPAction: " + _zen.StoreURL + "?action=" + methodName);
                    //open the request stream and write the soap string into it..
                    Stream stream = httpWebRequest.GetRequestStream();
                    // The empty envelope is written and the stream closed before the response is
                    // requested.
                    StreamWriter streamWriter = new StreamWriter(stream);
                    streamWriter.Write(string.Format(this.GetSoapString(), strpost));
                    streamWriter.Close();
                    //read the response from the web service..
                    using WebResponse webResponse = httpWebRequest.GetResponse();
                    using Stream responseStream = webResponse.GetResponseStream();
                    using StreamReader streamReader = new StreamReader(responseStream);
                    XmlDocument xmldoc = new XmlDocument();
                    // A reply that is not XML throws here, and the catch rolls back and returns
                    // EXC_DOWNLOAD_LISTING.
                    xmldoc.LoadXml(streamReader.ReadToEnd());
                    //Error Handling XML
                    ZencartResponse ErrorResponse = new ZencartResponse();
                    // A Fault from any account returns at once. Listings already downloaded from
                    // earlier accounts are dropped, because phase two has not started.
                    if (xmldoc.GetElementsByTagName("Fault")[0] != null)
                    {
                        XmlNodeList? xnList = xmldoc.GetElementsByTagName("Fault")[0]?.ChildNodes;
                        ErrorResponse.Success = false;
                        // Message keeps the lines from earlier accounts. Each Description is
                        // prefixed with the store alias so the caller can see which account
                        // failed.
                        ErrorResponse.Message = retMessage;
                        foreach (XmlElement xe in xnList)
                        {
                            // Each Description is added to the response's ErrorMessage list. Code
                            // overwrites, so with several Code children the last one is kept.
                            if (xe.Name == "Code") { ErrorResponse.ErrorCode = xe.InnerText; } else if (xe.Name == "Description") { ErrorResponse.ErrorMessage.Add("Zencart (" + _zen.StoreAlias + "): " + xe.InnerText); }
                        }
                        return ErrorResponse;
                    }
                    #region --List of Products--
                    List<ZencartProducts> _products = new List<ZencartProducts>();
                    // If the reply has no listing elements, _products stays empty and the account
                    // reports 0 listings.
                    if (xmldoc.GetElementsByTagName("listing").Count > 0)
                    {
                        // The XmlDocument is serialized again and loaded into an XDocument so that
                        // LINQ to XML can be used for the projection.
                        using (TextReader sr = new StringReader(xmldoc.InnerXml))
                        {
                            //LINQ to read xml data
                            var xdoc = XDocument.Load(sr);
                            // Descendants finds listing elements at any depth, so the reply's
                            // wrapper layout does not matter.
                            _products = (from p in xdoc.Descendants("listing")
                                         select new ZencartProducts
                                         {
                                             // Each listing must contain every child element read
                                             // below, or Element returns null and .Value throws.
                                             // Integer fields go through Int16, so a value such as
                                             // 40000 overflows. Price, weight and date are parsed
                                             // with the current culture. Any of these errors
                                             // throws, the catch rolls everything back, and the
                                             // whole download fails.
                                             products_id = Convert.ToInt16(p.Element("products_id").Value),
                                             products_type = Convert.ToInt16(p.Element("products_type").Value),
                                             products_quantity = Convert.ToInt16(p.Element("products_quantity").Value),
                                             products_model = Convert.ToString(p.Element("products_model").Value),
                                             products_image = Convert.ToString(p.Element("products_image").Value),
                                             products_name = Convert.ToString(p.Element("products_name").Value),
                                             products_description = Convert.ToString(p.Element("products_description").Value),
                                             products_price = Convert.ToDouble(p.Element("products_price").Value),
                                             products_weight = Convert.ToDouble(p.Element("products_weight").Value),
                                             products_status = Convert.ToInt16(p.Element("products_status").Value),
                                             products_date_added = Convert.ToDateTime(p.Element("products_date_added").Value),
                                             sellerID = _zen.StoreAlias,
                                             ZencartID = _zen.ID
                                         }).ToList();
                        }
                    }
                    //Response msg
                    retMessage.Add("Zencart (" + _zen.StoreAlias + "): " + _products.Count + " listing(s) downloaded!");
                    // The per-account message above is added even at zero, so each downloaded
                    // account gets one line.
                    if (_products.Count > 0)
                    {
                        // Only accounts that returned listings add to the combined list.
                        _addAllProducts.AddRange(_products);
                    }
                    #endregion
                }
                #endregion
                #region Insert/Update List of Listing
                // Incremented only when a new ProductInfo row is saved.
                int count = 0;
                // Phase two runs only if at least one account returned listings.
                if (_addAllProducts.Count > 0)
                {
                    // Each product is saved before the next one is looked up. A later product with
                    // the same products_model in this batch, such as one from a second store,
                    // finds the rows just written and takes an update branch.
                    foreach (var p in _addAllProducts)
                    {
                        // The company's default warehouse is queried again for every product. With
                        // no default warehouse, FirstOrDefault yields the Id type's default value.
                        var DefWarehouseId = _context.Warehouse.Where(f => f.CompanyId == req.CompanyID && f.IsDefault == true && f.IsDeleted == false).Select(s => s.Id).FirstOrDefault();
                        // Both lookups use products_model as the SKU, within the company. The
                        // listing lookup does not filter by store account, so one SKU maps to one
                        // listing across all stores.
                        var isProdExist = await _context.ProductInfo.FirstOrDefaultAsync(f => f.SKU == p.products_model && f.CompanyID == req.CompanyID && f.isDeleted == false);
                        var IsListing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.SellerSKU == p.products_model && f.CompanyId == req.CompanyID && f.IsDeleted == false);
                        #region Insert new ProdInfo & Listing
                        // Neither a product nor a listing exists for this SKU: insert a product,
                        // then a listing, then an item mapping row, saving each one separately.
                        if (isProdExist == null && IsListing == null)
                        {
                            //Insert new Product info
                            ProductInfo itemInfo = new ProductInfo()
                            {
                                SKU = p.products_model,
                                CompanyID = req.CompanyID,
                                insertedUserID = req.UserID,
                                itemTitle = p.products_description,
                                cost = p.products_price,
                                AsOfDate = p.products_date_added,
                                InitialQty = p.products_quantity,
                                smallImageURL = p.products_image,
                                insertDate = DateTime.UtcNow,
                                isActive = true,
                                isDeleted = false,
                                isZencartProd = true
                            };
                            // The product title comes from products_description, not
                            // products_name. Cost and InitialQty are set only in this insert
                            // branch.
                            await _context.ProductInfo.AddAsync(itemInfo);
                            var NewSaveResult = await _context.SaveChangesAsync();
                            if (NewSaveResult > 0)
                            {
                                // The count moves only when the product row itself was saved.
                                count++;
                            }
                            // Insert new Listing into listing table
                            WelnorexListing _newListing = new WelnorexListing()
                            {
                                ListingNumber = p.products_id,
                                SellerId = p.sellerID,
                                zencartID = p.ZencartID,
                                SellerSKU = p.products_model,
                                WelnorexSKU = p.products_model,
                                WarehouseId = DefWarehouseId,
                                ListingTitle = p.products_description,
                                QtyOnMarketplace = p.products_quantity,
                                Price = p.products_price,
                                Marketplace = "Zencart (All)",
                                SevenDaySale = 0,
                                ThirtyDaySale = 0,
                                SevenDayPL = 0,
                                ThirtyDayPL = 0,
                                ListingType = "Zencart",
                                CompanyId = req.CompanyID,
                                InsertDate = DateTime.UtcNow,
                                InsertUserId = req.UserID,
                                IsActive = true,
                                IsDeleted = false
                            };
                            // The listing points to the default warehouse found above and records
                            // the store account and its alias.
                            await _context.WelnorexListing.AddAsync(_newListing);
                            var NewSaveListingResult = await _context.SaveChangesAsync();
                            //item mapping table insert
                            WelnorexItemMapping itemMSKU = new WelnorexItemMapping()
                            {
                                ProductSKU = p.products_model,
                                ItemName = p.products_model,
                                CompanyId = req.CompanyID,
                                IsDeleted = false,
                                IsActive = true,
                                InsertUserId = req.UserID,
                            };
                            // The mapping row ties the SKU to itself, with both ProductSKU and
                            // ItemName set to products_model.
                            await _context.WelnorexItemMapping.AddAsync(itemMSKU);
                            var NewSavItemtResult = await _context.SaveChangesAsync();
                        }
                        #endregion
                        #region Update non-ProdInfo & Listing-New
                        else if (isProdExist != null && IsListing == null)
                        {
                            // Insert new Listing into listing table
                            WelnorexListing getItem = new WelnorexListing()
                            {
                                ListingNumber = p.products_id,
                                SellerId = p.sellerID,
                                zencartID = p.ZencartID,
                                SellerSKU = p.products_model,
                                WelnorexSKU = p.products_model,
                                WarehouseId = DefWarehouseId,
                                ListingTitle = p.products_description,
                                QtyOnMarketplace = p.products_quantity,
                                Price = p.products_price,
                                Marketplace = "Zencart (All)",
                                SevenDaySale = 0,
                                ThirtyDaySale = 0,
                                SevenDayPL = 0,
                                ThirtyDayPL = 0,
                                ListingType = "Zencart",
                                CompanyId = req.CompanyID,
                                InsertDate = DateTime.UtcNow,
                                InsertUserId = req.UserID,
                                IsActive = true,
                                IsDeleted = false
                            };
                            // The product exists but no listing does: insert the listing, refresh
                            // the product's title, date and image, and add an item mapping row.
                            // Cost and quantity on the product are left unchanged.
                            await _context.WelnorexListing.AddAsync(getItem);
                            var NewListingSavResult = await _context.SaveChangesAsync();
                            //update ProdInfo
                            isProdExist.itemTitle = p.products_description;
                            // AsOfDate is overwritten with the store's date added on every
                            // download that takes this branch.
                            isProdExist.AsOfDate = p.products_date_added;
                            isProdExist.smallImageURL = p.products_image;
                            isProdExist.updateDate = DateTime.UtcNow;
                            isProdExist.updateUserID = req.UserID;
                            _context.ProductInfo.Update(isProdExist);
                            var NewisProdSaveResult = await _context.SaveChangesAsync();
                            //item mapping table insert
                            WelnorexItemMapping itemMSKU = new WelnorexItemMapping()
                            {
                                ProductSKU = p.products_model,
                                ItemName = p.products_model,
                                CompanyId = req.CompanyID,
                                IsDeleted = false,
                                IsActive = true,
                                InsertUserId = req.UserID,
                            };
                            // A mapping row is added here as well, so every product that gets its
                            // first listing also gets one mapping row.
                            await _context.WelnorexItemMapping.AddAsync(itemMSKU);
                            var NewSavItemtResult = await _context.SaveChangesAsync();
                        }
                        #endregion
                        #region Update ProdInfo & Listing-exist
                        else if (isProdExist == null && IsListing != null)
                        {
                            // No product was found under products_model, so the product is looked
                            // up through the listing's own SKU. If that fails too, only the
                            // listing is updated.
                            var getItemInfo = await _context.ProductInfo.FirstOrDefaultAsync(f => f.SKU == IsListing.WelnorexSKU && f.CompanyID == req.CompanyID && f.isDeleted == false);
                            if (getItemInfo != null)
                            {
                                // Title and image are refreshed here, but AsOfDate is not, unlike
                                // the other update branches.
                                getItemInfo.itemTitle = p.products_description;
                                getItemInfo.smallImageURL = p.products_image;
                                getItemInfo.updateDate = DateTime.UtcNow;
                                getItemInfo.updateUserID = req.UserID;
                                _context.ProductInfo.Update(getItemInfo);
                                var isProdUpdateResult = await _context.SaveChangesAsync();
                            }
                            // The existing listing takes the current store's alias, title,
                            // quantity and price. If two stores share a SKU, the store processed
                            // last overwrites the others, and zencartID stays as it was first set.
                            IsListing.SellerId = p.sellerID;
                            IsListing.ListingTitle = p.products_description;
                            IsListing.QtyOnMarketplace = p.products_quantity;
                            IsListing.Price = p.products_price;
                            IsListing.Marketplace = "Zencart (All)";
                            IsListing.ModifyDate = DateTime.UtcNow;
                            _context.WelnorexListing.Update(IsListing);
                            var NewListingResult = await _context.SaveChangesAsync();
                        }
                        #endregion
                        #region Update ProdInfo & Listing-exist
                        else
                        {
                            // Both rows exist: refresh the product's title, date and image, then
                            // the listing's store alias, title, quantity and price.
                            isProdExist.itemTitle = p.products_description;
                            isProdExist.AsOfDate = p.products_date_added;
                            isProdExist.smallImageURL = p.products_image;
                            isProdExist.updateDate = DateTime.UtcNow;
                            isProdExist.updateUserID = req.UserID;
                            _context.ProductInfo.Update(isProdExist);
                            var isProdSaveResult = await _context.SaveChangesAsync();
                            // Same overwrite rules as the listing-only branch: the last store
                            // processed for a SKU wins.
                            IsListing.SellerId = p.sellerID;
                            IsListing.ListingTitle = p.products_description;
                            IsListing.QtyOnMarketplace = p.products_quantity;
                            IsListing.Price = p.products_price;
                            IsListing.Marketplace = "Zencart (All)";
                            IsListing.ModifyDate = DateTime.UtcNow;
                            _context.WelnorexListing.Update(IsListing);
                            var NewListingResult = await _context.SaveChangesAsync();
                        }
                        #endregion
                    }
                }
                #endregion
                // The single commit for all rows written in phase two. Each earlier save ran
                // inside this transaction.
                await transaction.CommitAsync();
                // Success always carries the error list, which stays empty on this path, and one
                // download line per account.
                ZencartResponse ZencResponse = new ZencartResponse()
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = retErrorMessage,
                    Message = retMessage
                };
                return ZencResponse;
            }
            catch (Exception ex)
            {
                // Rolls back every product, listing and mapping row saved in phase two, so a bad
                // record leaves the tables as they were before the call.
                await transaction.RollbackAsync();
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                // The braces on ErrorMessage are a collection initializer. They call Add on the
                // list the response already holds rather than assigning a new list.
                ZencartResponse ErrorResponse = new ZencartResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_DOWNLOAD_LISTING",
                    ErrorMessage = { ex.Message }
                };
                return ErrorResponse;
            }
        }

        /// <summary>
        /// Sync New Zencart Orders to Welnorex
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<ZencartResponse> ZencartOrderSync(ZencartSyncOrderRequest req)
        {
            // Three stages. First, for each account, pending local orders are collected and the
            // store's orders at the account's start status are downloaded. Next, new orders are
            // imported with their items. Last, each collected pending order is moved to the end
            // status in the store and flagged as processed locally. The commit comes only after
            // all three.
            WelnorexZencart _zen;
            List<string> errorMessages = new List<string>();
            List<string> successMessages = new List<string>();
            using var transaction = await _context.Database.BeginTransactionAsync();
            List<string> retMessage = new List<string>();
            List<string> retErrorMessage = new List<string>();
            // orderCount is overwritten by each order's item save. totalOrdersDownload counts
            // orders whose items were saved.
            int orderCount = 0;
            int totalOrdersDownload = 0;
            // Counts local orders flagged as processed after the store confirmed their status
            // change.
            int shippedOrderCount = 0;
            // Action values sent in the query string, one for listing orders and one for changing
            // an order's status.
            string getOrdersAPI = "download";
            string ChangeStatusAPI = "update";
            List<int> Oids = new List<int>();
            Oids.Add(1);
            // Orders parsed from every account are gathered here, so imports start only after all
            // downloads succeeded.
            List<Message> ListMessage = new List<Message>();
            // Pending orders from all accounts, each carrying its account's URL, credentials and
            // end status for the status update stage.
            List<SelectZencartShippedOrders> _allShippedOrds = new List<SelectZencartShippedOrders>();
            try
            {
                #region Each Account Listing Download
                // One pass per requested account; this loop only reads from the database.
                foreach (int zencartid in req.ZencartID)
                {
                    // The account is scoped to the request's company and must not be deleted.
                    _zen = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == zencartid && f.CompanyID == req.CompanyID && f.isDeleted == false);
                    if (_zen == null)
                    {
                        // Stops at the first missing account. Nothing has been written yet, so the
                        // uncommitted transaction loses nothing.
                        retErrorMessage.Add("Zencart account not found!");
                        ZencartResponse ZencErrResponse = new ZencartResponse()
                        {
                            Success = false,
                            ErrorCode = "ACCOUNT_NOT_FOUND",
                            ErrorMessage = retErrorMessage,
                            Message = retMessage
                        };
                        return ZencErrResponse;
                    }
                    // Selects this account's orders that are in OrderPlaced status and not yet
                    // processed. These are collected before any download, so orders imported in
                    // this run (status New) are never among them.
                    List<SelectZencartShippedOrders> _OrdList = await _context.WelnoRexOrders.Where(w => w.CompanyId == req.CompanyID
                                                                && w.isDeleted == false
                                                                && w.ShipmentStatusID == (int)ShipmentStatusIDs.OrderPlaced
                                                                && w.ZencartAccountID == zencartid && w.ZencartProcessIND == false)
                                  .Select(s => new SelectZencartShippedOrders
                                  {
                                      WelnorexOrderID = s.ID,
                                      ZencartOrderID = s.ZencartOrderID,
                                      ZencartStartStatus = _zen.StartStatus,
                                      ZencartEndStatus = _zen.EndStatus,
                                      StoreURL = _zen.StoreURL,
                                      StoreAlias = _zen.StoreAlias,
                                      username = _zen.Username,
                                      password = _zen.Password
                                  }).ToListAsync();
                    // Collected for the status update stage, which runs after all accounts have
                    // been downloaded and imported.
                    _allShippedOrds.AddRange(_OrdList);
                    #region Start-Status-to-Sync

                    //create the Web request object...
                    string strpost = "";
                    // The account's start status picks which store orders are downloaded. For
                    // example, StartStatus 1 adds "&status_code=1". Only the credentials are
                    // URL-encoded.
                    string URL = _zen.StoreURL + "?action=" + getOrdersAPI + "&status_code=" + _zen.StartStatus +
                                 "&username=" + WebUtility.UrlEncode(_zen.Username) + "&password=" + WebUtility.UrlEncode(_zen.Password);
                    WebRequest webRequest = WebRequest.Create(URL);
                    //change the web request object to HttpWebRequest to access its properties..
                    HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                    // POST with an XML body, as in the listing download.
                    httpWebRequest.Method = "POST";
                    httpWebRequest.ContentType = "text/xml";
                    //add an audit header to the web request..
                    httpWebRequest.Headers.Add("SOAPAction: " + _zen.StoreURL + "?action=" + getOrdersAPI);
                    //open the request stream and write the soap string into it..
                    Stream stream = httpWebRequest.GetRequestStream();
                    // The empty envelope is written and the stream closed before reading the
                    // response.
                    StreamWriter streamWriter = new StreamWriter(stream);
                    streamWriter.Write(string.Format(this.GetSoapString(), strpost));
                    streamWriter.Close();
                    //read the response from the web service..
                    using WebResponse webResponse = httpWebRequest.GetResponse();
                    using Stream responseStream = webResponse.GetResponseStream();
                    using StreamReader streamReader = new StreamReader(responseStream);
                    XmlDocument xmldoc = new XmlDocument();
                    // A reply that is not XML throws, and the catch rolls back and returns
                    // EXC_ORDER_SYNC.
                    xmldoc.LoadXml(streamReader.ReadToEnd());
                    //Error Handling XML
                    ZencartResponse ErrorResponse = new ZencartResponse();
                    // A Fault from any account returns before any order is imported, so no
                    // database rows change.
                    if (xmldoc.GetElementsByTagName("Fault")[0] != null)
                    {
                        XmlNodeList? xnList = xmldoc.GetElementsByTagName("Fault")[0]?.ChildNodes;
                        ErrorResponse.Success = false;
                        ErrorResponse.Message = retMessage;
                        foreach (XmlElement xe in xnList)
                        {
                            if (xe.Name == "Code") { ErrorResponse.ErrorCode = xe.InnerText; } else if (xe.Name == "Description") { ErrorResponse.ErrorMessage.Add("Zencart (" + _zen.StoreAlias + "): " + xe.InnerText); }
                        }
                        return ErrorResponse;
                    }

                    #region --List of Orders--
                    // Orders arrive as Message elements. A reply without them adds nothing for
                    // this account.
                    if (xmldoc.GetElementsByTagName("Message").Count > 0)
                    {
                        using (TextReader textReader = new StringReader(xmldoc.InnerXml))
                        {
                            // The XmlDocument text is loaded again as an XDocument so that its
                            // elements can be handed to XmlSerializer.
                            var xdoc = XDocument.Load(textReader);
                            XDocument doc = XDocument.Parse(xdoc.ToString());
                            string jsonText = JsonConvert.SerializeXNode(doc);
                            // Each Message element at any depth becomes one order.
                            IEnumerable<XElement> MessageXML = xdoc.Descendants("Message");
                            foreach (var element in MessageXML)
                            {
                                // The whole Message is deserialized first. It must yield a
                                // non-null OrderReport, or the next two assignments throw and the
                                // sync fails.
                                Message msg_report = FromXElement(element);
                                // Item and CustomerOrderInfo lists are rebuilt from every matching
                                // descendant of this Message, whatever nesting the serializer
                                // expects.
                                msg_report.OrderReport.Item = FromXElementToItem(element.Descendants("Item"));
                                msg_report.OrderReport.CustomerOrderInfo = FromXElementToCustomerOrderInfo(element.Descendants("CustomerOrderInfo"));
                                // The alias and account ID are kept so that the import can build
                                // order numbers and link each order to its account.
                                msg_report.ZencartAllias = _zen.StoreAlias;
                                msg_report.ZencartID = _zen.ID;
                                ListMessage.Add(msg_report);
                            }
                        }
                    }
                    #endregion
                    #endregion
                }
                #endregion
                // Import stage: runs over the orders of all accounts, in download order.
                foreach (var m in ListMessage)
                {
                    #region Insert Orders into the system
                    // Duplicates are found by alias plus store order number within the company.
                    // Alias "Shop1" and order 1045 give OrderId "Shop1-1045", so an order that was
                    // downloaded again is skipped.
                    WelnoRexOrders? getOrd = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.OrderId == m.ZencartAllias + "-" + m.OrderReport.OrderID && f.CompanyId == req.CompanyID && f.isDeleted == false);
                    // An order is imported only if it is new, its total is positive, and it has at
                    // least one item. Orders that fail this are skipped silently.
                    if (getOrd == null && m.OrderReport.Totals.Total > 0 && m.OrderReport.Item.Count > 0)
                    {
                        // New orders enter the import queue with status New and a fixed currency.
                        // The four address parts are joined with no separator for
                        // ShippingAddressToParse, so "1 Elm St", "Austin", "TX", "US" becomes "1
                        // Elm StAustinTXUS". ZencartProcessIND is not set here.
                        WelnoRexOrders NewOrd = new WelnoRexOrders
                        {
                            OrderId = m.ZencartAllias + "-" + m.OrderReport.OrderID,
                            UserId = req.UserID,
                            CompanyId = req.CompanyID,
                            OrderDate = m.OrderReport.OrderDate,
                            ActionId = 1,
                            OrderQueueId = (int)ShipmentOrderQueueIDs.OrderImport,
                            MarketplaceInd = true,
                            ShippingAddressToParse = m.OrderReport.FulfillmentData.Address.AddressFieldOne
                                + m.OrderReport.FulfillmentData.Address.City
                                + m.OrderReport.FulfillmentData.Address.StateOrRegion
                                + m.OrderReport.FulfillmentData.Address.CountryCode,
                            GiftNote = "",
                            OrderNote = m.OrderReport.CustomerOrderInfo.FirstOrDefault()?.Value,
                            PrivateNote = "",
                            RecipientName = m.OrderReport.FulfillmentData.Address.Name,
                            CompanyName = m.OrderReport.FulfillmentData.Address.Company,
                            StreetAddress1 = m.OrderReport.FulfillmentData.Address.AddressFieldOne,
                            StreetAddress2 = m.OrderReport.FulfillmentData.Address.AddressFieldTwo,
                            City = m.OrderReport.FulfillmentData.Address.City,
                            StateDesc = m.OrderReport.FulfillmentData.Address.StateOrRegion,
                            StateCode = "",
                            StateShort = "",
                            ZipCode = m.OrderReport.FulfillmentData.Address.PostalCode,
                            CountryDesc = m.OrderReport.FulfillmentData.Address.CountryCode,
                            CountryCode = "",
                            CountryShort = "",
                            Email = m.OrderReport.BillingData.BuyerEmailAddress,
                            Phone = m.OrderReport.BillingData.BuyerPhoneNumber,
                            ShippingCost = Convert.ToDecimal(m.OrderReport.Totals.Shipping),
                            HandlingCost = Convert.ToDecimal(0),
                            TaxCost = Convert.ToDecimal(0),
                            DiscountCost = Convert.ToDecimal(0),
                            TotalPaid = Convert.ToDecimal(m.OrderReport.Totals.Total),
                            Currency = "USD",
                            AddressVerifyInd = false,
                            ShipmentStatusID = (int)ShipmentStatusIDs.OrderNew,
                            ShipmentStatus = "New",
                            Account = "Zencart",
                            labelSKU = "",
                            insertDate = System.DateTime.Now,
                            ZencartAccountID = m.ZencartID,
                            ZencartOrderID = m.OrderReport.OrderID,
                            isActive = true,
                            isDeleted = false
                        };
                        // The order is saved before its items so that NewOrd.ID holds the stored
                        // order's key when the items are built.
                        await _context.WelnoRexOrders.AddAsync(NewOrd);
                        var NewSaveResult = await _context.SaveChangesAsync();
                        #region Insert Items
                        // Each order's items are collected and saved in one batch.
                        List<OrderItems> allItems = new List<OrderItems>();
                        foreach (var item in m.OrderReport.Item)
                        {
                            // Item price is read through ItemPrice.Component.Amount, so an item
                            // without these elements throws and fails the sync. The SKU becomes
                            // ItemName and the item code becomes ItemNumber.
                            OrderItems orderItem = new OrderItems()
                            {
                                WelnoRexOrderID = NewOrd.ID,
                                OrderId = NewOrd.OrderId,
                                UserId = NewOrd.UserId,
                                CompanyId = NewOrd.CompanyId,
                                ItemName = item.SKU,
                                ItemNumber = item.OrderItemCode.ToString(),
                                ItemDescription = item.Title,
                                Quantity = item.Quantity,
                                SubTotal = Convert.ToDecimal(item.ItemPrice.Component.Amount),
                                isDeleted = false
                            };
                            allItems.Add(orderItem);
                        }
                        // Adds all of this order's items, then saves them. The count is the number
                        // of item rows written.
                        await _context.OrderItems.AddRangeAsync(allItems);
                        orderCount = await _context.SaveChangesAsync();
                        #endregion
                        // An order counts as downloaded only when at least one of its item rows
                        // was saved.
                        if (orderCount > 0)
                        {
                            totalOrdersDownload++;
                        }
                    }
                    #endregion
                }
                // Exactly one summary line for the import stage is added, whether or not any order
                // was imported.
                if (totalOrdersDownload > 0)
                {
                    successMessages.Add(totalOrdersDownload.ToString() + " order(s) downloaded!");
                }
                else
                {
                    successMessages.Add("No new order(s) to download");
                }
                #region Mark Shipped Orders
                // Stays empty, so each status update request carries the empty envelope and all
                // parameters travel in the URL.
                string updateStatusXML = "";
                // Uses the pending orders collected in the first stage, with the URL, credentials
                // and end status of each order's own account.
                foreach (var ord in _allShippedOrds)
                {
                    //create the Web request object...
                    string strpost = "";
                    // Builds the update request. For example, ZencartOrderID 1045 and EndStatus 3
                    // produce "?action=update&id=[1045]&status_code=3&comments=Order
                    // Shipped&username=…", with the ID inside square brackets.
                    string URL = ord.StoreURL + "?action=" + ChangeStatusAPI + "&id=[" + ord.ZencartOrderID +
                                 "]&status_code=" + ord.ZencartEndStatus +
                                 "&comments=Order Shipped&username=" + WebUtility.UrlEncode(ord.username) + "&password=" + WebUtility.UrlEncode(ord.password);
                    WebRequest webRequest = WebRequest.Create(URL);
                    //change the web request object to HttpWebRequest to access its properties..
                    HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                    httpWebRequest.Method = "POST";
                    httpWebRequest.ContentType = "text/xml";
                    //add an audit header to the web request..
                    httpWebRequest.Headers.Add("SOAPAction: " + ord.StoreURL + "?action=" + ChangeStatusAPI);
                    //open the request stream and write the soap string into it..
                    Stream stream = httpWebRequest.GetRequestStream();
                    StreamWriter streamWriter = new StreamWriter(stream);
                    // The same empty envelope format as the download requests.
                    streamWriter.Write(string.Format(this.GetSoapString(), updateStatusXML));
                    streamWriter.Close();
                    //read the response from the web service..
                    using WebResponse webResponse = httpWebRequest.GetResponse();
                    using Stream responseStream = webResponse.GetResponseStream();
                    using StreamReader streamReader = new StreamReader(responseStream);
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(streamReader.ReadToEnd());
                    //Error Handling XML
                    ZencartResponse ErrorResponse = new ZencartResponse();
                    // A Fault here returns without a commit. Orders imported above and local flags
                    // set so far roll back, but status changes the store already accepted for
                    // earlier orders stay in place.
                    if (xmldoc.GetElementsByTagName("Fault")[0] != null)
                    {
                        XmlNodeList? xnList = xmldoc.GetElementsByTagName("Fault")[0]?.ChildNodes;
                        ErrorResponse.Success = false;
                        ErrorResponse.Message = retMessage;
                        foreach (XmlElement xe in xnList)
                        {
                            if (xe.Name == "Code") { ErrorResponse.ErrorCode = xe.InnerText; } else if (xe.Name == "Description") { ErrorResponse.ErrorMessage.Add("Zencart (" + ord.StoreAlias + "): " + xe.InnerText); }
                        }
                        return ErrorResponse;
                    }

                    #region --List of Orders--
                    // The store's answer is read from Message elements. With none, the order stays
                    // unprocessed and is sent again on the next sync.
                    if (xmldoc.GetElementsByTagName("Message").Count > 0)
                    {
                        using (TextReader reader = new StringReader(xmldoc.InnerXml))
                        {
                            //LINQ to read xml data
                            var xdoc = XDocument.Load(reader);
                            // Only the first element under the Message elements is read. First
                            // throws if there is none, and ToInt16 throws if its text is not a
                            // number, failing the whole sync.
                            IEnumerable<XElement> MessageXML = xdoc.Descendants("Message");
                            var ele = MessageXML.Descendants().First();
                            // A value above zero counts as confirmation. Zero or less leaves the
                            // local order unflagged.
                            if (Convert.ToInt16(ele.Value) > 0)
                            {
                                // The local order is loaded again by both its own ID and the store
                                // order ID before being flagged.
                                var getOrder = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == ord.WelnorexOrderID && f.ZencartOrderID == ord.ZencartOrderID);
                                if (getOrder != null)
                                {
                                    // Setting the flag takes the order out of the pending query,
                                    // so later syncs do not send it again.
                                    getOrder.ZencartProcessIND = true;
                                    _context.WelnoRexOrders.Update(getOrder);
                                    await _context.SaveChangesAsync();
                                    shippedOrderCount++;
                                }
                            }
                        }
                    }
                    #endregion
                }
                // A second summary line for the status update stage, so a successful sync returns
                // exactly two messages.
                if (shippedOrderCount > 0)
                {
                    successMessages.Add(shippedOrderCount.ToString() + " order(s) mark shipped!");
                }
                else
                {
                    successMessages.Add("No order(s) to mark shipped");
                }
                #endregion
                // Commits imported orders, their items and the processed flags together.
                await transaction.CommitAsync();
                ZencartResponse SuccessResponse = new ZencartResponse()
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = errorMessages,
                    Message = successMessages
                };
                return SuccessResponse;
            }
            catch (Exception ex)
            {
                // Undoes all imports and flags from this run. Status updates already sent to
                // stores are not reverted.
                await transaction.RollbackAsync();
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                // On exception the details go only to the log. The caller gets a generic error
                // message and a single empty success message.
                errorMessages.Clear(); successMessages.Clear();
                errorMessages.Add("Exception in Sync order");
                successMessages.Add("");
                ZencartResponse SuccessResponse = new ZencartResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_ORDER_SYNC",
                    ErrorMessage = errorMessages,
                    Message = successMessages
                };
                return SuccessResponse;
            }
        }

        /// <summary>
        /// Convert string to Model
        /// </summary>
        /// <param name="xElement"></param>
        /// <returns></returns>
        public Message FromXElement(XElement xElement)
        {
            // Deserializes one element into Message with XmlSerializer. The element's name has to
            // match the root name the Message type expects, or Deserialize throws
            // InvalidOperationException.
            var xmlSerializer = new XmlSerializer(typeof(Message));
            return (Message)xmlSerializer.Deserialize(xElement.CreateReader());
        }

        /// <summary>
        /// Deserialize	Item
        /// </summary>
        /// <param name="xElement"></param>
        /// <returns></returns>
        public List<Item> FromXElementToItem(IEnumerable<XElement> xElement)
        {
            // An empty sequence gives an empty list. Each element is deserialized separately into
            // Item with one shared serializer.
            List<Item> ListItems = new List<Item>();
            Item item = new Item();
            var xmlRSerializer = new XmlSerializer(typeof(Item));
            foreach (var element in xElement)
            {
                // A malformed element throws here, ending the whole order sync.
                item = (Item)xmlRSerializer.Deserialize(element.CreateReader());
                ListItems.Add(item);
            }
            return ListItems;
        }

        /// <summary>
        /// Deserialize CustomerOrderInfo
        /// </summary>
        /// <param name="xElement"></param>
        /// <returns></returns>
        public List<CustomerOrderInfo> FromXElementToCustomerOrderInfo(IEnumerable<XElement> xElement)
        {
            // Same pattern as the item method: one serializer, one entry per element, and an empty
            // list for no elements.
            List<CustomerOrderInfo> ListItems = new List<CustomerOrderInfo>();
            CustomerOrderInfo item = new CustomerOrderInfo();
            var xmlRSerializer = new XmlSerializer(typeof(CustomerOrderInfo));
            foreach (var element in xElement)
            {
                // Elements that do not match the CustomerOrderInfo root throw, which fails the
                // sync.
                item = (CustomerOrderInfo)xmlRSerializer.Deserialize(element.CreateReader());
                ListItems.Add(item);
            }
            return ListItems;
        }

        /// <summary>
        /// Sync New Zencart Orders to Welnorex
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public async Task<ZencartResponse> ZencartOrderSync1(ZencartSyncOrderRequest req)
        {
            // For each account, sends one status update per ID in Oids and parses any listing
            // elements in the reply. It writes nothing to the database, and on success it returns
            // two fixed messages whatever the store answered.
            WelnorexZencart _zen;
            List<string> errorMessages = new List<string>();
            List<string> successMessages = new List<string>();
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                List<string> retMessage = new List<string>();
                List<string> retErrorMessage = new List<string>();
                string getOrdersAPI = "download";
                string ChangeStatusAPI = "update";
                // Fixed comment text sent with every status update from this method.
                string tempComment = "Test Dummy API";
                List<int> Oids = new List<int>();
                // The loop below sends one update request per entry, so one entry means one
                // request per account.
                Oids.Add(1);
                #region Each Account Listing Download
                // Accounts are processed in request order, as in the other sync.
                foreach (int zencartid in req.ZencartID)
                {
                    // Company-scoped, non-deleted account lookup, as in the listing download.
                    _zen = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == zencartid && f.CompanyID == req.CompanyID && f.isDeleted == false);
                    if (_zen == null)
                    {
                        // Stops at the first missing account and returns ACCOUNT_NOT_FOUND.
                        retErrorMessage.Add("Zencart account not found!");
                        ZencartResponse ErrorResponse = new ZencartResponse()
                        {
                            Success = false,
                            ErrorCode = "ACCOUNT_NOT_FOUND",
                            ErrorMessage = retErrorMessage,
                            Message = retMessage
                        };
                        return ErrorResponse;
                    }
                    #region OrderIDS to Mark Shipped-To_Sync
                    foreach (int OrderID in Oids)
                    {
                        //create the Web request object...
                        string strpost = "";
                        // The form-style parameters are built with a fixed status code. For
                        // OrderID 1 they read
                        // "id=1&status_code=2&comments=…&username=…&password=…", and they are
                        // placed inside the SOAP body rather than in the URL.
                        string poststr = string.Format("id={0}&status_code={1}&comments={2}&username={3}&password={4}", OrderID, 2, tempComment, _zen.Username, _zen.Password);
                        // Only the action goes in the URL; the other parameters travel in the
                        // body.
                        string URL = _zen.StoreURL + "?action=" + ChangeStatusAPI;
                        WebRequest webRequest = WebRequest.Create(URL);
                        //change the web request object to HttpWebRequest to access its properties..
                        HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                        httpWebRequest.Method = "POST";
                        // The declared content type is multipart/form-data, although the body
                        // written is the SOAP envelope text.
                        httpWebRequest.ContentType = "multipart/form-data";
                        // ContentLength must equal the bytes written. StreamWriter writes UTF-8
                        // with no byte order mark, so this UTF-8 count of the same string matches.
                        // A different writer encoding would make the length wrong.
                        webRequest.ContentLength = Encoding.UTF8.GetByteCount(string.Format(this.GetSoapString(), poststr));
                        //add an audit header to the web request..
                        httpWebRequest.Headers.Add("SOAPAction: " + URL);
                        //open the request stream and write the soap string into it..
                        Stream stream = httpWebRequest.GetRequestStream();
                        StreamWriter streamWriter = new StreamWriter(stream);
                        // The same formatted string that was measured above is written, so the
                        // length stays consistent.
                        streamWriter.Write(string.Format(this.GetSoapString(), poststr));
                        streamWriter.Close();
                        //read the response from the web service..
                        using WebResponse webResponse = httpWebRequest.GetResponse();
                        using Stream responseStream = webResponse.GetResponseStream();
                        using StreamReader streamReader = new StreamReader(responseStream);
                        XmlDocument xmldoc = new XmlDocument();
                        // A reply that is not XML throws into the catch, which returns
                        // EXC_ORDER_SYNC.
                        xmldoc.LoadXml(streamReader.ReadToEnd());
                        //Error Handling XML
                        ZencartResponse ErrorResponse = new ZencartResponse();
                        // A Fault ends the method with that store's description. Nothing was
                        // written to the database.
                        if (xmldoc.GetElementsByTagName("Fault")[0] != null)
                        {
                            XmlNodeList? xnList = xmldoc.GetElementsByTagName("Fault")[0]?.ChildNodes;
                            ErrorResponse.Success = false;
                            ErrorResponse.Message = retMessage;
                            foreach (XmlElement xe in xnList)
                            {
                                if (xe.Name == "Code") { ErrorResponse.ErrorCode = xe.InnerText; } else if (xe.Name == "Description") { ErrorResponse.ErrorMessage.Add("Zencart (" + _zen.StoreAlias + "): " + xe.InnerText); }
                            }
                            return ErrorResponse;
                        }
                        #region --List of Products--
                        List<ZencartProducts> _products = new List<ZencartProducts>();
                        // Listings in the reply are parsed with the same rules and conversion
                        // failures as the listing download, but they are only counted.
                        if (xmldoc.GetElementsByTagName("listing").Count > 0)
                        {
                            using (TextReader sr = new StringReader(xmldoc.InnerXml))
                            {
                                //LINQ to read xml data
                                var xdoc = XDocument.Load(sr);
                                _products = (from p in xdoc.Descendants("listing")
                                             select new ZencartProducts
                                             {
                                                 products_id = Convert.ToInt16(p.Element("products_id").Value),
                                                 products_type = Convert.ToInt16(p.Element("products_type").Value),
                                                 products_quantity = Convert.ToInt16(p.Element("products_quantity").Value),
                                                 products_model = Convert.ToString(p.Element("products_model").Value),
                                                 products_image = Convert.ToString(p.Element("products_image").Value),
                                                 products_name = Convert.ToString(p.Element("products_name").Value),
                                                 products_description = Convert.ToString(p.Element("products_description").Value),
                                                 products_price = Convert.ToDouble(p.Element("products_price").Value),
                                                 products_weight = Convert.ToDouble(p.Element("products_weight").Value),
                                                 products_status = Convert.ToInt16(p.Element("products_status").Value),
                                                 products_date_added = Convert.ToDateTime(p.Element("products_date_added").Value),
                                                 sellerID = _zen.StoreAlias,
                                                 ZencartID = _zen.ID
                                             }).ToList();
                            }
                        }
                        //Response msg
                        retMessage.Add("Zencart (" + _zen.StoreAlias + "): " + _products.Count + " listing(s) downloaded!");
                        // The count is kept here but does not reach the response.
                        int count = _products.Count;
                        #endregion
                    }
                    #endregion
                }
                #endregion
                // The commit covers a transaction with no writes in it.
                await transaction.CommitAsync();
                // These two lines are returned on every successful run, whatever the store
                // replied.
                successMessages.Add("No new orders to download");
                successMessages.Add("No orders to mark shipped");
                ZencartResponse SuccessResponse = new ZencartResponse()
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = errorMessages,
                    Message = successMessages
                };
                return SuccessResponse;
            }
            catch (Exception ex)
            {
                // Rollback and logging mirror ZencartOrderSync, and so does the generic error
                // response.
                await transaction.RollbackAsync();
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                errorMessages.Clear(); successMessages.Clear();
                errorMessages.Add("Exception in Sync order");
                successMessages.Add("");
                ZencartResponse SuccessResponse = new ZencartResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_ORDER_SYNC",
                    ErrorMessage = errorMessages,
                    Message = successMessages
                };
                return SuccessResponse;
            }
        }

        /// <summary>
        /// Soap Request string Method
        /// </summary>
        /// <returns></returns>
        private string GetSoapString()
        {
            // Builds the SOAP envelope used as the request body in every call. "{0}" inside
            // soap:Body is filled by string.Format at each call site, so any literal brace added
            // here would have to be doubled.
            StringBuilder sb = new StringBuilder("<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            sb.Append(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ");
            sb.Append("xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>");
            // The placeholder is filled with an empty string, or with form parameters in
            // ZencartOrderSync1.
            sb.Append("{0}");
            sb.Append("</soap:Body></soap:Envelope>");
            // A new string is built on each call. Nothing is cached or shared between requests.
            return sb.ToString();
        }

        #endregion
    }
}
