/*
 * Manages item-to-SKU mapping records per company through the injected EF Core context, and
 * deletes them only by setting a flag, never by removing rows. Add and update both require an
 * undeleted product row with the same SKU and company before they write a mapping, and they stamp
 * audit dates in UTC. Reads by company skip flagged-deleted rows, while the search hands its
 * filtering to a stored procedure. Most methods catch exceptions and return a response with
 * Success, an error code and the exception message, logging the serialized request and the caller
 * IP from the common service; the search rethrows instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Shipping.Models;
using Shipping.Interfaces;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Shipping.Services
{
    public class ItemMappingService : IItemMapping
    {
        /// <summary>
        /// Shared change tracker: entities loaded by one call stay tracked, and every write goes
        /// out through its SaveChanges.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<ItemMappingService> _logger;
        /// <summary>
        /// Used here only to fetch the caller IP that is appended to each error log line.
        /// </summary>
        private readonly ICommonService _commSvc;
        public ItemMappingService(ShipmentContext context, ILogger<ItemMappingService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }


        /// <summary>
        /// Checks the required fields, then checks the product exists, then inserts a new active
        /// mapping; every failure path returns error code IM0006, including the exception path.
        /// </summary>
        public async Task<Responses.WelnorexItemMappingResponse> AddItemMapping(Requests.WelnorexItemMappingRequest mod)
        {
            bool duplicateFound = false;

            try
            {
                // Null or empty SKU or item name is rejected before any database query; CompanyId
                // is not checked, so a zero value simply fails the product lookup below.
                if (string.IsNullOrEmpty(mod.ProductSKU) || string.IsNullOrEmpty(mod.ItemName))
                {
                    _logger.Log(LogLevel.Error, $"Product SKU and Item name is required. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "Product SKU and Item name is required.",
                        ErrorCode = "IM0006"
                    };
                }

                // Check if Product SKU exists in Product_Info table
                duplicateFound = _context.ProductInfo.Any(p => p.SKU == mod.ProductSKU && p.CompanyID == mod.CompanyId && p.isDeleted == false);

                if (!duplicateFound) // If not found in Product_Info, return an error
                {
                    _logger.Log(LogLevel.Error, $"Product {mod.ProductSKU} not found. Please create product first. {Environment.NewLine} Request: {JsonConvert.SerializeObject(JsonConvert.SerializeObject(mod))} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = $"Product '{mod.ProductSKU}' not found. Please create product first.",
                        ErrorCode = "IM0006"
                    };
                }

                // No lookup for an existing mapping with the same SKU and company is made, so
                // repeated calls with the same request insert further rows.
                var welnorexRule = new WelnorexItemMapping
                {
                    ProductSKU = mod.ProductSKU,
                    ItemName = mod.ItemName,
                    CompanyId = mod.CompanyId,
                    IsActive = true,
                    IsDeleted = false,
                    InsertDate = DateTime.UtcNow,
                    InsertUserId = mod.InsertUserId,
                    InsertBy = mod.InsertBy
                };
                await _context.WelnorexItemMapping.AddAsync(welnorexRule);

                // SaveChangesAsync returns the number of entity entries written, which is 1 for
                // the single added mapping.
                int inserted = await _context.SaveChangesAsync();
                if (inserted >= 0)
                {
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = true,
                        ErrorMessage = "",
                        ErrorCode = "",
                        Message = "Record has been inserted!"
                    };
                }
                else
                {
                    _logger.Log(LogLevel.Error, $"An error occur during processing.Item Mapping Information is not saved. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "An error occur during processing.Item Mapping Information is not saved.",
                        ErrorCode = "IM0006"
                    };
                }
            }
            catch (Exception exc)
            {
                _logger.Log(LogLevel.Error, $"Exception: {exc.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                return new Responses.WelnorexItemMappingResponse
                {
                    Success = false,
                    ErrorMessage = exc.Message,
                    ErrorCode = "IM0006"
                };
            }

        }

        /// <summary>
        /// Loads the mapping by Id and rejects it if it is missing, flagged deleted or inactive,
        /// checks the product for the requested SKU and company, then overwrites the editable
        /// fields.
        /// </summary>
        public async Task<Responses.WelnorexItemMappingResponse> UpdateItemMapping(Requests.WelnorexItemMappingRequest mod)
        {
            try
            {

                bool duplicateFound = false;

                Models.WelnorexItemMapping getItemMap;

                getItemMap = await _context.WelnorexItemMapping.FirstOrDefaultAsync(p => p.Id == mod.Id);

                // A missing row and a flagged-deleted row share code WH0011, so callers cannot
                // tell the two apart.
                if (getItemMap == null || getItemMap.IsDeleted)
                {
                    _logger.Log(LogLevel.Error, $"Item for mapping does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "Item for mapping does not exist.",
                        ErrorCode = "WH0011",
                        Message = ""
                    };
                }

                // Inactive mappings cannot be edited here, even though the write below would set
                // IsActive back to true.
                if (!getItemMap.IsActive)
                {
                    _logger.Log(LogLevel.Error, $"Item for mapping is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "Item for mapping is not active.",
                        ErrorCode = "WH0012",
                        Message = ""
                    };
                }

                // The check uses the SKU and CompanyId from the request, not the stored ones, so
                // moving a mapping to another company requires the product to exist under that
                // company.
                duplicateFound = _context.ProductInfo.Any(p => p.SKU == mod.ProductSKU && p.CompanyID == mod.CompanyId && p.isDeleted == false);

                if (!duplicateFound) // If not found in Product_Info, return an error
                {
                    _logger.Log(LogLevel.Error, $"Product {mod.ProductSKU} not found. Please create product first. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = $"Product '{mod.ProductSKU}' not found. Please create product first.",
                        ErrorCode = "IM0006"
                    };
                }

                // Only the fields below change; InsertDate, InsertUserId and InsertBy keep their
                // original values, and the edit is recorded in ModifyDate and ModifiedBy.
                getItemMap.ProductSKU = mod.ProductSKU;
                getItemMap.ItemName = mod.ItemName;
                getItemMap.CompanyId = mod.CompanyId;
                getItemMap.IsActive = true;
                getItemMap.IsDeleted = false;
                getItemMap.ModifyDate = DateTime.UtcNow;
                getItemMap.ModifiedBy = mod.ModifiedBy;

                // The entity is already tracked from the query above; Update marks every property
                // as modified, so the save writes all columns and not only the changed ones.
                _context.WelnorexItemMapping.Update(getItemMap);

                await _context.SaveChangesAsync();

                return new Responses.WelnorexItemMappingResponse
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "ItemMapping updated successfully."
                };

            }
            catch (Exception ex)
            {
                // The exception path uses IM0013, unlike the IM0006 and WH codes used for the
                // checks above.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                return new Responses.WelnorexItemMappingResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "IM0013"
                };
            }
        }


        /// <summary>
        /// Returns the company's mappings that are not flagged deleted, inactive ones included,
        /// ordered by Id; the projection runs inside the query, so only the listed columns are
        /// selected.
        /// </summary>
        public async Task<List<SelectItemMapping>> ItemMappingView(int companyID)
        {
            List<Models.SelectItemMapping> itemList = new List<SelectItemMapping>();
            try
            {

                itemList = await _context.WelnorexItemMapping
                .Where(itm => itm.IsDeleted == false && itm.CompanyId == companyID)
                .OrderBy(itm => itm.Id)
                .Select(itm => new SelectItemMapping
                {
                    Id = itm.Id,
                    CompanyId = itm.CompanyId,
                    ProductSKU = itm.ProductSKU,
                    ItemName = itm.ItemName,
                    IsDeleted = itm.IsDeleted,
                    InsertBy = itm.InsertBy,
                    InsertUserId = itm.InsertUserId,
                    InsertDate = itm.InsertDate,
                    IsActive = itm.IsActive,
                    ModifiedBy = itm.ModifiedBy,
                    ModifyDate = itm.ModifyDate
                }).ToListAsync();


            }
            catch (Exception exc)
            {
                // On failure the method returns null rather than an empty list, so callers must
                // treat null as an error and an empty list as no rows.
                itemList = null;
                _logger.Log(LogLevel.Error, $"Exception: {exc.ToString()} {Environment.NewLine} companyID: {companyID} IP Address: {_commSvc.GetIp().Result}");
                return itemList;
            }

            return itemList;
        }

        /// <summary>
        /// Deletes by setting IsDeleted only; a row that is already flagged is found again and
        /// reported as deleted with S0001, and both not-found and exceptions return IMS0000.
        /// </summary>
        public async Task<Responses.WelnorexItemMappingResponse> DeleteItemMappingById(int Id)
        {
            try
            {

                Models.WelnorexItemMapping getItemMap;

                getItemMap = await _context.WelnorexItemMapping.FirstOrDefaultAsync(p => p.Id == Id);

                if (getItemMap == null)
                {
                    _logger.Log(LogLevel.Error, $"Mapped Item does not exist. {Environment.NewLine} Id: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "Mapped Item does not exist.",
                        ErrorCode = "IMS0000",
                        Message = ""
                    };
                }

                getItemMap.IsDeleted = true;
                _context.WelnorexItemMapping.Update(getItemMap);
                await _context.SaveChangesAsync();

                return new Responses.WelnorexItemMappingResponse
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "S0001",
                    Message = "Mapped Item deleted successfully."
                };
            }

            catch (Exception exc)
            {
                _logger.Log(LogLevel.Error, $"Exception: {exc.ToString()} {Environment.NewLine} Id: {Id} IP Address: {_commSvc.GetIp().Result}");
                return new Responses.WelnorexItemMappingResponse
                {
                    Success = false,
                    ErrorMessage = exc.Message,
                    ErrorCode = "IMS0000",
                    Message = ""
                };
            }
        }

        /// <summary>
        /// On success the tracked entity is returned in ItemMapInfo; every failure returns a fresh
        /// response without it.
        /// </summary>
        public async Task<Responses.WelnorexItemMappingResponse> GetItemMappedByID(int Id)
        {
            Responses.WelnorexItemMappingResponse getItemMap = new Responses.WelnorexItemMappingResponse();

            try
            {

                // The lookup filters on Id alone, so a flagged-deleted mapping that is still
                // active is returned with Success true.
                getItemMap.ItemMapInfo = await _context.WelnorexItemMapping.FirstOrDefaultAsync(p => p.Id == Id);

                if (getItemMap.ItemMapInfo == null)
                {
                    _logger.Log(LogLevel.Error, $"Mapped Item does not exist. {Environment.NewLine} Id: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "Mapped Item does not exist.",
                        ErrorCode = "S00000",
                        Message = ""
                    };
                }

                // Inactive rows fail with S00000, the same code used for a missing row and for
                // exceptions.
                if (!getItemMap.ItemMapInfo.IsActive)
                {
                    _logger.Log(LogLevel.Error, $"Mapped Item is not active. {Environment.NewLine} Id: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new Responses.WelnorexItemMappingResponse
                    {
                        Success = false,
                        ErrorMessage = "Mapped Item is not Active.",
                        ErrorCode = "S00000",
                        Message = "Item Weight is not Active."
                    };

                }

                return new Responses.WelnorexItemMappingResponse
                {
                    ItemMapInfo = getItemMap.ItemMapInfo,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "S00001",
                    Message = "Mapped Item get successfully."
                };
            }
            catch (Exception exc)
            {
                _logger.Log(LogLevel.Error, $"Exception: {exc.ToString()} {Environment.NewLine} Id: {Id} IP Address: {_commSvc.GetIp().Result}");
                return new Responses.WelnorexItemMappingResponse
                {
                    Success = false,
                    ErrorMessage = exc.Message,
                    ErrorCode = "S00000",
                    Message = ""
                };
            }
        }

        /// <summary>
        /// For each id, loads the matching row that is not yet flagged, sets IsDeleted and saves at
        /// once, so ids processed before an exception stay deleted.
        /// </summary>
        public async Task<Responses.BulkDeleteResponse> BulkDelete(int[] ids)
        {
            bool success = false;
            int query = 0;
            try
            {

                foreach (var item in ids)
                {
                    // Unknown ids and ids already flagged match no rows, so the save that follows
                    // writes nothing and returns 0.
                    _context.WelnorexItemMapping.Where(p => p.IsDeleted == false && p.Id == item).ToList().ForEach(x => { x.IsDeleted = true; _context.WelnorexItemMapping.Update(x); });
                    // query is overwritten on each pass, so Success depends on the last id only:
                    // for ids [5, 9] where 5 is deleted and 9 is unknown, the final count is 0 and
                    // Success is false; an empty array skips the loop and also gives false.
                    query = _context.SaveChanges();
                }


                if (query > 0)
                {
                    success = true;
                }

                return new Responses.BulkDeleteResponse
                {
                    Success = success,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = ""
                };

            }
            catch (Exception exc)
            {
                _logger.Log(LogLevel.Error, $"Exception: {exc.ToString()} {Environment.NewLine} Ids: {ids} IP Address: {_commSvc.GetIp().Result}");

                return new Responses.BulkDeleteResponse
                {
                    Success = success,
                    ErrorMessage = exc.Message,
                    ErrorCode = "IM_BULK_DLT_EXC",
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Calls the ItemMapping stored procedure with company, SKU and item name passed as bound
        /// parameters and maps its result rows onto SelectItemMapping; how the three filters match
        /// is decided by the procedure.
        /// </summary>
        public async Task<List<SelectItemMapping>> SearchItemMapping(Requests.SearchItemMappingRequest request)
        {
            List<Models.SelectItemMapping> itemList = new List<SelectItemMapping>();
            try
            {

                var query = "CALL ItemMapping (@prmCompanyId ,@prmSKU,@prmItemName)";

                // Each parameter name must match a placeholder in the CALL text above, or the
                // procedure receives no value for it.
                MySqlParameter prmCompanyId = new MySqlParameter("@prmCompanyId", request.CompanyId);
                MySqlParameter prmSKU = new MySqlParameter("@prmSKU", request.ProductSKU);
                MySqlParameter prmItemName = new MySqlParameter("@prmItemName", request.ItemName);


                itemList = await _context.SelectItemMapping.FromSqlRaw(query, prmCompanyId, prmSKU, prmItemName).ToListAsync();

                return itemList;
            }
            catch (Exception)
            {
                // Unlike the other methods, failures here propagate to the caller and nothing is
                // logged.
                throw;
            }
        }
    }
}
