/*
 * Manages one company's listing records through the shared ShipmentContext. It reads listings with
 * a stored procedure, changes their warehouse, deletes them, remaps their SKU, serves paged
 * search, builds export rows and imports rows from CSV. Quantity and price changes are also sent
 * to each listing's store endpoint over HTTP, as a query string with a SOAP envelope from
 * GetSoapString. Each write method opens a database transaction on the context, saves inside it
 * and commits at the end. An exception is logged with the caller's IP from ICommonService and
 * returned as a BaseResponse error code instead of being rethrown.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using MySqlConnector;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.ImportExport;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Shipping.Services
{
    public partial class WelnorexListingService : IWelnorexListing
    {
        /// <summary>
        /// Shared by every method; transactions are begun on its Database, so saves within one call
        /// commit or roll back together.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexListingService> logger;
        /// <summary>
        /// Used here only to get the caller's IP address for log messages.
        /// </summary>
        private readonly ICommonService _commSvc;

        public WelnorexListingService(ShipmentContext context, ILogger<WelnorexListingService> logger, ICommonService commSvc)
        {
            _context = context;
            this.logger = logger;
            _commSvc = commSvc;
        }

        /// <summary>
        /// Runs the stored procedure GetAllWelnorexListing for one company and maps each result row
        /// into a SelectWelnorexListing. An empty result gives an empty list, but any exception
        /// during the read or the mapping gives null, so callers must check for null as well as for
        /// an empty list.
        /// </summary>
        public async Task<List<SelectWelnorexListing>> WelnorexListingView(int companyID)
        {
            // Read before the try block so the IP is already known when the catch logs; the call
            // blocks until GetIp finishes.
            string _ipAddress = _commSvc.GetIp().Result;
            List<SelectWelnorexListing> list = new List<SelectWelnorexListing>();
            try
            {
                // The company id is sent as an Int64 parameter named @CompanyId, which must match
                // the procedure's parameter name.
                MySqlParameter[] _params =
                {
                    new MySqlParameter() {ParameterName="@CompanyId", DbType= System.Data.DbType.Int64, Value=companyID},
                };
                // Uses the context's own connection instead of a new one, so it is opened here and
                // closed explicitly after the rows are read.
                DbConnection conn = _context.Database.GetDbConnection();
                {
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "GetAllWelnorexListing";
                    cmd.Connection = conn;
                    cmd.Parameters.AddRange(_params);
                    conn.Open();
                    // The reader is consumed forward-only; each Read moves to the next row until
                    // it returns false.
                    DbDataReader productSearchReader = cmd.ExecuteReader();
                    while (productSearchReader.Read())
                    {
                        // Only ModifyDate is checked for DBNull. String columns turn a null into
                        // an empty string through ToString, but a null in a numeric, date or
                        // boolean column throws and fails the whole call, so it returns null.
                        // TotalFee is parsed as an integer, so a value such as "12.50" also throws
                        // a FormatException.
                        list.Add(new SelectWelnorexListing()
                        {
                            Id = Convert.ToInt32(productSearchReader["Id"].ToString()),
                            InsertDate = Convert.ToDateTime(productSearchReader["InsertDate"]),
                            ModifyDate = productSearchReader["ModifyDate"] != System.DBNull.Value ? Convert.ToDateTime(productSearchReader["ModifyDate"].ToString()) : null,
                            IsActive = Convert.ToBoolean(productSearchReader["IsActive"]),
                            IsDeleted = Convert.ToBoolean(productSearchReader["IsDeleted"]),
                            CompanyId = Convert.ToInt32(productSearchReader["CompanyId"].ToString()),
                            CompanyName = productSearchReader["CompanyName"].ToString(),
                            SellerSKU = productSearchReader["SellerSKU"].ToString(),
                            WelnorexSKU = productSearchReader["WelnorexSKU"].ToString(),
                            ChannelWarehouseId = Convert.ToInt32(productSearchReader["ChannelWarehouseId"].ToString()),
                            WarehouseId = Convert.ToInt32(productSearchReader["WarehouseId"].ToString()),
                            ListingTitle = productSearchReader["ListingTitle"].ToString(),
                            MarketPlaceId = Convert.ToInt32(productSearchReader["MarketPlaceId"].ToString()),
                            ListingNumber = Convert.ToDouble(productSearchReader["ListingNumber"].ToString()),
                            StoreKey = productSearchReader["StoreKey"].ToString(),
                            SellerId = productSearchReader["SellerId"].ToString(),
                            QtyOnMarketplace = Convert.ToInt32(productSearchReader["QtyOnMarketplace"].ToString()),
                            QtyAvailable = productSearchReader["QtyAvailable"].ToString(),
                            SevenDaySale = Convert.ToDouble(productSearchReader["SevenDaySale"].ToString()),
                            ThirtyDaySale = Convert.ToDouble(productSearchReader["ThirtyDaySale"].ToString()),
                            SevenDayPL = Convert.ToDouble(productSearchReader["SevenDayPL"].ToString()),
                            ThirtyDayPL = Convert.ToDouble(productSearchReader["ThirtyDayPL"].ToString()),
                            Marketplace = productSearchReader["Marketplace"].ToString(),
                            ListingType = productSearchReader["ListingType"].ToString(),
                            OneDayPL = Convert.ToDouble(productSearchReader["OneDayPL"].ToString()),
                            ThreeDayPL = Convert.ToDouble(productSearchReader["ThreeDayPL"].ToString()),
                            OneDaySales = Convert.ToDouble(productSearchReader["OneDaySales"].ToString()),
                            ThreeDaySales = Convert.ToDouble(productSearchReader["ThreeDaySales"].ToString()),
                            TotalFee = Convert.ToInt32(productSearchReader["TotalFee"].ToString()),
                            QtyOnAllActiveListings = Convert.ToInt32(productSearchReader["QtyOnAllActiveListings"].ToString()),
                            Price = Convert.ToDouble(productSearchReader["Price"].ToString()),
                            BestRetailPrice = Convert.ToDouble(productSearchReader["BestRetailPrice"].ToString()),
                            InsertBy = productSearchReader["InsertBy"].ToString(),
                            InsertUserId = Convert.ToInt32(productSearchReader["InsertUserId"].ToString()),
                            ModifiedBy = productSearchReader["ModifiedBy"].ToString(),
                            WarehouseName = productSearchReader["WarehouseName"].ToString(),
                            warehouseIDShow = Convert.ToInt32(productSearchReader["warehouseIDShow"].ToString()),
                            isZencartProd = Convert.ToBoolean(productSearchReader["isZencartProd"]),
                            ProductID = Convert.ToInt32(productSearchReader["ProductID"].ToString()),
                            Upc = productSearchReader["Upc"].ToString()

                        });
                    }
                    // The reader is closed before the connection because the connection cannot be
                    // closed cleanly while a reader is still open on it.
                    productSearchReader.Close();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Null tells the caller the read failed, as distinct from an empty list, which
                // means no rows matched.
                list = null;
                logger.LogError($"Exception: {ex.GetBaseException().Message} {Environment.NewLine} companyID: {companyID}  IP Address: {_ipAddress}");
            }
            return list;
        }
       
        /// <summary>
        /// Sets WarehouseID on every selected listing that belongs to the company and is not
        /// soft-deleted. Ids that match nothing are skipped without error. Each listing is saved as
        /// it is changed, but all saves run inside one transaction, so an exception on a later id
        /// also undoes the earlier ones.
        /// </summary>
        public async Task<BaseResponse> UpdateListingWH(UpdateListingWHRequest req)
        {
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try 
                {
                    // An empty id array returns before any change; the transaction is disposed
                    // without a commit. A null array throws here and ends in the
                    // EXC_BULK_UPDATE_WH response.
                    if (req.listingID.Length == 0)
                        return new BaseResponse() { Success = false, ErrorCode = "NO_LISTING_SELECTED", ErrorMessage = "Please select listing.", Message = "" };

                    foreach (int id in req.listingID)
                    {
                        // The company filter keeps one company from changing another company's
                        // listings even when it sends their ids.
                        WelnorexListing listing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.Id == id && f.CompanyId == req.CompanyID && f.IsDeleted == false);
                        if (listing != null)
                        {
                            listing.WarehouseId= req.WarehouseID;
                            _context.WelnorexListing.Update(listing);
                            await _context.SaveChangesAsync();
                        }
                    }
                    // The commit is reached only after every id has been processed; leaving the
                    // method any other way ends the transaction uncommitted.
                    await transaction.CommitAsync();
                    return new BaseResponse() { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Bulk Update Done!" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorCode = "EXC_BULK_UPDATE_WH", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// Removes the selected listings of the company as real row deletes, not by setting
        /// IsDeleted. Rows already flagged as deleted are removed too, because the query has no
        /// IsDeleted filter.
        /// </summary>
        public async Task<BaseResponse> BulkDeleteListing(BulkDeleteListingRequest req)
        {
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    if (req.listingID.Length == 0)
                        return new BaseResponse() { Success = false, ErrorCode = "NO_LISTING_SELECTED", ErrorMessage = "Please select listing!", Message = "" };

                    // Contains on the id array becomes a SQL IN list. For example, ids [5, 9]
                    // where only 5 belongs to the company loads one row.
                    var result = await _context.WelnorexListing.Where(x => req.listingID.Contains(x.Id) && x.CompanyId == req.CompanyID).ToListAsync();
                    _context.WelnorexListing.RemoveRange(result);
                    // SaveChangesAsync returns the number of rows affected; in the example above
                    // it is 1, so the change is committed.
                    int No = await _context.SaveChangesAsync();
                    if (No > 0)
                    {
                        await transaction.CommitAsync();
                        return new BaseResponse() { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Bulk Delete Done!" };
                    }
                    // Zero affected rows still counts as success; the transaction is left
                    // uncommitted, which changes nothing because nothing was written.
                    return new BaseResponse() { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Nothing for Delete" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorCode = "EXC_BULK_DELETE_LISTING", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// For each listing, finds its store account in WelnorexZencart by zencartID and its
        /// current quantity in WelnorexCurrentQuantity by WelnorexSKU. The quantity is sent only
        /// when the listing, the account and the quantity row all exist; otherwise the listing is
        /// skipped without error. The method only reads the database. An HTTP or XML failure ends
        /// the loop, and listings sent before it stay sent.
        /// </summary>
        public async Task<BaseResponse> BulkQuantityUpdate(BulkQuantityUpdateRequest req)
        {
            WelnorexListing _listing;
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    int _qty = 0;

                    string methodName = "update-listings";
                    List<ZencartProducts> _zenProducts = new List<ZencartProducts>();
                    
                    foreach (int listingID in req.listingID)
                    {
                        _listing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.Id == listingID && f.CompanyId == req.CompanyID && f.IsDeleted == false);
                        if (_listing != null)
                        {
                            WelnorexZencart _zen = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == _listing.zencartID && f.CompanyID == req.CompanyID && f.isDeleted == false);
                            if (_zen != null)
                            {
                                WelnorexCurrentQuantity api = await _context.WelnorexCurrentQuantity.FirstOrDefaultAsync(f => f.SKU == _listing.WelnorexSKU && f.CompanyID == req.CompanyID && f.IsDeleted == false);
                                if (api != null)
                                {
                                    // QtyAvailable from the current-quantity row is the value
                                    // pushed to the store, not the listing's own QtyOnMarketplace.
                                    _qty = api.QtyAvailable;
                                    string empty = "";
                                    // The parameters travel in the query string. The username and
                                    // password are URL-encoded, so "a&b" becomes "a%26b" and
                                    // cannot split the query; StoreURL and the listing number are
                                    // appended as they are. With listing number 12345 and quantity
                                    // 7, the query reads
                                    // ?action=update-listings&listing_id=12345&listing_qty=7&username=…&password=….
                                    string url = _zen.StoreURL + "?action=" + methodName + "&listing_id=" + _listing.ListingNumber.ToString() + "&listing_qty=" + _qty + "&username=" + WebUtility.UrlEncode(_zen.Username) + "&password=" + WebUtility.UrlEncode(_zen.Password);

                                    // WebRequest.Create chooses the request type from the URL
                                    // scheme, so a StoreURL that is not http or https makes the
                                    // cast on the next line throw InvalidCastException.
                                    WebRequest webRequest = WebRequest.Create(url);
                                    HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                                    httpWebRequest.Method = "POST";
                                    httpWebRequest.ContentType = "text/xml";
                                    // The SOAPAction header repeats the store URL and the action.
                                    httpWebRequest.Headers.Add("SOAPAction: " + _zen.StoreURL + "?action=" + methodName);
                                    Stream requestStream = httpWebRequest.GetRequestStream();

                                    StreamWriter streamWriter = new StreamWriter(requestStream);
                                    // The envelope is sent with an empty body placeholder, so the
                                    // values reach the store only through the query string built
                                    // above.
                                    streamWriter.Write(string.Format(GetSoapString(), empty));

                                    // Closing the writer flushes the envelope and closes the
                                    // request stream; the request body has to be complete before
                                    // GetResponse is called.
                                    streamWriter.Close();
                                    using WebResponse response = httpWebRequest.GetResponse();
                                    using Stream responseStream = response.GetResponseStream();

                                    using StreamReader streamReader = new StreamReader(responseStream);
                                    // GetResponse throws WebException for a failed status, and
                                    // LoadXml throws XmlException when the reply is not
                                    // well-formed XML; either one goes to the catch.
                                    XmlDocument xml = new XmlDocument();
                                    xml.LoadXml(streamReader.ReadToEnd());
                                    BaseResponse _base = new BaseResponse();
                                }
                            }
                        }
                    }
                    // Success is returned however many listings were skipped, including when the
                    // id list is empty.
                    return new BaseResponse() { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Request has been sent successfully!" };
                }
                catch (Exception ex)
                {
                    // No rollback is needed here because the method writes nothing to the
                    // database.
                    logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorCode = "EXC_SYNC_LISTING_QUANTITY", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// For each requested listing of the company, sends the new price to the listing's store
        /// account and then saves NewPrice as the listing's local price. A missing store account
        /// skips only the HTTP push; the local price is still updated. The HTTP calls are not part
        /// of the database transaction, so a rollback after an exception undoes local prices only,
        /// not prices already sent.
        /// </summary>
        public async Task<BaseResponse> ListingPriceUpdate(ListingPriceUpdateRequest req)
        {
            WelnorexListing _listing;
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    string zencartResMsg = "";
                    string _message = "";

                    string methodName = "update-listings";
                    List<ZencartProducts> _zenProducts = new List<ZencartProducts>();
                    foreach (UpdateListingPrice _list in req.Listing)
                    {
                        _listing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.Id == _list.ListingID && f.CompanyId == req.CompanyID && f.IsDeleted == false);

                        if (_listing != null)
                        {
                            // The store account must belong to the same company and not be
                            // soft-deleted, or the listing is treated as having no account.
                            WelnorexZencart _zen = await _context.WelnorexZencart.FirstOrDefaultAsync(f => f.ID == _listing.zencartID &&  f.CompanyID == req.CompanyID && f.isDeleted == false);
                            if (_zen == null)
                            {
                                zencartResMsg = "Zencart Account not found!";
                            }
                            else
                            {
                                string empty = "";
                                // Same request shape as the quantity push, with listing_price in
                                // place of listing_qty; the price is formatted with ToString under
                                // the current culture.
                                string url = _zen.StoreURL + "?action=" + methodName + "&listing_id=" + _listing.ListingNumber.ToString() + "&listing_price=" + _list.NewPrice.ToString() + "&username=" + WebUtility.UrlEncode(_zen.Username) + "&password=" + WebUtility.UrlEncode(_zen.Password);

                                WebRequest webRequest = WebRequest.Create(url);
                                HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                                httpWebRequest.Method = "POST";
                                httpWebRequest.ContentType = "text/xml";
                                httpWebRequest.Headers.Add("SOAPAction: " + _zen.StoreURL + "?action=" + methodName);
                                Stream requestStream = httpWebRequest.GetRequestStream();

                                StreamWriter streamWriter = new StreamWriter(requestStream);
                                streamWriter.Write(string.Format(GetSoapString(), empty));

                                streamWriter.Close();
                                using WebResponse response = httpWebRequest.GetResponse();
                                using Stream responseStream = response.GetResponseStream();

                                using StreamReader streamReader = new StreamReader(responseStream);
                                XmlDocument xml = new XmlDocument();
                                xml.LoadXml(streamReader.ReadToEnd());
                            }

                            // Reached only when the push succeeded or was skipped; a thrown HTTP
                            // or XML error ends the loop before this listing's local price
                            // changes.
                            _listing.Price = _list.NewPrice;

                            _context.WelnorexListing.Update(_listing);
                            await _context.SaveChangesAsync();
                        }
                    }
                    // One commit covers the price saves of all listings in the request.
                    await transaction.CommitAsync();
                    return new BaseResponse() { Success = true, ErrorCode = "", ErrorMessage = _message, Message = "Request has been sent successfully!" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorCode = "EXC_SYNC_LISTING_PRICE", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// Points a listing at a different product SKU after checking that both the listing and the
        /// SKU exist for the company. If an item mapping exists for the listing's SellerSKU, that
        /// mapping is repointed too. When isZencartProd is set, the records of the old SKU are also
        /// soft-deleted: the product, its quantity rows, its current quantity and its item weights.
        /// All saves share one transaction, so any failure reverts the whole remap.
        /// </summary>
        public async Task<BaseResponse> ListingItemMapping(ListingItemMappingRequest req)
        {
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    string preSKU = "";
                    WelnorexListing _listing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.Id == req.ListingID && f.CompanyId == req.companyID && f.IsDeleted == false);
                    
                    if (_listing == null)
                        return new BaseResponse() { Success = false, ErrorCode = "INVALID_LISTING_ID", ErrorMessage = "Invalid request!", Message = "" };

                    // The new SKU must already exist as a non-deleted product of the same company,
                    // or the call stops before any change.
                    ProductInfo _welnorexSKU = await _context.ProductInfo.FirstOrDefaultAsync(f => f.SKU == req.WelnorexSKU && f.CompanyID == req.companyID && f.isDeleted == false);

                    if (_welnorexSKU == null)
                        return new BaseResponse() { Success = false, ErrorCode = "INVALID_WELNOREX_SKU", ErrorMessage = "Welnorex SKU not exist!", Message = "" };

                    // The mapping is found by the listing's SellerSKU as ItemName, not by the
                    // listing id.
                    WelnorexItemMapping _mapping = await _context.WelnorexItemMapping.FirstOrDefaultAsync(f => f.ItemName == _listing.SellerSKU && f.CompanyId == req.companyID && f.IsDeleted == false);
                    // The old SKU is captured before the mapping is overwritten below, because the
                    // same tracked entity is changed there. It is null when there is no mapping,
                    // and in that case no cleanup runs.
                    preSKU = _mapping?.ProductSKU;

                    _listing.WelnorexSKU = req.WelnorexSKU;
                    _context.WelnorexListing.Update(_listing);
                    await _context.SaveChangesAsync();

                    if (_mapping != null)
                    {
                        _mapping.ProductSKU = req.WelnorexSKU;
                        _context.WelnorexItemMapping.Update(_mapping);
                        await _context.SaveChangesAsync();


                        if (req.isZencartProd == true)
                        {
                            // Only a product whose own isZencartProd flag is true is retired. If
                            // the old SKU belongs to an ordinary product, nothing is soft-deleted,
                            // including its quantities and weights.
                            ProductInfo _prodInfo = await _context.ProductInfo.FirstOrDefaultAsync(d => d.SKU == preSKU && d.CompanyID == req.companyID && d.isZencartProd == true && d.isDeleted == false);
                            if(_prodInfo != null)
                            {
                                _prodInfo.isDeleted = true;
                                _context.ProductInfo.Update(_prodInfo);
                                await _context.SaveChangesAsync();

                                // All live quantity rows of the old SKU are flagged in memory and
                                // written with a single UpdateRange save.
                                List<WelnorexQuantity> qTyList = await _context.WelnorexQuantity.Where(d => d.SKU == preSKU && d.CompanyID == req.companyID && d.IsDeleted == false).ToListAsync();
                                if (qTyList.Count > 0)
                                {
                                    foreach (WelnorexQuantity row in qTyList)
                                        row.IsDeleted = true;
                                    _context.WelnorexQuantity.UpdateRange(qTyList);
                                    await _context.SaveChangesAsync();
                                }
                                // Only the first matching current-quantity row is flagged;
                                // FirstOrDefault stops at one row.
                                WelnorexCurrentQuantity curQTY = await _context.WelnorexCurrentQuantity.FirstOrDefaultAsync(d => d.SKU == preSKU && d.CompanyID == req.companyID && d.IsDeleted == false);
                                if (curQTY != null)
                                {
                                    curQTY.IsDeleted = true;
                                    _context.WelnorexCurrentQuantity.Update(curQTY);
                                    await _context.SaveChangesAsync();
                                }
                                // Weight rows are matched by ProductSKU and company and
                                // soft-deleted the same way as the quantity rows.
                                List<ItemWeight> itemList = await _context.ItemWeight.Where(d => d.ProductSKU == preSKU && d.CompanyId == req.companyID && d.IsDeleted == false).ToListAsync();

                                List<ItemWeight> _weights = itemList;
                                if (_weights.Count > 0)
                                {
                                    foreach (ItemWeight iw in _weights)
                                    {
                                        iw.IsDeleted = true;
                                    }
                                    _context.ItemWeight.UpdateRange(_weights);
                                    await _context.SaveChangesAsync();
                                }
                            }
                        }
                    }
                    // Commits every save made above together, including the listing and mapping
                    // updates, whether or not cleanup ran.
                    await transaction.CommitAsync();
                    return new BaseResponse() { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Save Success!" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID:  IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse() { Success = false, ErrorCode = "EXC_LISTING_ITEM_MAPPING", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        #region GETSOAPSTRING
        /// <summary>
        /// Builds a SOAP 1.1 envelope whose Body holds a {0} placeholder that callers fill through
        /// string.Format. Any literal brace added to this text would have to be doubled, or
        /// string.Format would throw.
        /// </summary>
        private string GetSoapString()
        {
            StringBuilder soapEnv = new StringBuilder("<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            soapEnv.Append(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ");
            soapEnv.Append("xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>");
            soapEnv.Append("{0}");
            soapEnv.Append("</soap:Body></soap:Envelope>");
            return soapEnv.ToString();
        }
        #endregion

        /// <summary>
        /// Passes the request's search field, two search terms, page, page size and company to
        /// ListingView, then copies the page size and converts TotalItem into Totalcount. There is
        /// no try block, so if ListingView returns null, reading TotalItem throws to the caller.
        /// </summary>
        public async Task<WelnorexListingResponse> WelnorexSearch(WelnorexListingRequest _WelnorexListingRequest)
        {
            WelnorexListingResponse welnorexResponse = new WelnorexListingResponse();
            welnorexResponse.welnorexListings = ListingView(_WelnorexListingRequest.SearchBy, _WelnorexListingRequest.Search,_WelnorexListingRequest.Search2, _WelnorexListingRequest.Page, _WelnorexListingRequest.PageSize,_WelnorexListingRequest.CompanyId);
            welnorexResponse.pageSize = _WelnorexListingRequest.PageSize;
            welnorexResponse.Totalcount = Convert.ToInt32(welnorexResponse.welnorexListings.TotalItem);
            return welnorexResponse;
        }

        /// <summary>
        /// Builds one export row per listing, copying the listing fields and adding image, item
        /// type, location, supplier and XREF3 from the product with the same SKU and company. It
        /// runs one product query per listing. The product query has no IsDeleted filter, so
        /// soft-deleted products still supply values. Any exception, including a null input list,
        /// returns an empty list, and rows built so far are dropped.
        /// </summary>
        public async Task<List<ListingImportExport>> FillExportData(List<SelectWelnorexListing> _WelnorexListing)
        {
            try
            {
                List<ListingImportExport> listing = new List<ListingImportExport>();
                foreach (var ship in _WelnorexListing)
                {
                    // A missing product falls back to a blank ProductInfo, so the product columns
                    // below come out as defaults instead of throwing NullReferenceException.
                    ProductInfo prod = await _context.ProductInfo.Where(x => x.SKU == ship.WelnorexSKU && x.CompanyID == ship.CompanyId).FirstOrDefaultAsync() ?? new ProductInfo();
                    listing.Add(new ListingImportExport()
                    {
                        BestRetailPrice = ship.BestRetailPrice,
                        QtyAvailable = ship.QtyAvailable,
                        Price = ship.Price,
                        OneDaySales = ship.OneDaySales,
                        OneDayPL = ship.OneDayPL,
                        ChannelWarehouseId = ship.ChannelWarehouseId,
                        ListingNumber = ship.ListingNumber,
                        ListingTitle = ship.ListingTitle,
                        ListingType = ship.ListingType,
                        Marketplace = ship.Marketplace,
                        MarketPlaceId = ship.MarketPlaceId,
                        QtyOnAllActiveListings = ship.QtyOnAllActiveListings,
                        QtyOnMarketplace = ship.QtyOnMarketplace,
                        SellerId = ship.SellerId,
                        SellerSKU = ship.SellerSKU,
                        SevenDayPL = ship.SevenDayPL,
                        SevenDaySale = ship.SevenDaySale,
                        WelnorexSKU = ship.WelnorexSKU,
                        StoreKey = ship.StoreKey,
                        ThirtyDayPL = ship.ThirtyDayPL,
                        ThirtyDaySale = ship.ThirtyDaySale,
                        ThreeDayPL = ship.ThreeDayPL,
                        ThreeDaySales = ship.ThreeDaySales,
                        TotalFee = ship.TotalFee,
                        UPC = ship.Upc,
                        WarehouseId = ship.WarehouseId,

                        HandlingTime = "",

                        ImageSmall = prod.smallImageURL,
                        ItemType = prod.itemTypeCode,
                        Location = prod.location,
                        Supplier = prod.supplier,
                        Xref3 = prod.XREF3
                    });
                }
                return listing;
            }
            catch (Exception e)
            {
                return new List<ListingImportExport>();
            }
        }

        /// <summary>
        /// Imports listings from a CSV file into the given company. When RemoveExistingProducts is
        /// set, it first soft-deletes every active listing of the company. Each parsed row becomes
        /// a new active listing stamped with the user, the current local time and the company.
        /// </summary>
        public async Task<BaseResponse> ImportListing(IFormFile file, bool RemoveExistingProducts, int CompanyId, int UserId)
        {
            try
            {
                // The transaction is declared inside the try block, so on an exception it is
                // disposed, and rolled back, before the catch runs. A CSV that fails to parse
                // therefore also undoes the soft-deletes saved above.
                using var transaction = await _context.Database.BeginTransactionAsync();
                IEnumerable<WelnorexListing> Listing;
                int count = 0;
                if (RemoveExistingProducts)
                {
                    // Only listings that are active and not deleted are loaded; they are tracked,
                    // so changing their flags is enough for the next SaveChangesAsync to write
                    // them.
                    List<WelnorexListing> getListing = await _context.WelnorexListing.Where(x => x.CompanyId == CompanyId && x.IsActive == true && x.IsDeleted == false).ToListAsync();
                    getListing.ForEach(x =>
                    {
                        x.IsActive = false;
                        x.IsDeleted = true;
                    });
                    await _context.SaveChangesAsync();
                }
                Listing = new List<WelnorexListing>();

                // The uploaded stream is read in full inside these using blocks; the rows are
                // materialised with ToList before the reader is disposed.
                using (var reader = new StreamReader(file.OpenReadStream()))
                {
                    using (var csvReader = new CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture)))
                    {

                        // CsvHelper maps columns to ListingCSVHeader properties by header name.
                        // With the invariant culture, numbers must use a dot, so "19.99" parses
                        // and "19,99" in a numeric field throws.
                        var records = csvReader.GetRecords<ListingCSVHeader>().ToList();
                        Listing = records.Select(x =>
                        {
                            // Only these columns come from the file; WelnorexSKU, ModifyDate and
                            // the sales figures keep their default values.
                            return new WelnorexListing()
                            {
                                Marketplace = x.Marketplace,
                                StoreKey = x.StoreKey,
                                SellerId = x.SellerId,
                                ListingNumber = x.ListingNumber,
                                SellerSKU = x.SellerSKU,
                                ListingTitle = x.ListingTitle,
                                ChannelWarehouseId = x.ChannelWarehouseId,
                                WarehouseId = x.WarehouseId,
                                QtyOnMarketplace = x.QtyOnMarketplace,
                                Price = x.Price,
                                IsActive = true,
                                IsDeleted = false,
                                InsertUserId = UserId,
                                InsertDate = DateTime.Now,
                                CompanyId = CompanyId
                            };
                        }).ToList();
                    }
                }
                // An empty CSV adds nothing but still succeeds; with RemoveExistingProducts set,
                // the company is then left with no active listings.
                await _context.WelnorexListing.AddRangeAsync(Listing);
                count = await _context.SaveChangesAsync();
                await transaction.CommitAsync();
                return new BaseResponse() { Success = true };
            }
            catch(Exception ex)
            {
                // No explicit rollback is needed because disposing the transaction has already
                // undone the uncommitted changes.
                logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} companyID: {CompanyId} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse() { Success = false, ErrorMessage = ex.Message };
            }
        }
    }
}
