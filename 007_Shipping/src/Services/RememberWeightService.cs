/*
 * Stores and reads shipping weight records through an Entity Framework context; each record holds
 * a SKU, quantity, weight, dimensions, package count, several service ids and customs fields.
 * Insert copies a request into a new active record inside an explicit transaction. Lookup and
 * update both find a record by Id and refuse it when it is missing, soft-deleted or inactive.
 * Failures inside each try block are returned as a RememberWeightResponse carrying Success,
 * ErrorCode and messages instead of being thrown, and all three methods share the one context
 * passed to the constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Threading.Tasks;

namespace Shipping.Services
{
    public class RememberWeightService : IRememberWeight
    {
        /// <summary>
        /// Held but never created or disposed here, so the context's lifetime belongs to whoever
        /// constructs this service; all calls on one instance share its change tracker.
        /// </summary>
        private readonly ShipmentContext _context;

        public RememberWeightService(ShipmentContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Builds a new record from the request, forcing IsActive true and ModifiedDate null while
        /// taking CreatedDate from the caller, then saves it within a transaction.
        /// </summary>
        public async Task<RememberWeightResponse> AddRememberWeight(RememberWeightRequest itemWeight)
        {
            using IDbContextTransaction transaction = _context.Database.BeginTransaction();
            // BeginTransaction sits outside this try, so an error while opening the transaction
            // propagates to the caller rather than becoming an S0000 response.
            try
            {
                RememberWeight mod = new RememberWeight
                {
                    ProductSKU = itemWeight.ProductSKU,
                    Quantity = itemWeight.Quantity,
                    Weight = itemWeight.Weight,
                    IsActive = true,
                    UnitId = itemWeight.UnitId,
                    PackageCount = itemWeight.PackageCount,
                    CreatedDate = itemWeight.CreatedDate,
                    ModifiedDate = null,
                    StandardId = itemWeight.StandardId,
                    ExpeditedId = itemWeight.ExpeditedId,
                    SecondDayId = itemWeight.SecondDayId,
                    OneDayId = itemWeight.OneDayId,
                    EconomyId = itemWeight.EconomyId,
                    Width = itemWeight.Width,
                    Height = itemWeight.Height,
                    Depth = itemWeight.Depth,
                    CompanyId = itemWeight.CompanyId,
                    UserId = itemWeight.UserId,
                    EconomyIntId = itemWeight.EconomyIntId,
                    ExpeditedIntId = itemWeight.ExpeditedIntId,
                    StandardIntId = itemWeight.StandardIntId,
                    IsRememberedWeight=itemWeight.IsRememberedWeight,
                    Location=itemWeight.Location,
                    CustomsValue=itemWeight.CustomsValue,
                    CustomsDescription=itemWeight.CustomsDescription,
                    LocalizedDescription=itemWeight.LocalizedDescription,
                    xref=itemWeight.xref
                };
                // AddAsync only stages the entity in the change tracker; nothing reaches the
                // database until the SaveChangesAsync call that follows.
                await _context.RememberWeight.AddAsync(mod);
                var savedRows = await _context.SaveChangesAsync();

                if (savedRows >= 0)
                {
                    // The save is written inside the transaction, so it becomes permanent only
                    // here; the using declaration disposes the transaction when the method exits.
                    await transaction.CommitAsync();
                    return new RememberWeightResponse { Success = true, ErrorMessage = "", Message = "Remember Weight saved successfully. Record has been inserted!", ErrorCode = "" };
                }
                else
                {
                    await transaction.RollbackAsync();
                    return new RememberWeightResponse { Success = false, ErrorMessage = "Unable to save remember Weight Information", ErrorCode = "S0002" };
                }
            }
            catch (Exception ex)
            {
                // Any exception from staging, saving or committing is rolled back and reported
                // with its own message under code S0000, so the caller never sees the exception
                // itself.
                await transaction.RollbackAsync();
                return new RememberWeightResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "S0000" };
            }
        }

        /// <summary>
        /// Returns the stored entity in WeightInfo only on success; every failure response leaves
        /// WeightInfo unset.
        /// </summary>
        public async Task<RememberWeightResponse> GetRememberWeightByID(int Id)
        {
            // This object only holds the queried entity for the checks below; each branch returns
            // a fresh response.
            RememberWeightResponse getWeight = new RememberWeightResponse();
            try
            {
                getWeight.WeightInfo = await _context.RememberWeight
                .FirstOrDefaultAsync(p => p.Id == Id);


                // A soft-deleted row is reported exactly like a missing one, so callers cannot
                // tell the two apart.
                if (getWeight.WeightInfo == null || getWeight.WeightInfo.IsDeleted == true)
                {
                    return new RememberWeightResponse
                    {
                        Success = false,
                        ErrorMessage = "weight does not exist.",
                        ErrorCode = "W00000"
                        ,
                        Message = ""
                    };
                }
                else if (!getWeight.WeightInfo.IsActive)
                {
                    return new RememberWeightResponse
                    {
                        Success = false,
                        ErrorMessage = "Weight is not Active.",
                        ErrorCode = "W00000",
                        Message = "Weight is not Active."
                    };


                }
                else
                {
                    return new RememberWeightResponse
                    {

                        WeightInfo = getWeight.WeightInfo,

                        Success = true,
                        ErrorMessage = "",
                        ErrorCode = "S00001",
                  Message = "weight get successfully."
                };
                }
            }

            catch (Exception ex)
            {
                return new RememberWeightResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "IWS00000",
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Overwrites a stored record with the request's values, matched by Weight.Id. It runs
        /// under one SaveChangesAsync call with no explicit transaction.
        /// </summary>
        public async Task<RememberWeightResponse> UpdateWeight(RememberWeightRequest Weight)
        {
            try
            {
                var item = await _context.RememberWeight
                .FirstOrDefaultAsync(p => p.Id == Weight.Id);
                // The same gate as the lookup applies: an update is refused for a missing,
                // soft-deleted or inactive record, all under code RW0000.
                if (item == null || item.IsDeleted == true)
                {
                    return new RememberWeightResponse
                    {
                        Success = false,
                        ErrorMessage = "Remember Weight does not exist.",
                        ErrorCode = "RW0000"
                        ,
                        Message = ""
                    };

                }
                else if (item.IsActive != true)
                {
                    return new RememberWeightResponse
                    {
                        Success = false,
                        ErrorMessage = "Remember Weight is not active.",
                        ErrorCode = "RW0000"
                        ,
                        Message = ""
                    };
                }

                item.Id = Weight.Id;
                item.ProductSKU = Weight.ProductSKU;
                item.Quantity = Weight.Quantity;
                item.Weight = Weight.Weight;
                item.UnitId = Weight.UnitId;
                // The modification time comes from the server clock in UTC, whereas on insert
                // CreatedDate comes from the request.
                item.ModifiedDate = DateTime.UtcNow;
                // This line is reached only for records that are already active, so IsActive stays
                // true; an update cannot deactivate a record.
                item.IsActive = true;
                item.PackageCount = Weight.PackageCount;
                item.StandardId = Weight.StandardId;
                item.ExpeditedId = Weight.ExpeditedId;
                item.SecondDayId = Weight.SecondDayId;
                item.OneDayId = Weight.OneDayId;
                item.EconomyId = Weight.EconomyId;
                item.Width = Weight.Width;
                item.Height = Weight.Height;
                item.Depth = Weight.Depth;
                item.CompanyId = Weight.CompanyId;
                item.UserId = Weight.UserId;
                // IsDeleted is copied from the request, so an update can soft-delete the record.
                // After that, both the lookup and later updates treat it as not existing.
                item.IsDeleted = Weight.IsDeleted;
                item.EconomyIntId = Weight.EconomyIntId;
                item.ExpeditedIntId = Weight.ExpeditedIntId;
                item.StandardIntId = Weight.StandardIntId;
                item.IsRememberedWeight = Weight.IsRememberedWeight;
                item.Location = Weight.Location;
                item.CustomsValue = Weight.CustomsValue;
                item.CustomsDescription = Weight.CustomsDescription;
                item.LocalizedDescription = Weight.LocalizedDescription;
                item.xref = Weight.xref;

                // Update marks the whole entity as modified, so every column is written on save
                // and not just the changed ones.
                _context.RememberWeight.Update(item);
                // The count of saved rows is ignored, and success is reported whenever the save
                // does not throw.
                await _context.SaveChangesAsync();
                return new RememberWeightResponse
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "RW0001"
                    ,
                    Message = " Weight updated successfully."
                };
            }
            catch (Exception ex)
            {
                // Errors raised while querying or saving come back here under RW0000. RW0000 is
                // also the code used for the not-found and inactive cases, so only ErrorMessage
                // tells these cases apart.
                return new RememberWeightResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "RW0000"
                };
            }
        }
    }
}
