/*
 * Keeps a per-company, per-warehouse stock ledger of SKU postings in WelnorexQuantity and a
 * matching summary row per SKU and warehouse in WelnorexCurrentQuantity. Most writing methods
 * check the SKU against ProductInfo, save their postings inside a database transaction, and then
 * pass each affected posting to CurrentQuantity. CurrentQuantity rebuilds on-hand, available,
 * future and cost figures from the SKU's non-deleted postings. New postings take PostID values
 * from GetMaxPostID, which returns the company's highest PostID plus one. Most failures are logged
 * with the request as JSON and the caller's IP, then returned as a response with Success false and
 * an error code; the three stored-procedure readers rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Shipping.Services
{
    /// <summary>
    /// Every method works through the single injected ShipmentContext, so the reads, writes,
    /// transactions and CurrentQuantity recalculations of one call share one change tracker and one
    /// connection.
    /// </summary>
    public class WelnorexQuantityService : IWelnorexQuantity
    {
        /// <summary>
        /// Transactions are begun on this context, and CurrentQuantity saves through it too, so its
        /// writes join whatever transaction is still open when it runs.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexQuantityService> _logger;
        /// <summary>
        /// Used here only to read the caller's IP address for log lines; the call blocks on
        /// .Result.
        /// </summary>
        private readonly ICommonService _commSvc;

        /// <summary>
        /// All three dependencies are stored as given; none is checked for null.
        /// </summary>
        public WelnorexQuantityService(ShipmentContext context, ILogger<WelnorexQuantityService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }

        /// <summary>
        /// Is SKU Exist in this DB
        /// </summary>
        public async Task<IsSKUExistResponse> IsSKUExist(IsSKUExistRequest req)
        {
            try
            {
                // The match must have the same SKU and CompanyID and must not be soft-deleted, so
                // the same SKU under another company counts as absent.
                var product = await _context.ProductInfo.FirstOrDefaultAsync(f =>
                    f.SKU == req.SKU && f.CompanyID == req.CompanyID && f.isDeleted == false);

                // The query already excludes deleted rows, so this branch in effect handles a
                // missing product.
                if (product == null || product.isDeleted == true)
                {
                    _logger.Log(LogLevel.Error,
                        $"Product SKU not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                    return new IsSKUExistResponse
                    { Success = false, ErrorMessage = "Product SKU not exist.", ErrorCode = "PRODUCT_NOT_EXIST", Message = "", ProductID = 0 };
                }

                // The UPC is optional: an empty or null value skips the check, and any other value
                // must equal the product's UPC_EAN exactly, case-sensitively. If UPC_EAN is null
                // while a UPC is sent, Equals throws and the call ends in the catch path with
                // EX_IS_SKU_EXIST.
                if (!string.IsNullOrEmpty(req.UPC))
                {
                    if (!product.UPC_EAN.Equals(req.UPC))
                    {
                        _logger.Log(LogLevel.Error,
                            $"Product SKU not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                        return new IsSKUExistResponse
                        { Success = false, ErrorMessage = "Product SKU not exist.", ErrorCode = "PRODUCT_NOT_EXIST", Message = "", ProductID = 0 };
                    }
                }

                // On success ProductID carries the product's key; every failure path returns 0 or
                // leaves the default.
                return new IsSKUExistResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "SKU Exist", ProductID = product.ID };
            }
            catch (Exception Ex)
            {
                // Exceptions are not rethrown; callers see only Success false, the exception
                // message and EX_IS_SKU_EXIST.
                _logger.Log(LogLevel.Error,
                    $"Exception: {Ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                return new IsSKUExistResponse { Success = false, ErrorMessage = Ex.Message, ErrorCode = "EX_IS_SKU_EXIST" };
            }
        }

        /// <summary>
        /// Get PostID
        /// </summary>
        public async Task<int> GetMaxPostID(int CompanyID)
        {
            try
            {
                // PostID is numbered per company, not per warehouse or SKU. For example, if the
                // company's highest PostID is 41, this returns 42. When the company has no
                // postings yet, MaxAsync over an empty set of ints throws, so execution moves to
                // the catch block.
                int maxIndex = await _context.WelnorexQuantity.Where(w => w.CompanyID == CompanyID).MaxAsync(m => m.PostID);
                return maxIndex + 1;
            }
            catch (Exception Ex)
            {
                _logger.Log(LogLevel.Error,
                    $"Exception: {Ex.ToString()} {Environment.NewLine} Company Id: {CompanyID} IP Address: {_commSvc.GetIp().Result}");
                // 0 is returned both when the company has no postings and when any other error
                // occurs, so the caller cannot tell these apart. The first posting of a company
                // therefore gets PostID 0.
                return 0;
            }
        }

        /// <summary>
        /// Add One Quantity
        /// </summary>
        public async Task<QuantityResponse> AddOneQuantity(WelnorexQuantityRequest addOneReq)
        {
            // The transaction covers the product check and the insert. CurrentQuantity runs after
            // the commit, so its summary writes are not part of it.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Unlike the other add paths, this one also requires the product to be active.
                    var product = await _context.ProductInfo.FirstOrDefaultAsync(a =>
                       a.SKU == addOneReq.SKU && a.CompanyID == addOneReq.CompanyID && a.isActive == true && a.isDeleted == false);

                    if (product == null)
                    {
                        _logger.Log(LogLevel.Error,
                            $"Please, use right value for SKU! {Environment.NewLine} Request: {JsonConvert.SerializeObject(addOneReq)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Please, use right value for SKU!", Message = "", ErrorCode = "PRODUCT_NOT_EXIST" };
                    }

                    // ProductID is copied from the request, not from the product just found.
                    // IsFtrQty marks a future posting when PostDate is later than the current UTC
                    // time, and CurrentQuantity counts such rows as future quantity rather than
                    // stock. GetMaxPostID reads through the same context inside the open
                    // transaction.
                    var addOneQuan = new WelnorexQuantity
                    {
                        CompanyID = addOneReq.CompanyID,
                        UserID = addOneReq.UserID,
                        WarehouseID = addOneReq.WarehouseID,
                        SKU = addOneReq.SKU,
                        ProductID = addOneReq.ProductID,
                        PostID = await GetMaxPostID(addOneReq.CompanyID),
                        PostDate = addOneReq.PostDate,
                        PostTypeID = addOneReq.PostTypeID,
                        Quantity = addOneReq.Quantity,
                        UnitPrice = addOneReq.UnitPrice,
                        Comments = addOneReq.Comments,
                        CreatedDate = DateTime.UtcNow,
                        IsActive = true,
                        IsDeleted = false,
                        IsFtrQty = addOneReq.PostDate <= DateTime.UtcNow ? false : true
                    };

                    await _context.WelnorexQuantity.AddAsync(addOneQuan);
                    // The posting is saved before the commit so that it gets its generated ID,
                    // which CurrentQuantity needs; a posting with ID 0 is rejected there.
                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();
                    // The summary is refreshed from the saved posting. A false result only means
                    // the refresh failed and was logged; the insert is still reported as a
                    // success.
                    var quanCurrent = await CurrentQuantity(addOneQuan);

                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", Message = "Insert Success!", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    // The rollback undoes the insert only if the exception came before the commit.
                    // A failure inside CurrentQuantity never reaches here because that method
                    // catches its own errors.
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(addOneReq)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_QUANTITY_ADDONE" };
                }
            }
        }

        /// <summary>
        /// Add PO Quantity
        /// </summary>
        public async Task<QuantityResponse> AddPOQuantity(List<WelnorexQuantityRequest> addPOReq)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // The starting PostID is taken from the first item's company and used for the
                    // whole batch. An empty list makes addPOReq[0] throw, which the catch turns
                    // into EX_QUANTITY_ADD_PO_QUANTITY.
                    int PostID = await GetMaxPostID(addPOReq[0].CompanyID);

                    List<WelnorexQuantity> addPOQuantities = new List<WelnorexQuantity>();

                    foreach(var req in addPOReq)
                    {
                        // The product must exist for the item's company and must not be deleted;
                        // unlike AddOneQuantity, inactive products are accepted.
                        var product = await _context.ProductInfo.FirstOrDefaultAsync(a =>
                        a.SKU == req.SKU && a.CompanyID == req.CompanyID && a.isDeleted == false);

                        // One unknown SKU rejects the whole batch. Nothing has been saved yet, and
                        // the uncommitted transaction is discarded when it is disposed.
                        if (product == null)
                        {
                            _logger.Log(LogLevel.Error,
                                $"Please, use right value for SKU! {Environment.NewLine} Request: {JsonConvert.SerializeObject(addPOReq)} IP Address: {_commSvc.GetIp().Result}");
                            return new QuantityResponse
                            { Success = false, ErrorMessage = "Please, use right value for SKU!", Message = "", ErrorCode = "PRODUCT_NOT_EXIST" };
                        }

                        var addPOQuan = new WelnorexQuantity
                        {
                            CompanyID = req.CompanyID,
                            UserID = req.UserID,
                            WarehouseID = req.WarehouseID,
                            PONumber = req.PONumber,
                            SKU = req.SKU,
                            ProductID = req.ProductID,
                            PostID = PostID,
                            PostDate = req.PostDate,
                            PostTypeID = req.PostTypeID,
                            Quantity = req.Quantity,
                            UnitPrice = req.UnitPrice,
                            Comments = req.Comments,
                            CreatedDate = DateTime.UtcNow,
                            IsActive = true,
                            IsDeleted = false,
                            IsFtrQty = req.PostDate <= DateTime.UtcNow ? false : true
                        };
                        // Each row gets its own consecutive PostID. For example, with a company
                        // maximum of 41, three rows get 42, 43 and 44.
                        PostID++;
                        addPOQuantities.Add(addPOQuan);
                    }
                            
                    // All rows are inserted with one SaveChanges call, so either the whole batch
                    // is stored or none of it is.
                    await _context.WelnorexQuantity.AddRangeAsync(addPOQuantities);
                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();
                    var curQty = false;
                    // The summary is refreshed once per saved row. curQty keeps only the last
                    // row's result, and that result does not affect the response.
                    foreach (var cur in addPOQuantities)
                    {
                        curQty = await CurrentQuantity(cur);
                    }

                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", Message = "Insert Success!", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(addPOReq)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_QUANTITY_ADD_PO_QUANTITY" };
                }
            }
        }

        /// <summary>
        /// Bulk Delete Quantity
        /// </summary>
        public async Task<BulkDeleteResponse> BulkDelete(int[] ids)
        {
            // BulkDelete soft-deletes only rows that are still active and not deleted. IDs that
            // are unknown or already deleted are skipped without an error.
            using (var transaction = _context.Database.BeginTransaction())
            {
                bool isDeleted = false;
                int effectedRows = 0;
                try
                {
                    var lstQuatity = await _context.WelnorexQuantity
                        .Where(x => ids.Contains(x.ID) && x.IsActive == true && x.IsDeleted == false).ToListAsync();

                    // Soft delete clears IsActive and sets IsDeleted together; DeleteQuantityByID
                    // sets only IsDeleted.
                    lstQuatity.ForEach(x =>
                    {
                        x.IsActive = false;
                        x.IsDeleted = true;
                    });
                    _context.WelnorexQuantity.UpdateRange(lstQuatity);

                    // The row count from SaveChanges decides success. If no row matched, the
                    // transaction is left uncommitted and Success is false.
                    effectedRows = await _context.SaveChangesAsync();
                    if (effectedRows > 0)
                    {
                        await transaction.CommitAsync();
                        isDeleted = true;
                    }

                    var GetQuantity = new GetQuantityResponse();
                    // The summaries are recalculated for every requested ID, including IDs that
                    // changed nothing. When nothing was committed, the transaction is still open,
                    // so any summary writes made here are undone when it is disposed.
                    foreach (int item in ids)
                    {
                        // Deleted rows are fetched on purpose: CurrentQuantity needs the posting's
                        // SKU, warehouse and company to rebuild that SKU's summary without it.
                        GetQuantity.Quantity = await _context.WelnorexQuantity.Where(w => w.ID == item).FirstOrDefaultAsync();

                        if (GetQuantity.Quantity != null)
                        {
                            await CurrentQuantity(GetQuantity.Quantity);
                        }
                    }

                    // The message text is the same whether or not anything was deleted; only
                    // Success shows the outcome.
                    return new BulkDeleteResponse
                    { Success = isDeleted, ErrorMessage = "", ErrorCode = "", Message = "Delete successfully." };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {ids} IP Address: {_commSvc.GetIp().Result}");
                    return new BulkDeleteResponse
                    { Success = isDeleted, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_BULK_DELETE_QUANTITY", Message = "" };
                }

            }
        }

        /// <summary>
        /// Get All Quantity
        /// </summary>
        public async Task<GetAllQuantityListResponse> GetAllQuantity(int companyID)
        {
            // The transaction is never committed. This method only reads, so disposing the
            // transaction has no effect on data.
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                // The stored procedure's result set must map onto the SelectWelnorexQuantity
                // entity, because FromSqlRaw materializes the rows as that type.
                string sqlQueryText = "CALL ShgProcWelnorexReport (@prmCompanyId,@prmWarehouseID,@prmSKU,@prmUser)";
                // Only the company comes from the caller. The warehouse, SKU and user parameters
                // are always sent as the fixed values 0, "0" and 0.
                MySqlConnector.MySqlParameter prmCompanyId = new MySqlConnector.MySqlParameter("@prmCompanyId", companyID);
                MySqlConnector.MySqlParameter prmWarehouseID = new MySqlConnector.MySqlParameter("@prmWarehouseID", 0);
                MySqlConnector.MySqlParameter prmSKU = new MySqlConnector.MySqlParameter("@prmSKU", "0");
                MySqlConnector.MySqlParameter prmUser = new MySqlConnector.MySqlParameter("@prmUser", 0);
                var records = await _context.SelectWelnorexQuantity.FromSqlRaw(sqlQueryText, prmCompanyId, prmWarehouseID, prmSKU, prmUser).ToListAsync();
                return new GetAllQuantityListResponse
                { ListQuantity = records, Success = true, ErrorMessage = "", Message = "", ErrorCode = "" };
            }
            catch (Exception ex)
            {
                // Errors are rethrown unchanged and not logged here, unlike the methods that
                // return error responses.
                throw;
            }
        }

        /// <summary>
        /// Get Quantity History
        /// </summary>
        public async Task<GetAllQuantityListResponse> GetQuantityHistory(QuantityHistoryRequest request)
        {
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                // Every filter for the history report comes from the request and is passed as a
                // named parameter, in the order the procedure's parameters are listed.
                string sqlQueryText = "CALL GetQuantityHistory (@prmCompanyId,@prmWarehouseID,@prmUserID,@prmYear,@prmMonth,@prmreportType,@prmreportTimeZone)";
                MySqlConnector.MySqlParameter prmCompanyId = new MySqlConnector.MySqlParameter("@prmCompanyId", request.CompanyID);
                MySqlConnector.MySqlParameter prmWarehouseID = new MySqlConnector.MySqlParameter("@prmWarehouseID", request.WarehouseID);
                MySqlConnector.MySqlParameter prmUserID = new MySqlConnector.MySqlParameter("@prmUserID", request.userID);
                MySqlConnector.MySqlParameter prmYear = new MySqlConnector.MySqlParameter("@prmYear", request.year);
                MySqlConnector.MySqlParameter prmMonth = new MySqlConnector.MySqlParameter("@prmMonth", request.month);
                MySqlConnector.MySqlParameter prmreportType = new MySqlConnector.MySqlParameter("@prmreportType", request.reportType);
                MySqlConnector.MySqlParameter prmreportTimeZone = new MySqlConnector.MySqlParameter("@prmreportTimeZone", request.reportTimeZone);
                var records = await _context.SelectWelnorexQuantity.FromSqlRaw(sqlQueryText, prmCompanyId, prmWarehouseID, prmUserID, prmYear, prmMonth, prmreportType, prmreportTimeZone).ToListAsync();
                return new GetAllQuantityListResponse
                { ListQuantity = records, Success = true, ErrorMessage = "", Message = "Get Quantities Successfully.", ErrorCode = "" };
            }
            catch (Exception ex)
            {
                // As in GetAllQuantity, exceptions go straight to the caller.
                throw;
            }
        }

        /// <summary>
        /// Get Quantity By ID
        /// </summary>
        public async Task<GetQuantityResponse> GetQuantityByID(int Id)
        {
            try
            {
                // Soft-deleted postings are treated as missing and get QUANTITY_NOT_EXIST.
                var Quantity = await _context.WelnorexQuantity.Where(w => w.ID == Id && w.IsDeleted == false).FirstOrDefaultAsync();

                if (Quantity == null)
                {
                    _logger.Log(LogLevel.Error,
                        $"Quantity not exist. {Environment.NewLine} Request: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new GetQuantityResponse
                    { Success = false, ErrorMessage = "Quantity not exist.", Message = "", ErrorCode = "QUANTITY_NOT_EXIST" };
                }

                return new GetQuantityResponse
                { Quantity = Quantity, Success = true, ErrorMessage = "", Message = "Get Quantity Successfully.", ErrorCode = "" };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error,
                    $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Id} IP Address: {_commSvc.GetIp().Result}");
                return new GetQuantityResponse
                { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_GET_QUANTITY" };
            }
        }

        /// <summary>
        /// Update Quantity
        /// </summary>
        public async Task<QuantityResponse> UpdateQuantity(UpdateQuantityRequest updateRequest)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Only a posting that is not soft-deleted can be edited; otherwise the method
                    // returns QUANTITY_NOT_EXIST.
                    var quantity = await _context.WelnorexQuantity
                        .Where(w => w.ID == updateRequest.ID && w.IsDeleted == false)
                        .FirstOrDefaultAsync();

                    if (quantity == null)
                    {
                        _logger.Log(LogLevel.Error,
                            $"Quantity not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(updateRequest)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Quantity not exist.", Message = "", ErrorCode = "QUANTITY_NOT_EXIST" };

                    }

                    // CompanyID is overwritten from the request, while WarehouseID, SKU,
                    // PostTypeID and PONumber stay as they were.
                    quantity.CompanyID = updateRequest.CompanyId;
                    quantity.PostDate = updateRequest.PostDate;
                    quantity.Quantity = updateRequest.Quantity;
                    quantity.UnitPrice = updateRequest.UnitPrice;
                    quantity.Comments = updateRequest.Comments;
                    quantity.ModifyBy = updateRequest.ModifiedBy;
                    quantity.ModifyUserID = updateRequest.ModifyUserID;
                    quantity.ModifyDate = DateTime.UtcNow;
                    // The future flag is recomputed from the new PostDate. Moving a date from
                    // tomorrow to yesterday turns a future posting back into stock at the next
                    // recalculation.
                    quantity.IsFtrQty = updateRequest.PostDate <= DateTime.UtcNow ? false : true;

                    _context.WelnorexQuantity.Update(quantity);

                    // When the posting is flagged as the initial quantity, the product's
                    // InitialQty and AsOfDate follow it. The product is found by the request's
                    // ProductID, not the posting's, and a missing or deleted product is skipped
                    // without an error.
                    if (updateRequest.IsInitQty == true)
                    {
                        var product = await _context.ProductInfo.FirstOrDefaultAsync(f => f.ID == updateRequest.ProductID && f.isDeleted == false);
                        if (product != null)
                        {
                            product.InitialQty = updateRequest.Quantity;
                            product.AsOfDate = updateRequest.PostDate;
                            _context.ProductInfo.Update(product);
                        }
                    }

                    // The posting and the product change are written by one SaveChanges call
                    // inside the transaction, so they succeed or fail together.
                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();
                    // The summary for the posting's SKU and warehouse is rebuilt after the commit,
                    // from the posting's updated values.
                    var content = await CurrentQuantity(quantity);

                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", Message = "Updated successfully.", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(updateRequest)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_UPDATE_QUANTITY" };
                }
            }
        }

        /// <summary>
        /// Add Transfer
        /// </summary>
        public async Task<QuantityResponse> AddTransfer(AddTransferRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // A null QtyList throws at this check and ends in the catch path; an empty one
                    // gets EMPTY_SKU_LIST.
                    if (req.QtyList.Count == 0)
                    {
                        _logger.Log(LogLevel.Error,
                                    $"Please fill in at least one WelnoRex SKU / UPC with Quantity {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Please fill in at least one WelnoRex SKU / UPC with Quantity", Message = "", ErrorCode = "EMPTY_SKU_LIST" };
                    }

                    // A transfer must move stock between two different warehouses.
                    if (req.fromWarehouseId == req.toWarehouseId)
                    {
                        _logger.Log(LogLevel.Error,
                                    $"Can't transfer quantity to same warehouse! {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Can't transfer quantity to same warehouse!", Message = "", ErrorCode = "INVALID_FROM_TO_WAREHOUSE" };

                    }

                    // Every SKU is validated before anything is built, so the error names all
                    // unknown SKUs at once. For example, unknown SKUs A1 and B2 give " A1, B2,".
                    var skuLst = "";
                    var isValidSKUs = true;

                    foreach (AddTransferSKUList lst in req.QtyList)
                    {
                        var product = await _context.ProductInfo.FirstOrDefaultAsync(a =>
                            a.SKU == lst.SKU && a.CompanyID == req.CompanyID && a.isDeleted == false);

                        if (product == null)
                        {
                            isValidSKUs = false;
                            skuLst += " " + lst.SKU + ",";
                        }
                    }

                    if (!isValidSKUs)
                    {
                        _logger.Log(LogLevel.Error,
                                    $"Please, use right value for SKU(s): {skuLst}! {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Please, use right value for SKU(s): " + skuLst + "!", Message = "", ErrorCode = "INVALID_SKUs" };
                    }

                    // One PostID pair is reserved for the whole transfer. All debit rows get
                    // PostID and all credit rows get PostID + 1. For example, with a company
                    // maximum of 41, every debit gets 42 and every credit gets 43.
                    int PostID = await GetMaxPostID(req.CompanyID);

                    var addFromQuantities = new List<WelnorexQuantity>();
                    var addtoQuantities = new List<WelnorexQuantity>();

                    // Each product is looked up again so that its ID can be stored on both rows.
                    // The null branch below can only be reached if a product disappears between
                    // the two loops.
                    foreach (AddTransferSKUList lst in req.QtyList)
                    {
                        var product = await _context.ProductInfo.FirstOrDefaultAsync(a =>
                        a.SKU == lst.SKU && a.CompanyID == req.CompanyID && a.isDeleted == false);

                        if (product == null)
                        {
                            _logger.Log(LogLevel.Error,
                                $"Please, use right value for SKU! {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                            return new QuantityResponse
                            { Success = false, ErrorMessage = "Please, use right value for SKU!", Message = "", ErrorCode = "PRODUCT_NOT_EXIST" };
                        }

                        // The debit row takes the stock out of the source warehouse on sendDate.
                        // Its future flag follows sendDate, so a debit dated later does not reduce
                        // stock until that date.
                        var addFromQuan = new WelnorexQuantity
                        {
                            CompanyID = req.CompanyID,
                            UserID = req.UserID,
                            WarehouseID = req.fromWarehouseId,
                            PONumber = "",
                            SKU = lst.SKU,
                            ProductID = product.ID,
                            PostID = PostID,
                            PostDate = req.sendDate,
                            PostTypeID = 3, //Debit
                            Quantity = lst.Quantity,
                            UnitPrice = lst.unitPrice,
                            Comments = lst.Comment,
                            CreatedDate = DateTime.UtcNow,
                            IsActive = true,
                            IsDeleted = false,
                            IsFtrQty = req.sendDate <= DateTime.UtcNow ? false : true
                        };

                        // The credit row adds the same quantity and unit price to the destination
                        // warehouse on receiveDate. A later receiveDate keeps the stock out of the
                        // destination's on-hand figure and counts it as future quantity until
                        // then.
                        var addToQuan = new WelnorexQuantity
                        {
                            CompanyID = req.CompanyID,
                            UserID = req.UserID,
                            WarehouseID = req.toWarehouseId,
                            PONumber = "",
                            SKU = lst.SKU,
                            ProductID = product.ID,
                            PostID = PostID + 1,
                            PostDate = req.receiveDate,
                            PostTypeID = 2, //Credit
                            Quantity = lst.Quantity,
                            UnitPrice = lst.unitPrice,
                            Comments = lst.Comment,
                            CreatedDate = DateTime.UtcNow,
                            IsActive = true,
                            IsDeleted = false,
                            IsFtrQty = req.receiveDate <= DateTime.UtcNow ? false : true
                        };

                        addFromQuantities.Add(addFromQuan);
                        addtoQuantities.Add(addToQuan);
                    }

                    // Both lists are saved with one SaveChanges call, so a transfer never stores a
                    // debit without its matching credit.
                    await _context.WelnorexQuantity.AddRangeAsync(addFromQuantities);
                    await _context.WelnorexQuantity.AddRangeAsync(addtoQuantities);
                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();

                    var curQty = false;
                    // The summaries are refreshed after the commit, all source-warehouse rows
                    // first and then all destination-warehouse rows. Each call rebuilds one SKU
                    // and warehouse summary from the saved ledger.
                    foreach (var cur in addFromQuantities)
                    {
                        curQty = await CurrentQuantity(cur);
                    }

                    foreach (var cur in addtoQuantities)
                    {
                        curQty = await CurrentQuantity(cur);
                    }

                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", Message = "Transfer Success!", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_ADD_TRANSFER_QUANTITY" };

                }
            }
        }

        /// <summary>
        /// Receive Inventory
        /// </summary>
        public async Task<QuantityResponse> ReceiveInventory(ReceiveInventoryRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // A null RIList throws at this check and ends in the catch path; an empty one
                    // gets EMPTY_RECEIVE_INVENTORY_LIST.
                    if (req.RIList.Count == 0)
                    {
                        _logger.Log(LogLevel.Error,
                                    $"Receive inventory list is empty {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Receive inventory list is empty", Message = "", ErrorCode = "EMPTY_RECEIVE_INVENTORY_LIST" };
                    }
                    // The PO number is required because lines received earlier are matched by SKU,
                    // company and PO number.
                    if (req.PONumber == "" || req.PONumber == null)
                    {
                        _logger.Log(LogLevel.Error,
                                    $"PO number is required! {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "PO number is required!", Message = "", ErrorCode = "INVALID_PO_NUMBER" };

                    }

                    // All new rows in this call share this one PostID; it is not incremented
                    // inside the loop.
                    int PostID = await GetMaxPostID(req.CompanyID);

                    var addCurrentQuantity = new List<WelnorexQuantity>();

                    foreach (var lst in req.RIList)
                    {
                        var product = await _context.ProductInfo.FirstOrDefaultAsync(a =>
                        a.SKU == lst.SKU && a.CompanyID == req.CompanyID && a.isDeleted == false);

                        if (product == null)
                        {
                            _logger.Log(LogLevel.Error,
                                $"Please, use right value for SKU! {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                            return new QuantityResponse
                            { Success = false, ErrorMessage = "Please, use right value for SKU!", Message = "", ErrorCode = "PRODUCT_NOT_EXIST" };
                        }

                        // A non-deleted posting with the same SKU, company and PO number is
                        // increased instead of adding a second row. The match does not check the
                        // warehouse.
                        if (_context.WelnorexQuantity.Any(w => w.SKU == lst.SKU && w.CompanyID == req.CompanyID && w.PONumber == req.PONumber && w.IsDeleted == false))
                        {
                            // When several rows match, only the first one returned is changed.
                            var UpdateQuan = await _context.WelnorexQuantity.FirstOrDefaultAsync(w => w.SKU == lst.SKU && w.CompanyID == req.CompanyID && w.PONumber == req.PONumber && w.IsDeleted == false);
                            // Quantities add up. For example, 5 received earlier plus 3 now leaves
                            // 8 on the row.
                            UpdateQuan.Quantity = UpdateQuan.Quantity + lst.Quantity;
                            _context.WelnorexQuantity.Update(UpdateQuan);
                            await _context.SaveChangesAsync();
                            var quanCurrent = await CurrentQuantity(UpdateQuan);
                        }
                        else
                        {
                            // A new PO line is a credit posting (type 2) dated now with unit price
                            // 0. Its future flag is always false, so it counts as stock at once,
                            // and its dimensions and scan mode come from the request.
                            var addQuan = new WelnorexQuantity
                            {
                                CompanyID = req.CompanyID,
                                UserID = req.UserID,
                                WarehouseID = req.WarehouseID,
                                PONumber = req.PONumber,
                                ScanModeID = req.ScanModeID,
                                SKU = lst.SKU,
                                ProductID = product.ID,
                                PostID = PostID,
                                PostDate = DateTime.UtcNow,
                                PostTypeID = 2,
                                Quantity = lst.Quantity,
                                UnitPrice = 0,
                                Comments = "",
                                QWeight = lst.QWeight,
                                WeightUnit = lst.WeightUnit,
                                QLength = lst.QLength,
                                QWidth = lst.QWidth,
                                QDepth = lst.QDepth,
                                DimensionUnit = lst.DimensionUnit,
                                CreatedDate = DateTime.UtcNow,
                                IsActive = true,
                                IsDeleted = false,
                                IsInitQty = false,
                                IsFtrQty = false
                            };

                            addCurrentQuantity.Add(addQuan);

                            // The list has just been added to, so this branch runs for every new
                            // line.
                            if (addCurrentQuantity.Count > 0)
                            {
                                await _context.WelnorexQuantity.AddAsync(addQuan);
                            }


                            // Each line is saved on its own, inside the transaction. This means a
                            // later line with the same SKU in the same request finds this row and
                            // takes the update path; two lines of 5 and 3 end as one row of 8.
                            await _context.SaveChangesAsync();


                            // Unlike the other add paths, the summary is refreshed before the
                            // commit. If a later line fails, the rollback undoes the earlier lines
                            // together with their summary changes.
                            var curQty = await CurrentQuantity(addQuan);
                        }
                    }
                    // The commit comes only after every line has been saved and its summary
                    // refreshed.
                    await transaction.CommitAsync();
                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", Message = "Row Added!", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EX_RECEIVE_INVENTORY_ROWS" };

                }
            }
        }

        /// <summary>
        /// Get PO Lists
        /// </summary>
        public async Task<List<ReceiveInventoryList>> GetPOList(GetPOListRequest request)
        {
            var retList = new List<ReceiveInventoryList>();
            try
            {
                // Returns the non-deleted lines of one PO for one company, ordered by ID, which is
                // insertion order, across all warehouses.
                retList = await _context.WelnorexQuantity.Where(quan => quan.IsDeleted == false && quan.CompanyID == request.CompanyID && quan.PONumber == request.POnumber)
                    .OrderBy(quan => quan.ID).Select(quan =>
                    new ReceiveInventoryList
                    {
                        ID = quan.ID,
                        SKU = quan.SKU,
                        Quantity = quan.Quantity,
                        ProductID = quan.ProductID,
                        QWeight = quan.QWeight,
                        WeightUnit = quan.WeightUnit,
                        QLength = quan.QLength,
                        QWidth = quan.QWidth,
                        QDepth = quan.QDepth,
                        DimensionUnit = quan.DimensionUnit,
                    }).ToListAsync();
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed query looks the same to the caller as a PO
                // with no lines.
                _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");

            }
            // Never null: the list starts empty and is replaced only when the query succeeds.
            return retList;
        }

        /// <summary>
        /// Delete Quantity 
        /// </summary>
        public async Task<QuantityResponse> DeleteQuantityByID(int Id)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // SingleOrDefaultAsync throws if more than one non-deleted row has this ID;
                    // the catch block turns that into EXCEPTION_DELETE_QUANTITY.
                    var Quant = await _context.WelnorexQuantity.SingleOrDefaultAsync(s => s.ID == Id && s.IsDeleted == false);

                    if (Quant == null)
                    {
                        _logger.Log(LogLevel.Error,
                            $"Quantity not exist. {Environment.NewLine} Request: {Id} IP Address: {_commSvc.GetIp().Result}");
                        return new QuantityResponse
                        { Success = false, ErrorMessage = "Quantity Not Exist.", ErrorCode = "QUANTITY_NOT_EXIST" };

                    }

                    // Only IsDeleted is set; IsActive stays as it was.
                    Quant.IsDeleted = true;
                    _context.WelnorexQuantity.Update(Quant);
                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();

                    // Runs after the commit. If this was the SKU's last posting in that warehouse,
                    // CurrentQuantity soft-deletes the summary row.
                    var quanCurrent = await CurrentQuantity(Quant);

                    // The success response also sets ErrorCode, to QUANTITY_DELETE_SUCCESS, and
                    // builds its message from the row's SKU and PONumber.
                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", Message = "SKU '" + Quant.SKU + "' deleted successfully from PO #" + Quant.PONumber + "!",
                        ErrorCode = "QUANTITY_DELETE_SUCCESS" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse
                    { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_DELETE_QUANTITY" };
                }
            }

        }

        /// <summary>
        /// Update Inventory
        /// </summary>
        public async Task<QuantityResponse> UpdateInventoryQuantity(ReceiveInventoryList request)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Edits a PO line by its ID. Only quantity, weight and dimension fields
                    // change; the SKU, warehouse and PO stay as they were.
                    var UpdateQuan = await _context.WelnorexQuantity.FirstOrDefaultAsync(w => w.ID == request.ID && w.IsDeleted == false);

                    // If the ID is missing or already deleted, nothing is written, the transaction
                    // is disposed without a commit, and the same success response is returned.
                    if (UpdateQuan != null)
                    {
                        UpdateQuan.Quantity = request.Quantity;
                        UpdateQuan.QWeight = request.QWeight;
                        UpdateQuan.WeightUnit = request.WeightUnit;
                        UpdateQuan.QLength = request.QLength;
                        UpdateQuan.QWidth = request.QWidth;
                        UpdateQuan.QDepth = request.QDepth;
                        UpdateQuan.DimensionUnit = request.DimensionUnit;
                        _context.WelnorexQuantity.Update(UpdateQuan);
                        await _context.SaveChangesAsync();
                        await transaction.CommitAsync();
                        var quanCurrent = await CurrentQuantity(UpdateQuan);
                    }

                    return new QuantityResponse
                    { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Row updated!" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_UPDATE_QUANTITY" };
                }
            }
        }

        /// <summary>
        /// Create New Products
        /// </summary>
        public async Task<QuantityAddProdResponse> CreateProduct(CreateProdRequest request)
        {
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // A product counts as a duplicate when a non-deleted product has the same SKU
                    // in the same company.
                    var CheckProduct = await _context.ProductInfo.FirstOrDefaultAsync(f => f.SKU == request.SKU && f.CompanyID == request.CompanyID && f.isDeleted == false);

                    if (CheckProduct != null)
                    {
                        _logger.Log(LogLevel.Error,
                            $"Product already exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                        // The duplicate response still carries the existing product's ID, so a
                        // caller can use it instead of the new one.
                        return new QuantityAddProdResponse
                        { ProductID = CheckProduct.ID, Success = false, ErrorCode = "PRODUCT_ALREADY_EXIST", ErrorMessage = "Product Already exist!", Message = "" };

                    }

                    // Only the SKU, owner, status and insert details are set; every other
                    // ProductInfo field keeps its default.
                    var addProd = new ProductInfo
                    {
                        SKU = request.SKU,
                        isActive = true,
                        isDeleted = false,
                        CompanyID = request.CompanyID,
                        insertedUserID = request.UserID,
                        insertDate = DateTime.UtcNow
                    };

                    await _context.ProductInfo.AddAsync(addProd);
                    // addProd.ID is filled in by this SaveChanges call, which is why the response
                    // reads it afterwards.
                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();
                    // Success sets ErrorCode to PRODUCT_CREATED_FOR_QUANTITY, not to an empty
                    // string.
                    return new QuantityAddProdResponse { ProductID = addProd.ID, Success = true, ErrorCode = "PRODUCT_CREATED_FOR_QUANTITY", ErrorMessage = "", Message = "Product created successfully." };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error,
                        $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                    return new QuantityAddProdResponse { Success = false, ErrorCode = "EXCEPTION_CREATE_PROD_FOR_QUANTITY", ErrorMessage = ex.Message, Message = "" };
                }
            }
        }

        /// <summary>
        /// Current Quantity
        /// </summary>
        public async Task<bool> CurrentQuantity(WelnorexQuantity Quantity)
        {
            try
            {
                // Without an SKU, or with an unsaved posting (ID 0), there is no reliable key for
                // the summary, so the call logs the posting and returns false. A null SKU is not
                // caught by this check.
                if (Quantity.SKU == "" || Quantity.ID == 0)
                {
                    _logger.Log(LogLevel.Error,
                        $"Request: {JsonConvert.SerializeObject(Quantity)} IP Address: {_commSvc.GetIp().Result}");
                    return false;
                }

                // Both counts are row counts, not quantity sums. They match on SKU, warehouse and
                // company only, while the sums further down also require the triggering posting's
                // ProductID.
                int quantity = _context.WelnorexQuantity.Count(c => c.SKU == Quantity.SKU && c.WarehouseID == Quantity.WarehouseID && c.CompanyID == Quantity.CompanyID && c.IsDeleted == false);
                int currentQuantity = _context.WelnorexCurrentQuantity.Count(c => c.SKU == Quantity.SKU && c.WarehouseID == Quantity.WarehouseID && c.CompanyID == Quantity.CompanyID && c.IsDeleted == false);
                // With no postings left but a summary still present, the summary row is
                // soft-deleted and the method ends. Only the first matching summary row is
                // retired.
                if (quantity == 0 && currentQuantity > 0)
                {
                    var currentQuan = await _context.WelnorexCurrentQuantity.FirstOrDefaultAsync(c => c.SKU == Quantity.SKU && c.WarehouseID == Quantity.WarehouseID && c.CompanyID == Quantity.CompanyID && c.IsDeleted == false);
                    if (currentQuan != null)
                    {
                        currentQuan.IsDeleted = true;
                        _context.WelnorexCurrentQuantity.Update(currentQuan);
                        await _context.SaveChangesAsync();
                    }

                    return true;
                }

                // Posting types used below: 1 is the initial stock row, 2 is a credit and 3 is a
                // debit. Only postings with IsFtrQty false count toward stock; future postings are
                // totalled separately.
                if (quantity > 0)
                {
                    int ItemsToShipQty = 0;
                    var FtrQtyCount = 0;
                    var InStockCount = 0;
                    var creditCount = 0;
                    var debitCount = 0;
                    double AvgStock = 0;
                    double AvgCredit = 0;
                    double AvgDebit = 0;
                    double CalUnitCost = 0;
                    // IDs of this company's active, not-deleted orders from the same warehouse
                    // that have not shipped yet.
                    var shippedorder = _context.WelnoRexOrders.Where(x => x.ShipmentStatusID == OrderShipmentStatus.notshipped
                                                                   && x.CompanyId == Quantity.CompanyID
                                                                   && x.WarehouseId == Quantity.WarehouseID
                                                                   && x.isActive == true
                                                                   && x.isDeleted == false).Select(x => x.ID).ToList();
                    // Order items are linked to the SKU by ItemName. The sum of their quantities
                    // is the amount still committed to unshipped orders; with no matches it is 0.
                    ItemsToShipQty = _context.OrderItems.Where(w => shippedorder.Contains(w.WelnoRexOrderID)
                                                                                 && w.CompanyId == Quantity.CompanyID
                                                                                 && w.ItemName == Quantity.SKU
                                                                                 && w.isDeleted == false).Sum(s => s.Quantity);

                    // Future quantity is the sum of postings dated after now that are still
                    // flagged as future. Because IsFtrQty is set only when a posting is saved or
                    // updated, a posting whose date has passed since then counts in neither stock
                    // nor future quantity until it is saved again.
                    FtrQtyCount = _context.WelnorexQuantity.Where(w => w.CompanyID == Quantity.CompanyID
                                                                    && w.WarehouseID == Quantity.WarehouseID
                                                                    && w.PostDate > DateTime.UtcNow
                                                                    && w.SKU == Quantity.SKU
                                                                    && w.ProductID == Quantity.ProductID
                                                                    && w.IsDeleted == false
                                                                    && w.IsFtrQty == true)
                                                                    .Sum(s => s.Quantity);
                    var initQuan = new WelnorexQuantity();
                    // Only the latest non-future initial posting (highest ID) counts as the
                    // starting stock; older type-1 rows are ignored.
                    initQuan = _context.WelnorexQuantity.Where(w => w.CompanyID == Quantity.CompanyID
                                                               && w.WarehouseID == Quantity.WarehouseID
                                                               && w.PostTypeID == 1
                                                               && w.SKU == Quantity.SKU
                                                               && w.ProductID == Quantity.ProductID
                                                               && w.IsDeleted == false
                                                               && w.IsFtrQty == false).OrderByDescending(p => p.ID)
                                                              .FirstOrDefault();
                    // AvgStock holds the starting stock's total value. For example, 100 units at 1
                    // give 100; with no initial row both figures stay 0.
                    if (initQuan != null)
                    {
                        InStockCount = initQuan.Quantity;
                        AvgStock = initQuan.Quantity * initQuan.UnitPrice;
                    }
                    // Average over no rows would throw, so these sums run only when at least one
                    // non-future credit exists.
                    if (_context.WelnorexQuantity.Any(w => w.CompanyID == Quantity.CompanyID
                                                          && w.WarehouseID == Quantity.WarehouseID
                                                          && w.PostTypeID == 2
                                                          && w.SKU == Quantity.SKU
                                                          && w.ProductID == Quantity.ProductID
                                                          && w.IsDeleted == false
                                                          && w.IsFtrQty == false))
                    {
                        creditCount = _context.WelnorexQuantity.Where(w => w.CompanyID == Quantity.CompanyID
                                                                         && w.WarehouseID == Quantity.WarehouseID
                                                                         && w.PostTypeID == 2
                                                                         && w.SKU == Quantity.SKU
                                                                         && w.ProductID == Quantity.ProductID
                                                                         && w.IsDeleted == false
                                                                         && w.IsFtrQty == false)
                                                                         .Sum(s => s.Quantity);
                        // The credit value is the plain mean of the credit unit prices times the
                        // total credit quantity. For example, credits of 10 at 2 and 30 at 4 give
                        // a mean of 3 and a value of 3 × 40 = 120.
                        AvgCredit = _context.WelnorexQuantity.Where(w => w.CompanyID == Quantity.CompanyID
                                                                       && w.WarehouseID == Quantity.WarehouseID
                                                                       && w.PostTypeID == 2
                                                                       && w.SKU == Quantity.SKU
                                                                       && w.ProductID == Quantity.ProductID
                                                                       && w.IsDeleted == false
                                                                       && w.IsFtrQty == false)
                                                                       .Average(s => s.UnitPrice);
                        AvgCredit = AvgCredit * creditCount;
                    }
                    // Debits follow the same pattern as credits, with the same Any check to guard
                    // Average against an empty set.
                    if (_context.WelnorexQuantity.Any(w => w.CompanyID == Quantity.CompanyID
                                                          && w.WarehouseID == Quantity.WarehouseID
                                                          && w.PostTypeID == 3
                                                          && w.SKU == Quantity.SKU
                                                          && w.ProductID == Quantity.ProductID
                                                          && w.IsDeleted == false
                                                          && w.IsFtrQty == false))
                    {
                        debitCount = _context.WelnorexQuantity.Where(w => w.CompanyID == Quantity.CompanyID
                                                                        && w.WarehouseID == Quantity.WarehouseID
                                                                        && w.PostTypeID == 3
                                                                        && w.SKU == Quantity.SKU
                                                                        && w.ProductID == Quantity.ProductID
                                                                        && w.IsDeleted == false
                                                                        && w.IsFtrQty == false)
                                                                        .Sum(s => s.Quantity);
                        AvgDebit = _context.WelnorexQuantity.Where(w => w.CompanyID == Quantity.CompanyID
                                                                      && w.WarehouseID == Quantity.WarehouseID
                                                                      && w.PostTypeID == 3
                                                                      && w.SKU == Quantity.SKU
                                                                      && w.ProductID == Quantity.ProductID
                                                                      && w.IsDeleted == false
                                                                      && w.IsFtrQty == false)
                                                                      .Average(s => s.UnitPrice);
                        // For example, debits totalling 25 units at 2 give a value of 50.
                        AvgDebit = AvgDebit * debitCount;
                    }

                    // An existing summary is updated whatever the triggering posting's date; a new
                    // one is created only by a posting dated now or earlier.
                    if (_context.WelnorexCurrentQuantity.Any(a => a.IsDeleted == false && a.SKU == Quantity.SKU && a.CompanyID == Quantity.CompanyID && a.WarehouseID == Quantity.WarehouseID))
                    {
                        var currentQtyRow = await _context.WelnorexCurrentQuantity.FirstOrDefaultAsync(a => a.IsDeleted == false && a.SKU == Quantity.SKU && a.CompanyID == Quantity.CompanyID && a.WarehouseID == Quantity.WarehouseID);
                        currentQtyRow.InStockCount = InStockCount;
                        currentQtyRow.CreditCount = creditCount;
                        currentQtyRow.DebitCount = debitCount;
                        // On hand = starting stock + credits − debits. For example, 100 + 40 − 25
                        // = 115.
                        var hastQty = InStockCount + creditCount - debitCount;
                        currentQtyRow.QtyOnHand = hastQty;
                        // A positive reservation is also subtracted. For example, with 115 on
                        // hand, 5 reserved and 10 to ship, 100 are available; with nothing
                        // reserved, 105 are.
                        if (currentQtyRow.QtyReserved > 0)
                        {
                            currentQtyRow.QtyAvailable = hastQty - currentQtyRow.QtyReserved - ItemsToShipQty;
                        }
                        else
                        {
                            currentQtyRow.QtyAvailable = hastQty - ItemsToShipQty;
                        }

                        // Unit cost is the net value divided by the units on hand, and only when
                        // on hand is positive; otherwise it stays 0. For example, (100 + 120 − 50)
                        // / 115 ≈ 1.478.
                        if (InStockCount + creditCount - debitCount > 0)
                        {
                            CalUnitCost = (AvgStock + AvgCredit - AvgDebit) / (InStockCount + creditCount - debitCount);
                        }
                        currentQtyRow.UnitCost = CalUnitCost;
                        // Total cost is the unit cost times the units on hand, so it is 0 whenever
                        // on hand is zero or negative.
                        currentQtyRow.TotalCost = CalUnitCost * (InStockCount + creditCount - debitCount);

                        // Future quantity and quantity to ship are refreshed on every update of an
                        // existing summary.
                        currentQtyRow.FutureQuantity = FtrQtyCount;
                        currentQtyRow.QtyToShip = ItemsToShipQty;
                        _context.WelnorexCurrentQuantity.Update(currentQtyRow);
                        await _context.SaveChangesAsync();
                    }
                    else
                    {
                        // A new summary is created only when the triggering posting is dated now
                        // or earlier. A posting dated later creates nothing, and the method still
                        // returns true.
                        if (Quantity.PostDate <= DateTime.UtcNow)
                        {
                            // Unlike the update branch, cost is divided whenever on hand is not
                            // zero, so a negative on-hand figure also produces a unit cost.
                            if (InStockCount + creditCount - debitCount != 0)
                            {
                                CalUnitCost = (AvgStock + AvgCredit - AvgDebit) / (InStockCount + creditCount - debitCount);
                            }
                            var onHandQty = InStockCount + creditCount - debitCount; ;
                            // A new summary starts with available equal to on hand, and with
                            // reserved, to-ship and future quantities all at 0. The to-ship and
                            // future totals computed above are only applied when a later call
                            // updates this row.
                            var curentQuan = new WelnorexCurrentQuantity
                            {
                                QuantityID = Quantity.ID,
                                CompanyID = Quantity.CompanyID,
                                UserID = Quantity.UserID,
                                WarehouseID = Quantity.WarehouseID,
                                SKU = Quantity.SKU,
                                ProductID = Quantity.ProductID,
                                UnitCost = CalUnitCost,
                                TotalCost = CalUnitCost * onHandQty,
                                InStockCount = InStockCount,
                                CreditCount = creditCount,
                                DebitCount = debitCount,
                                QtyOnHand = onHandQty,
                                QtyAvailable = onHandQty,
                                QtyReserved = 0,
                                QtyToShip = 0,
                                FutureQuantity = 0,
                                IsActive = true,
                                IsDeleted = false,
                            };

                            await _context.WelnorexCurrentQuantity.AddAsync(curentQuan);
                            await _context.SaveChangesAsync();
                        }
                    }

                    // True here means the recalculation ran, including the case where a
                    // future-dated posting created no summary.
                    return true;
                }
                else
                {
                    // Reached when the SKU has no postings and no summary row; the posting is
                    // logged and false is returned.
                    _logger.Log(LogLevel.Error,
                        $"Request: {JsonConvert.SerializeObject(Quantity)} IP Address: {_commSvc.GetIp().Result}");
                    return false;

                }

            }
            catch (Exception Ex)
            {
                _logger.Log(LogLevel.Error,
                    $"Exception: {Ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(Quantity)} IP Address: {_commSvc.GetIp().Result}");
                // Errors are logged and reported as false rather than thrown, so callers that
                // ignore the result never notice a failed summary update.
                return false;
            }
        }

        /// <summary>
        /// Passes ten request fields to the WelnorexQuantity stored procedure and returns its rows
        /// as SelectWelnorexQuantity entities. Exceptions propagate to the caller, and the list
        /// created first is never returned.
        /// </summary>
        public async Task<List<SelectWelnorexQuantity>> SearchWelnorexQuantity(SearchWelnorexQuantiyRequest request)
        {
            List<SelectWelnorexQuantity> list = new List<SelectWelnorexQuantity>();
            try
            {
                // The parameter names in this text must match those of the MySqlParameter objects
                // below, because FromSqlRaw binds them by name.
                string sqlQueryText = "CALL WelnorexQuantity (@prmCompanyId ,@prmWarehouseID,@prmSKU, @prmPONumber, @prmPostDate, @prmPostTypeID, @prmQuantity, @prmUnitPrice, @prmComments, @prmPostID)";
                MySqlConnector.MySqlParameter prmCompanyId = new MySqlConnector.MySqlParameter("@prmCompanyId", request.CompanyID);
                MySqlConnector.MySqlParameter prmWarehouseID = new MySqlConnector.MySqlParameter("@prmWarehouseID", request.WarehouseID);
                MySqlConnector.MySqlParameter prmSKU = new MySqlConnector.MySqlParameter("@prmSKU", request.SKU);
                MySqlConnector.MySqlParameter prmPONumber = new MySqlConnector.MySqlParameter("@prmPONumber", request.PONumber);
                MySqlConnector.MySqlParameter prmPostDate = new MySqlConnector.MySqlParameter("@prmPostDate", request.PostDate);
                MySqlConnector.MySqlParameter prmPostTypeID = new MySqlConnector.MySqlParameter("@prmPostTypeID", request.PostTypeID);
                MySqlConnector.MySqlParameter prmQuantity = new MySqlConnector.MySqlParameter("@prmQuantity", request.Quantity);
                MySqlConnector.MySqlParameter prmUnitPrice = new MySqlConnector.MySqlParameter("@prmUnitPrice", request.UnitPrice);
                MySqlConnector.MySqlParameter prmComments = new MySqlConnector.MySqlParameter("@prmComments", request.Comments);
                MySqlConnector.MySqlParameter prmPostID = new MySqlConnector.MySqlParameter("@prmPostID", request.PostID);
                var result = await _context.SelectWelnorexQuantity.FromSqlRaw(sqlQueryText, prmCompanyId, prmWarehouseID, prmSKU, prmPONumber, prmPostDate, prmPostTypeID, prmQuantity, prmUnitPrice, prmComments, prmPostID).ToListAsync();
                return result;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, like the other stored-procedure readers.
                throw;
            }
        }
    }
}
