/*
 * Asynchronous contract for a company's marketplace listings: a view list and a search, bulk
 * changes of warehouse, quantity, price and item mapping, bulk delete, export rows built by
 * FillExportData, and import from an uploaded file.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using MySqlConnector;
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

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexListingService implements.
    /// </summary>
    public interface IWelnorexListing
    {
        Task<List<SelectWelnorexListing>> WelnorexListingView(int companyID);
        Task<BaseResponse> UpdateListingWH(UpdateListingWHRequest req);
        Task<BaseResponse> BulkDeleteListing(BulkDeleteListingRequest req);
        Task<BaseResponse> BulkQuantityUpdate(BulkQuantityUpdateRequest req);
        Task<BaseResponse> ListingPriceUpdate(ListingPriceUpdateRequest req);
        Task<BaseResponse> ListingItemMapping(ListingItemMappingRequest req);
        /// <summary>
        /// Search is the only call that returns a WelnorexListingResponse; the bulk changes all
        /// answer with a BaseResponse.
        /// </summary>
        Task<WelnorexListingResponse> WelnorexSearch(WelnorexListingRequest _WelnorexListingRequest);
        /// <summary>
        /// Its input type matches what WelnorexListingView returns, so that list can be passed
        /// straight in; it yields one list of ListingImportExport rows.
        /// </summary>
        Task<List<ListingImportExport>> FillExportData(List<SelectWelnorexListing> _WelnorexListing);
        /// <summary>
        /// RemoveExistingProducts is a flag passed along with the file, and the company and user
        /// ids are passed directly rather than in a request object.
        /// </summary>
        Task<BaseResponse> ImportListing(IFormFile file, bool RemoveExistingProducts, int CompanyId, int UserId);
    }
}
