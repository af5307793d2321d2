/*
 * Declares five asynchronous operations on WelnorexFilters data; three take a company id, and the
 * other two take a FilterSearchModel instead.
 */
using Newtonsoft.Json;
using Shipping.Models;
using Shipping.Extensions;
using Shipping.Responses;
using Microsoft.EntityFrameworkCore;
using System.Collections;
using Microsoft.AspNetCore.Mvc;
using Shipping.Requests;
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexFiltersService implements.
    /// </summary>
    public interface IWelnorexFiltersService
    {
        Task<WelnorexFiltersResponse> AddFiltersInfo(FilterSearchModel sc);
        /// <summary>
        /// Takes the company id together with the filter id, the same pair DeleteFilterById takes.
        /// </summary>
        Task<WelnorexFilterSearchResponse> GetFilterByID(int Id, int companyId);
        Task<List<WelnorexFilters>> GetAll(int CompanyId);
        Task<WelnorexFiltersResponse> DeleteFilterById(int Id, int companyId);
        Task<WelnorexFiltersResponse> UpdateOrderFilter(FilterSearchModel mod);
    }
}
