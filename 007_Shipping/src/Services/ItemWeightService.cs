/*
 * Stores and queries per-SKU weight, package, dimension and shipping-method settings in the
 * ItemWeight table through Entity Framework. Rows are never removed: deletion sets IsDeleted, and
 * every read filters on that flag, so deleted rows stay hidden. Writes report Success, a message
 * and an error code in response objects instead of throwing, and single delete goes through
 * BulkDelete. Add and update share Copy to move request fields onto the entity, and list queries
 * share Select to project rows along with their unit name.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Services
{
    /// <summary>
    /// Item weights by SKU and quantity, kept in the ItemWeight table (as RememberWeightService does
    /// for remembered weights).
    /// </summary>
    public class ItemWeightService : IItemWeight
    {
        private readonly ShipmentContext _context;

        public ItemWeightService(ShipmentContext context)
        {
            _context = context;
        }

        public async Task<ItemWeightResponse> AddItemWeight(ItemWeightRequest itemWeight)
        {
            try
            {
                // New rows start active with a UTC creation time. Copy leaves IsActive, the dates
                // and IsDeleted alone, so these values stay as set here.
                ItemWeight mod = new ItemWeight { IsActive = true, CreatedDate = DateTime.UtcNow };
                Copy(itemWeight, mod);
                await _context.ItemWeight.AddAsync(mod);
                await _context.SaveChangesAsync();
                return new ItemWeightResponse { Success = true, ErrorMessage = "", Message = "Item Weight saved successfully. Record has been inserted!", ErrorCode = "" };
            }
            catch (Exception ex)
            {
                return new ItemWeightResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "S0000" };
            }
        }

        public async Task<ItemWeightResponse> GetItemWeightByID(int Id)
        {
            try
            {
                var item = await _context.ItemWeight.FirstOrDefaultAsync(p => p.Id == Id && p.IsDeleted == false);
                if (item == null)
                    return new ItemWeightResponse { Success = false, ErrorMessage = "Item weight does not exist.", ErrorCode = "W00000", Message = "" };
                // On success the message joins the SKU and the weight, e.g. SKU "A1" with weight
                // 2.5 gives "A1: 2.5".
                return new ItemWeightResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = item.ProductSKU + ": " + item.Weight };
            }
            catch (Exception ex)
            {
                return new ItemWeightResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "IWS00000", Message = "" };
            }
        }

        public async Task<ItemWeightResponse> UpdateItemWeight(ItemWeightRequest itemWeight)
        {
            try
            {
                // The lookup is by Id alone, so a deleted row is loaded and then rejected by the
                // check below. A deleted row and an unknown id give the same error.
                var item = await _context.ItemWeight.FirstOrDefaultAsync(p => p.Id == itemWeight.Id);
                if (item == null || item.IsDeleted == true)
                    return new ItemWeightResponse { Success = false, ErrorMessage = "Item Weight does not exist.", ErrorCode = "IW0000", Message = "" };
                Copy(itemWeight, item);
                // Unlike add, update takes the active flag from the request, so a row can be
                // switched off without being deleted.
                item.IsActive = itemWeight.IsAcive;
                item.ModifiedDate = DateTime.UtcNow;
                _context.ItemWeight.Update(item);
                await _context.SaveChangesAsync();
                return new ItemWeightResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Item Weight updated successfully." };
            }
            catch (Exception ex)
            {
                return new ItemWeightResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "IW0000", Message = "" };
            }
        }

        public async Task<ItemWeightResponse> DeleteItemWeightById(int Id)
        {
            // Single delete reuses the bulk path with a one-element array, so on success the
            // message reads "1 record(s) deleted.".
            var response = await BulkDelete(new[] { Id });
            return new ItemWeightResponse { Success = response.Success, ErrorMessage = response.ErrorMessage, ErrorCode = response.ErrorCode, Message = response.Message };
        }

        public async Task<BulkDeleteResponse> BulkDelete(int[] ids)
        {
            try
            {
                // Already-deleted and unknown ids are skipped. E.g. ids {3, 4, 9}, where 4 is
                // deleted and 9 does not exist, deletes only 3 and reports one record. The call
                // fails only when no id matches.
                var items = await _context.ItemWeight.Where(p => ids.Contains(p.Id) && p.IsDeleted == false).ToListAsync();
                if (items.Count == 0)
                    return new BulkDeleteResponse { Success = false, ErrorMessage = "Item Weight does not exist.", ErrorCode = "IW0000", Message = "" };
                // Deleting also clears IsActive, so GetItemWeightByQuantity, which requires an
                // active row, stops matching it as well.
                items.ForEach(i => { i.IsDeleted = true; i.IsActive = false; i.ModifiedDate = DateTime.UtcNow; });
                _context.ItemWeight.UpdateRange(items);
                await _context.SaveChangesAsync();
                return new BulkDeleteResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = items.Count + " record(s) deleted." };
            }
            catch (Exception ex)
            {
                return new BulkDeleteResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "IW0000", Message = "" };
            }
        }

        public List<SelectItemWeight> GetItemWeightList(int CompanyID)
        {
            // Runs synchronously against the database and returns every non-deleted row of the
            // company, active or not.
            return Select(_context.ItemWeight.Where(p => p.CompanyId == CompanyID && p.IsDeleted == false)).ToList();
        }

        public async Task<List<SelectItemWeight>> SearchItemWeight(SearchItemWeightRequest request)
        {
            var query = _context.ItemWeight.Where(p => p.CompanyId == request.CompanyId && p.IsDeleted == false);
            // The SKU filter matches substrings, e.g. "A1" finds "A10" and "BA1". A quantity of
            // zero or less adds no quantity filter.
            if (!string.IsNullOrEmpty(request.ProductSKU))
                query = query.Where(p => p.ProductSKU.Contains(request.ProductSKU));
            if (request.Quantity > 0)
                query = query.Where(p => p.Quantity == request.Quantity);
            return await Select(query).ToListAsync();
        }

        /// <summary>
        /// The entry for the SKU with the largest quantity not above the one asked for.
        /// </summary>
        public async Task<ItemWeight> GetItemWeightByQuantity(string ProductSKU, int quantity)
        {
            // Example: active rows for the SKU at quantities 1, 5 and 10. Asking for 7 returns the
            // row for 5, asking for 10 returns the row for 10, and asking for 0 returns null. The
            // SKU must match exactly.
            return await _context.ItemWeight
                .Where(p => p.ProductSKU == ProductSKU && p.Quantity <= quantity && p.IsActive == true && p.IsDeleted == false)
                .OrderByDescending(p => p.Quantity)
                .FirstOrDefaultAsync();
        }

        private IQueryable<SelectItemWeight> Select(IQueryable<ItemWeight> query)
        {
            // UnitName comes from a correlated subquery on Units for each row. It is null when no
            // unit has that id.
            return query.Select(p => new SelectItemWeight
            {
                Id = p.Id, ProductSKU = p.ProductSKU, Quantity = p.Quantity, Weight = p.Weight, UnitId = p.UnitId,
                UnitName = _context.Units.Where(u => u.Id == p.UnitId).Select(u => u.Name).FirstOrDefault(),
                PackageCount = p.PackageCount, StandardId = p.StandardId, ExpeditedId = p.ExpeditedId, SecondDayId = p.SecondDayId,
                OneDayId = p.OneDayId, EconomyId = p.EconomyId, Width = p.Width, Height = p.Height, Depth = p.Depth,
                DimensionUnit = p.DimensionUnit, IsActive = p.IsActive, CreatedDate = p.CreatedDate, ModifiedDate = p.ModifiedDate,
                CompanyId = p.CompanyId, UserId = p.UserId, IsDeleted = p.IsDeleted,
                StandardIntId = p.StandardIntId, ExpeditedIntId = p.ExpeditedIntId, EconomyIntId = p.EconomyIntId
            });
        }

        private static void Copy(ItemWeightRequest from, ItemWeight to)
        {
            // Copies every editable field, including CompanyId and UserId. Id, IsActive, IsDeleted
            // and the dates are left for the calling method to set.
            to.ProductSKU = from.ProductSKU;
            to.Quantity = from.Quantity;
            to.Weight = from.Weight;
            to.UnitId = from.UnitId;
            to.PackageCount = from.PackageCount;
            to.StandardId = from.StandardId;
            to.ExpeditedId = from.ExpeditedId;
            to.SecondDayId = from.SecondDayId;
            to.OneDayId = from.OneDayId;
            to.EconomyId = from.EconomyId;
            to.Width = from.Width;
            to.Height = from.Height;
            to.Depth = from.Depth;
            to.DimensionUnit = from.DimensionUnit;
            to.CompanyId = from.CompanyId;
            to.UserId = from.UserId;
            to.StandardIntId = from.StandardIntId;
            to.ExpeditedIntId = from.ExpeditedIntId;
            to.EconomyIntId = from.EconomyIntId;
        }
    }
}
