/*
 * Asynchronous contract for current stock quantities: a single lookup from a
 * GetCurrentQuantityRequest, a bulk reservation from a ReserveCurrQuantityRequest that answers
 * with a BulkUpdateCurrQuantity, and a search that returns a list of SelectCurrentQuantity rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexCurrentQuantityService implements.
    /// </summary>
    public interface IWelnorexCurrentQuantity
    {
        Task<GetCurrentQuantityResponse> GetCurrentQuantity(GetCurrentQuantityRequest request);
        Task<BulkUpdateCurrQuantity> BulkReserveCurrentQuantity(ReserveCurrQuantityRequest request);
        Task<List<SelectCurrentQuantity>> SearchCurrentQuantity(SearchCurrentQuantiyRequest request);
    }
}
