/*
 * Asynchronous contract for a company's rate shop records: add, read, update, delete and list.
 * Reads and both deletes take the company id alongside the record id, and the list is fetched by
 * company id alone. Add and update answer with a WelnorexRateShopResponse, and both deletes answer
 * with a BulkDeleteResponse.
 */
using EasyPost;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using MySqlConnector;
using Newtonsoft.Json;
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

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that RateShopService implements.
    /// </summary>
    public interface IRateShop
    {
        Task<WelnorexRateShopResponse> AddRateShop(WelnorexRateShopRequest mod);
        Task<GetRateShopResponse> GetRateShopByID(int id, int companyid);
        Task<WelnorexRateShopResponse> UpdateRateShop(UpdateRateShopRequest mod);
        Task<BulkDeleteResponse> DeleteRateShopByID(int id, int companyid);
        /// <summary>
        /// Takes the same id and company pair as DeleteRateShopByID and returns the same
        /// BulkDeleteResponse type.
        /// </summary>
        Task<BulkDeleteResponse> DeleteRateShopMethod(int id, int companyid);
        Task<List<SelectWelnorexRateShop>> GetRateShopList(int CompanyID);
    }
}
