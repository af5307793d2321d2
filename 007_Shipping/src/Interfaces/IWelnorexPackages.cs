/*
 * Asynchronous contract for a company's packages: add, update, delete one by id or many by an id
 * array, read one or all, and search. A single delete answers with PackageResponse, while the bulk
 * delete uses BulkDeleteResponse, the same type that IWelnorexQuantity.BulkDelete returns.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using MySqlConnector;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.Metrics;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexPackagesService implements.
    /// </summary>
    public interface IWelnorexPackages
    {
        Task<PackageResponse> AddPackage(AddPackageRequest request);
        Task<PackageResponse> DeletePackageByID(int pckgId);
        Task<BulkDeleteResponse> BulkDelete(int[] ids);
        Task<GetAllPackageListResponse> GetAllPackages(int companyID);
        Task<GetPackageResponse> GetPackageByID(int pckgId);
        Task<PackageResponse> UpdatePackage(UpdatePackageRequest updatePackage);
        /// <summary>
        /// The search returns SelectWelnorexPackages rows, while GetAllPackages wraps its list in a
        /// GetAllPackageListResponse.
        /// </summary>
        Task<List<SelectWelnorexPackages>> SearchWelnorexPackage(SearchWelnorexPackageRequest request);
    }
}
