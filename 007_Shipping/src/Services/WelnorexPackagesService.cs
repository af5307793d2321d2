/*
 * Stores and reads a company's package records (name, weight and dimensions with their units)
 * through an Entity Framework Core context. Single-record writes run inside an explicit database
 * transaction, which is committed after SaveChangesAsync and rolled back when an exception is
 * thrown. Deletion is soft: rows stay in the table with isDeleted set, and the ID lookups here
 * skip such rows. Listing and searching go through MySQL stored procedures instead of LINQ. Most
 * methods turn failures into response objects with Success false, the exception message and their
 * own error code, while SearchWelnorexPackage lets exceptions reach the caller.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using MySqlConnector;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.Metrics;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Services
{
    public class WelnorexPackagesService : IWelnorexPackages
    {
        /// <summary>
        /// Shared by every method, so entities loaded by a query stay tracked and are written by
        /// the next SaveChangesAsync on this context.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexPackagesService> _logger;
        /// <summary>
        /// Used here only to put the caller's IP into log lines.
        /// </summary>
        private readonly ICommonService _commSvc;


        public WelnorexPackagesService(ShipmentContext context, ILogger<WelnorexPackagesService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }

        public async Task<PackageResponse> AddPackage(AddPackageRequest request)
        {
            // The transaction is disposed when the using block ends, so a path that returns
            // without CommitAsync leaves nothing committed.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // The ID is not set here. New rows always start active and not deleted, and
                    // CreatedDate comes from the server clock in UTC rather than from the request.
                    var packageList = new WelnorexPackages
                    {
                        CompanyId = request.CompanyId,
                        UserId = request.UserId,
                        PackageName = request.PackageName,
                        ParcelWeight = request.ParcelWeight,
                        WeightUnit = request.WeightUnit,
                        ParcelLength = request.ParcelLength,
                        ParcelWidth = request.ParcelWidth,
                        ParcelDepth = request.ParcelDepth,
                        DimensionUnit = request.DimensionUnit,
                        CreatedBy = request.CreatedBy,
                        CreatedDate = DateTime.UtcNow,
                        IsActive = true,
                        isDeleted = false,
                    };

                    await _context.WelnorexPackages.AddAsync(packageList);
                    await _context.SaveChangesAsync();
                    // The save writes inside the open transaction, and the row is only committed
                    // once this call succeeds.
                    await transaction.CommitAsync();
                    return new PackageResponse { Success = true, ErrorMessage = "", Message = "Package added successfully.", ErrorCode = "" };

                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    // GetIp().Result blocks the thread until the IP task finishes. The whole
                    // request is serialized to JSON so the failing input can be read from the log.
                    _logger.Log(LogLevel.Error, $"Excepton: {ex.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                    return new PackageResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "PKG001" };
                }
            };
        }

        public async Task<PackageResponse> DeletePackageByID(int pckgId)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Already deleted rows are filtered out, so deleting the same ID a second time
                    // lands in the not-found branch with PKG004.
                    var package = await _context.WelnorexPackages.Where(w => w.ID == pckgId && w.isDeleted == false).FirstOrDefaultAsync();
                    if (package == null)
                    {
                        _logger.Log(LogLevel.Error, $"Package not exist. {Environment.NewLine} Request: {pckgId} IP Address: {_commSvc.GetIp().Result}");
                        return new PackageResponse { Success = false, ErrorMessage = "Package not exist.", Message = "", ErrorCode = "PKG004" };
                    }
                    package.isDeleted = true;
                    // Update marks the entity as modified, so SaveChangesAsync writes the flag
                    // change as an UPDATE and never removes the row.
                    _context.WelnorexPackages.Update(package);
                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();
                    return new PackageResponse { Success = true, ErrorMessage = "", Message = "Package Deleted successfully.", ErrorCode = "" };

                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {pckgId} IP Address: {_commSvc.GetIp().Result}");
                    return new PackageResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "PKG005" };
                }
            }
        }

        /// <summary>
        /// Runs without an explicit transaction, but every change is written by a single
        /// SaveChangesAsync. Success depends only on the number of rows saved: for ids {3, 7},
        /// where 3 is already deleted and 7 does not exist, nothing is saved, and the response has
        /// Success false with an empty error code. An empty array gives the same result.
        /// </summary>
        public async Task<BulkDeleteResponse> BulkDelete(int[] ids)
        {
            var isDeleted = false;
            var result = 0;
            try
            {
                foreach (var item in ids)
                {
                    // Each ID sends its own query. An ID that is missing or already deleted
                    // matches nothing and is skipped without any error.
                    _context.WelnorexPackages.Where(p => p.isDeleted == false && p.ID == item).ToList().ForEach(x => { x.isDeleted = true; _context.WelnorexPackages.Update(x); });
                }
                // SaveChangesAsync returns the number of rows it wrote, and that count alone
                // decides the Success flag below.
                result = await _context.SaveChangesAsync();
                if (result > 0)
                {
                    isDeleted = true;
                }
                return new BulkDeleteResponse { Success = isDeleted, ErrorMessage = "", ErrorCode = "", Message = "" };
            }
            catch (Exception ct)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ct.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");
                // If the exception came from a query or from the save, isDeleted is still false
                // here.
                return new BulkDeleteResponse { Success = isDeleted, ErrorMessage = ct.Message, ErrorCode = "BULK_DELT_EXC", Message = "" };
            }


        }

        /// <summary>
        /// The stored procedure picks the rows for the company. The result is then sorted in memory
        /// by ID, newest first, and copied into new objects. Failures are not logged.
        /// </summary>
        public async Task<GetAllPackageListResponse> GetAllPackages(int companyID)
        {
            try
            {
                const string sql = "CALL GetAllPackage (@prmCompanyId)";

                MySqlParameter _prmcompanyID = new MySqlParameter("@prmCompanyId", companyID);
                // Passing the company ID as a MySqlParameter keeps the value out of the SQL text.
                // The parameter name must match the placeholder in sql.
                var packagelist = await _context.SelectWelnorexPackages.FromSqlRaw(sql, _prmcompanyID).ToListAsync();
                // For example, IDs 4, 9 and 6 come back as 9, 6, 4.
                var packagelists = packagelist.OrderByDescending(f => f.ID).ToList();
                // CompanyId is taken from the argument rather than from the row, so every returned
                // item carries the requested company ID.
                var listOfPackages = packagelists.AsEnumerable().Select(p => new SelectWelnorexPackages
                {
                    ID = p.ID,
                    UserId = p.UserId,
                    CompanyId = companyID,
                    PackageName = p.PackageName,
                    ParcelWeight = p.ParcelWeight,
                    WeightUnit = p.WeightUnit,
                    ParcelLength = p.ParcelLength,
                    ParcelWidth = p.ParcelWidth,
                    ParcelDepth = p.ParcelDepth,
                    DimensionUnit = p.DimensionUnit,
                    UpdatedBy = p.UpdatedBy,
                    CreatedBy = p.CreatedBy,
                    CreatedDate = p.CreatedDate,
                    IsActive = p.IsActive,
                    isDeleted = p.isDeleted
    
                }).ToList();

                return new GetAllPackageListResponse { packageList = listOfPackages, ErrorMessage = "", Message = "Retrieved all package successfully", ErrorCode = "", Success = true };
            }
            catch (Exception ex)
            {
                // Callers get an empty list instead of null, so they can enumerate packageList
                // without a null check.
                return new GetAllPackageListResponse { packageList = new List<SelectWelnorexPackages>(), ErrorMessage = ex.Message, ErrorCode = "GET_ALL_PKG_EXC", Message = "", Success = false };
            }
        }




        public async Task<GetPackageResponse> GetPackageByID(int pckgId)
        {
            try
            {
                // Returns the tracked entity itself, and rows marked deleted are reported as not
                // existing.
                var package = await _context.WelnorexPackages.Where(w => w.ID == pckgId && w.isDeleted == false).FirstOrDefaultAsync();
                if (package == null)
                {
                    _logger.Log(LogLevel.Error, $"Package not exist. {Environment.NewLine} Request: {pckgId} IP Address: {_commSvc.GetIp().Result}");
                    return new GetPackageResponse { Success = false, ErrorMessage = "Package not exist.", Message = "", ErrorCode = "PKG006" };
                }
                return new GetPackageResponse { package = package, Success = true, ErrorMessage = "", Message = "Get Package Successfully.", ErrorCode = "" };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {pckgId} IP Address: {_commSvc.GetIp().Result}");
                return new GetPackageResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "GET_PKG_EXC" };
            }
        }

        public async Task<PackageResponse> UpdatePackage(UpdatePackageRequest updatePackage)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Only non-deleted rows can be updated, and a deleted ID gets PKG008.
                    var package = await _context.WelnorexPackages.Where(w => w.ID == updatePackage.ID && w.isDeleted == false).FirstOrDefaultAsync();

                    if (package == null)
                    {
                        _logger.Log(LogLevel.Error, $"Package not exist. {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(updatePackage)} IP Address: {_commSvc.GetIp().Result}");
                        return new PackageResponse { Success = false, ErrorMessage = "Package not exist.", Message = "", ErrorCode = "PKG008" };
                    }

                    package.UserId = updatePackage.UserId;
                    package.CompanyId = updatePackage.CompanyId;
                    package.PackageName = updatePackage.PackageName;
                    package.ParcelWeight = updatePackage.ParcelWeight;
                    package.WeightUnit = updatePackage.WeightUnit;
                    package.ParcelLength = updatePackage.ParcelLength;
                    package.ParcelWidth = updatePackage.ParcelWidth;
                    package.ParcelDepth = updatePackage.ParcelDepth;
                    package.DimensionUnit = updatePackage.DimensionUnit;
                    package.ModifiedBy = updatePackage.ModifiedBy;
                    package.ModifyUserID = updatePackage.ModifyUserID;
                    package.ModifyDate = DateTime.UtcNow;

                    _context.WelnorexPackages.Update(package);
                    await _context.SaveChangesAsync();
                    // If commit is not reached because an exception is thrown, the catch block
                    // rolls the transaction back and the entity's changed values stay only in the
                    // context's memory.
                    await transaction.CommitAsync();
                    return new PackageResponse { Success = true, ErrorMessage = "", Message = "Package updated successfully.", ErrorCode = "" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(updatePackage)} IP Address: {_commSvc.GetIp().Result}");
                    return new PackageResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "UPDATE_PKG_EXC" };
                }
            }
        }

        /// <summary>
        /// Unlike the other methods, this one returns the raw list and lets exceptions reach the
        /// caller.
        /// </summary>
        public async Task<List<SelectWelnorexPackages>> SearchWelnorexPackage(SearchWelnorexPackageRequest request)
        {
            List<SelectWelnorexPackages> welnorexPackages = new List<SelectWelnorexPackages>();
            try
            {
                // The seven placeholders are bound by name to the parameters built below, so each
                // parameter's name must match its placeholder exactly, including @ParcelDepth,
                // which has no prm prefix.
                const string sqlSearch = "CALL SearchPackage (@prmCompanyId, @prmPackageName,@prmParcelWeight,@prmParcelLength,@prmParcelWidth,@ParcelDepth,@prmWeightUnit)";

                MySqlParameter _prmCompanyId = new MySqlParameter("@prmCompanyId", request.CompanyId);
                MySqlParameter _prmPackageName = new MySqlParameter("@prmPackageName", request.PackageName);
                MySqlParameter _prmParcelWeight = new MySqlParameter("@prmParcelWeight", request.ParcelWeight);
                MySqlParameter _prmParcelLength = new MySqlParameter("@prmParcelLength", request.ParcelLength);
                MySqlParameter _prmParcelWidth = new MySqlParameter("@prmParcelWidth", request.ParcelWidth);
                MySqlParameter _ParcelDepth = new MySqlParameter("@ParcelDepth", request.ParcelDepth);
                MySqlParameter _prmWeightUnit = new MySqlParameter("@prmWeightUnit", request.WeightUnit);

                // The parameters are passed in the same order as the placeholders, and filtering
                // is done entirely by the stored procedure.
                var result = await _context.SelectWelnorexPackages.FromSqlRaw(sqlSearch, _prmCompanyId, _prmPackageName, _prmParcelWeight, _prmParcelLength, _prmParcelWidth, _ParcelDepth, _prmWeightUnit).ToListAsync();
                return result;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and nothing is logged here.
                throw;
            }

        }
    }
}
