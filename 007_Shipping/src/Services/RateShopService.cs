/*
 * Creates, reads, updates, soft-deletes and lists rate shops, each with its child rows of
 * weight-banded shipping methods, through an Entity Framework context. Add and update run their
 * writes inside one database transaction and roll it back on any exception. Both deletes only flip
 * the isDeleted and isActive flags and save once. Ship profile ids arrive as a list on each
 * request row, are stored as a comma-joined string, and are split back into integers on read.
 * Failures inside each try block are logged with the caller IP from the common service and
 * returned as an unsuccessful response, or as null for the list.
 */
using EasyPost;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using MySqlConnector;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Shipping.Services
{
    public class RateShopService : IRateShop
    {
        private readonly ShipmentContext _context;
        /// <summary>
        /// Log entries from this service are written under the WelnorexOrderService logger
        /// category, not under RateShopService.
        /// </summary>
        private readonly ILogger<WelnorexOrderService> _logger;
        private readonly ICommonService _commSvc;
        public RateShopService(ShipmentContext context, IConfiguration configuration, ILogger<WelnorexOrderService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }
        /// <summary>
        /// Inserts the header, saves it, then inserts every request row pointing at the header's
        /// stored Id. Both saves share one transaction, so a failure on the child rows also removes
        /// the header.
        /// </summary>
        public async Task<WelnorexRateShopResponse> AddRateShop(WelnorexRateShopRequest mod)
        {
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    List<RateShopShippingMethod> Itemlist = new List<RateShopShippingMethod>();
                    WelnorexRateShop AddRateShop = new WelnorexRateShop
                    {
                        Id = mod.Id,
                        Name = mod.Name,
                        DestinationRegionId = mod.DestinationRegionId,
                        CompanyId = mod.CompanyId,
                        Description = mod.Description,
                        MaxDeliveryDays = mod.MaxDeliveryDays,
                        UserId = mod.UserId,
                        insertedBy = mod.insertedBy,
                        insertedUserID = mod.insertedUserID,
                        insertDate = DateTime.UtcNow,
                        isActive = true,
                        isDeleted = false
                    };
                    await _context.WelnorexRateShop.AddAsync(AddRateShop);
                    // This first save has to come before the loop, because after it AddRateShop.Id
                    // holds the stored key that each child row copies into WelnorexRateShopId.
                    var rs = await _context.SaveChangesAsync();
                    // A null RateShopShipping or ShipProfileIds throws here, and the catch block
                    // rolls back the header insert.
                    foreach (var item in mod.RateShopShipping)
                    {
                        // Duplicates are dropped in first-seen order before joining:
                        // ShipProfileIds [3, 5, 3] becomes "3,5". The result is also written back
                        // onto the request item, so a later log of the request shows it.
                        item.ShipProfileId = string.Join(",", item.ShipProfileIds.Select(x => x).ToArray().Distinct().ToList());
                        // UserId and CompanyID come from the saved header, not from the row, so
                        // every child row belongs to the header's company.
                        Itemlist.Add(new RateShopShippingMethod
                        {
                            WelnorexRateShopId = AddRateShop.Id,
                            UserId = AddRateShop.UserId,
                            CompanyID = AddRateShop.CompanyId,
                            SeqNo = item.SeqNo,
                            WeightLimitFrom = item.WeightLimitFrom,
                            WeightLimitTo = item.WeightLimitTo,
                            WeightUnitId = item.WeightUnitId,
                            ShipProfileId = item.ShipProfileId,
                            ShipMethodId = item.ShipMethodId,
                            Length = item.Length,
                            Width = item.Width,
                            Depth = item.Depth,
                            insertedUserID = item.insertedUserID,
                            insertDate = DateTime.UtcNow,
                            insertedBy = item.insertedBy,
                            isActive = true,
                            isDeleted = false
                        });
                    }
                    await _context.RateShopShippingMethod.AddRangeAsync(Itemlist);
                    var res = await _context.SaveChangesAsync();
                    await transaction.CommitAsync();
                    return new WelnorexRateShopResponse { Success = true, ErrorMessage = "", Message = "Rateshop added successfully.", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    // The rollback runs before logging. GetIp().Result blocks the thread until the
                    // IP lookup finishes.
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new WelnorexRateShopResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "ADD_RS_EXC" };
                }
            }
        }
        /// <summary>
        /// Returns the header only if it is active, not deleted and in the given company. RS008
        /// means no such header. Its child rows are filtered only by isDeleted and the rate shop
        /// id, so inactive rows are still returned.
        /// </summary>
        public async Task<GetRateShopResponse> GetRateShopByID(int id, int companyid)
        {
            List<int> idss = new List<int>();
            GetRateShopResponse getRateshop = new GetRateShopResponse();
            try
            {
                getRateshop.RateShop = await _context.WelnorexRateShop.Where(w => w.isActive == true && w.isDeleted == false && w.Id == id && w.CompanyId == companyid).FirstOrDefaultAsync();
                if (getRateshop.RateShop != null)
                {
                    getRateshop.RateShop.RateShopShipping = await _context.RateShopShippingMethod.Where(w => w.isDeleted == false && w.WelnorexRateShopId == id).ToListAsync();
                    getRateshop.RateShop.RateShopShipping.ForEach(x =>
                    {
                        // A fresh list for each row keeps rows from sharing one list. Reusing a
                        // single list would give every row the combined ids of all rows.
                        idss = new List<int>();
                        // Reverses the join done on save: "3,5" becomes [3, 5]. A null string
                        // throws a NullReferenceException. An empty string or a non-numeric piece
                        // throws a FormatException. The catch below turns either one into
                        // GET_RS_ID_EXC.
                        x.ShipProfileId.Split(',').ToList().ForEach(y => { idss.Add(int.Parse(y)); });
                        x.ShipProfileIds = idss;
                    });
                    getRateshop.Success = true;
                    getRateshop.Message = "Get RateShop Successfully.";
                }
                else
                {
                    _logger.LogError($"RateShop not exist. {Environment.NewLine} OrderId: {id} IP Address: {_commSvc.GetIp().Result}");
                    getRateshop.ErrorCode = "RS008";
                    getRateshop.Success = false;
                    getRateshop.Message = "RateShop does not exist.";
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} OrderId: {JsonConvert.SerializeObject(id)} IP Address: {_commSvc.GetIp().Result}");
                return new GetRateShopResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "GET_RS_ID_EXC", Message = "" };
            }
            return getRateshop;
        }
        /// <summary>
        /// Checks run in a fixed order, each returning early: header missing or deleted gives
        /// RS004, the request's isActive not true gives RS005, no rows gives RS006, and a row id
        /// outside this rate shop gives RS007. Nothing is saved before SaveChangesAsync, so an
        /// early return leaves the database unchanged.
        /// </summary>
        public async Task<WelnorexRateShopResponse> UpdateRateShop(UpdateRateShopRequest mod)
        {
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // The lookup ignores isActive. RS005 tests the flag on the request, not on the
                    // stored header.
                    WelnorexRateShop getRS = await _context.WelnorexRateShop.FirstOrDefaultAsync(o => o.Id == mod.Id && o.CompanyId == mod.CompanyId);
                    if (getRS == null || getRS.isDeleted == true)
                    {
                        _logger.LogError($"Rateshop does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnorexRateShopResponse { Success = false, ErrorMessage = "Rateshop does not exist.", ErrorCode = "RS004", Message = "" };
                    }
                    if (mod.isActive != true)
                    {
                        _logger.LogError($"RateShop is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnorexRateShopResponse { Success = false, ErrorMessage = "RateShop is not active.", ErrorCode = "RS005", Message = "" };
                    }
                    if (mod.RateShopShipping.Count < 1)
                    {
                        _logger.LogError($"One Ship Rate is required for welnorex Shipping method. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnorexRateShopResponse { Success = false, ErrorMessage = "One Ship Rate is required for welnorex Shipping method.", ErrorCode = "RS006" };
                    }
                    getRS.Name = mod.Name;
                    getRS.UserId = mod.UserId;
                    getRS.CompanyId = mod.CompanyId;
                    getRS.DestinationRegionId = mod.DestinationRegionId;
                    getRS.Description = mod.Description;
                    getRS.MaxDeliveryDays = mod.MaxDeliveryDays;
                    getRS.updateUserID = mod.updateUserID;
                    getRS.updateDate = DateTime.UtcNow;
                    // This only marks the tracked header as modified. It is written together with
                    // the child rows in the single save below.
                    _context.WelnorexRateShop.Update(getRS);

                    List<RateShopShippingMethod> lstRS = new List<RateShopShippingMethod>();
                    List<RateShopShippingMethod> lstRSU = new List<RateShopShippingMethod>();
                    foreach (var item in mod.RateShopShipping)
                    {
                        RateShopShippingMethod RS = new RateShopShippingMethod();
                        // Rows with a positive Id replace existing rows. Rows with Id 0 or less
                        // are inserted as new rows.
                        if (item.Id > 0)
                        {
                            // The match needs both the row id and this rate shop's id, so a row id
                            // from another rate shop is refused. isDeleted is not checked, so a
                            // soft-deleted row passes and is restored by isDeleted = false below.
                            if (!await _context.RateShopShippingMethod.AnyAsync(m => m.Id == item.Id && m.WelnorexRateShopId == mod.Id))
                                return new WelnorexRateShopResponse { Success = false, ErrorMessage = "Rate shop shipping method does not exist.", ErrorCode = "RS007", Message = "" };
                            item.ShipProfileId = string.Join(",", item.ShipProfileIds.Select(x => x).ToArray().Distinct().ToList());
                            RS.Id = item.Id;
                            RS.WelnorexRateShopId = mod.Id;
                            RS.UserId = mod.UserId;
                            RS.CompanyID = mod.CompanyId;
                            RS.SeqNo = item.SeqNo;
                            RS.WeightLimitFrom = item.WeightLimitFrom;
                            RS.WeightLimitTo = item.WeightLimitTo;
                            RS.ShipMethodId = item.ShipMethodId;
                            RS.WeightUnitId = item.WeightUnitId;
                            RS.ShipProfileId = item.ShipProfileId;
                            RS.Length = item.Length;
                            RS.Width = item.Width;
                            RS.Depth = item.Depth;
                            RS.isDeleted = false;
                            // Audit dates and user ids are copied from the request row, not set on
                            // the server, so they keep whatever values the client sends back.
                            RS.insertDate = item.insertDate;
                            RS.updateUserID = item.updateUserID;
                            RS.updateDate = item.updateDate;
                            RS.insertDate = item.insertDate;
                            RS.insertedUserID = item.insertedUserID;
                            RS.insertedBy = mod.insertedBy;
                            lstRSU.Add(RS);
                        }
                        else
                        {
                            RS.WelnorexRateShopId = mod.Id;
                            RS.UserId = mod.UserId;
                            RS.CompanyID = mod.CompanyId;
                            RS.SeqNo = item.SeqNo;
                            RS.WeightLimitFrom = item.WeightLimitFrom;
                            RS.WeightLimitTo = item.WeightLimitTo;
                            RS.ShipMethodId = item.ShipMethodId;
                            RS.WeightUnitId = item.WeightUnitId;
                            // Same de-duplicated join as for updated rows, but the request item
                            // itself is left unchanged.
                            RS.ShipProfileId = string.Join(",", item.ShipProfileIds.Distinct());
                            RS.Length = item.Length;
                            RS.Width = item.Width;
                            RS.Depth = item.Depth;
                            RS.isDeleted = false;
                            lstRS.Add(RS);
                        }
                    }
                    // UpdateRange attaches each detached row as fully modified, so every column is
                    // overwritten from RS. Properties not set above go to their defaults. Stored
                    // rows missing from the request are neither changed nor deleted.
                    _context.RateShopShippingMethod.UpdateRange(lstRSU);
                    await _context.RateShopShippingMethod.AddRangeAsync(lstRS);
                    // One save writes the header, updated rows and new rows together. It is then
                    // committed in the transaction.
                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();
                    return new WelnorexRateShopResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "RateShop updated successfully." };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new WelnorexRateShopResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "UPDATE_RS_EXC" };
                }
            }
        }
        /// <summary>
        /// Soft-deletes an active header of the given company and all its non-deleted rows of that
        /// company. The header and rows are loaded with tracking, so setting their flags is enough,
        /// and one SaveChangesAsync writes them all.
        /// </summary>
        public async Task<BulkDeleteResponse> DeleteRateShopByID(int id, int companyid)
        {
            // GetRateShopResponse serves only as a holder for the loaded entities. The caller
            // always receives a BulkDeleteResponse.
            GetRateShopResponse delRS = new GetRateShopResponse();
            try
            {
                delRS.RateShop = await _context.WelnorexRateShop.Where(w => w.isActive == true && w.isDeleted == false && w.Id == id && w.CompanyId == companyid).FirstOrDefaultAsync();
                if (delRS.RateShop != null)
                {
                    delRS.RateShop.RateShopShipping = await _context.RateShopShippingMethod.Where(w => w.isDeleted == false && w.WelnorexRateShopId == id && w.CompanyID == companyid).ToListAsync();
                    delRS.RateShop.RateShopShipping.ForEach(x =>
                    {
                        x.isDeleted = true;
                        x.isActive = false;
                    });
                }
                else
                {
                    _logger.LogError($"RateShop not exist. {Environment.NewLine} OrderId: {id} IP Address: {_commSvc.GetIp().Result}");
                    delRS.ErrorCode = "RS008";
                    delRS.Success = false;
                    delRS.Message = "RateShop does not exist.";
                    // Not-found returns code RS008 with Success false. Nothing is written.
                    return new BulkDeleteResponse { Success = false, ErrorMessage = "", ErrorCode = delRS.ErrorCode, Message = delRS.Message };
                }
                delRS.RateShop.isDeleted = true;
                delRS.RateShop.isActive = false;
                _context.WelnorexRateShop.Update(delRS.RateShop);
                await _context.SaveChangesAsync();
                // Success is returned only after the save finishes. A database error goes to the
                // catch block, which returns an empty ErrorCode and the exception message.
                return new BulkDeleteResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Rate shop deleted successfully." };
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new BulkDeleteResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "", Message = "" };
            }
        }
        /// <summary>
        /// Soft-deletes a single shipping-method row by its own id and company, whatever rate shop
        /// it belongs to. The query runs synchronously, and the header is left alone.
        /// </summary>
        public async Task<BulkDeleteResponse> DeleteRateShopMethod(int id, int companyid)
        {
            RateShopShippingMethod getRS = new RateShopShippingMethod();
            try
            {
                getRS = _context.RateShopShippingMethod.Where(w => w.isDeleted == false && w.Id == id && w.CompanyID == companyid).FirstOrDefault();
                if (getRS != null)
                {
                    getRS.isDeleted = true;
                    getRS.isActive = false;
                }
                else
                {
                    _logger.LogError($"RateShop not exist. {Environment.NewLine}" + $" IP Address: {_commSvc.GetIp().Result}");
                    // A missing or already deleted row gives Success false with an empty
                    // ErrorCode, so callers can only tell the cases apart by Message.
                    return new BulkDeleteResponse { Success = false, ErrorMessage = "", ErrorCode = "", Message = "RateShop not exist." };
                }
                // The row is already tracked from the query, so Update only confirms its modified
                // state before the save.
                _context.RateShopShippingMethod.Update(getRS);
                await _context.SaveChangesAsync();
                return new BulkDeleteResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Rate shop deleted successfully." };
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new BulkDeleteResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "", Message = "" };
            }
        }

        /// <summary>
        /// Runs the GetAllRateShops stored procedure on the context's own connection through plain
        /// ADO.NET and maps each returned row by column name.
        /// </summary>
        public async Task<List<SelectWelnorexRateShop>> GetRateShopList(int CompanyID)
        {
            // The IP is fetched before the try block so the exception log can include it. A
            // failure here is not caught by this method.
            string IPAddress = _commSvc.GetIp().Result;
            List<SelectWelnorexRateShop> selectWelnorexRateShop = new List<SelectWelnorexRateShop>();
            try
            {
                MySqlParameter[] param = new MySqlParameter[]
                {
                    new MySqlParameter
                    {
                        ParameterName = "@CompanyId",
                        DbType = DbType.String,
                        Value = CompanyID
                    }
                };
                using (var command = _context.Database.GetDbConnection())
                {
                    var cmd = command.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "GetAllRateShops";
                    cmd.Connection = command;
                    cmd.Parameters.AddRange(param);
                    // The connection is opened explicitly because a command created from the
                    // context's connection does not open it itself.
                    command.Open();
                    var reader = cmd.ExecuteReader();
                    // Convert.ToInt32 on a NULL column reads an empty string and throws a
                    // FormatException, which ends the loop and goes to the catch block.
                    while (reader.Read())
                    {
                        selectWelnorexRateShop.Add(new SelectWelnorexRateShop()
                        {
                            Id = Convert.ToInt32(reader["Id"].ToString()),
                            Name = reader["Name"].ToString(),
                            MaxDeliveryDays = Convert.ToInt32(reader["MaxDeliveryDays"].ToString()),
                            UserId = Convert.ToInt32(reader["UserId"].ToString()),
                            DestinationRegion = reader["DestinationRegion"].ToString(),
                            CompanyId = Convert.ToInt32(reader["CompanyId"].ToString()),
                            Description = reader["Description"].ToString()
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // On any error the caller gets null, not an empty list, and rows read before the
                // failure are discarded. Callers need to check for null.
                selectWelnorexRateShop = null;
                _logger.LogError($"Exception occurred against Compand Id: {CompanyID}, IP Address: {IPAddress} {Environment.NewLine} Exception: {ex.GetBaseException().Message}");
            }
            return selectWelnorexRateShop;
        }
    }
}
