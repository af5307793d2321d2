/*
 * Asynchronous contract for dropship records and their receiver accounts. Add, add-existing and
 * update all take a WelnorexDropshipRequest, and eight of the eleven calls answer with a
 * WelnorexDropshipResponse. Single records go by id, and lists go by company id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexDropshipService implements.
    /// </summary>
    public interface IWelnorexDropship
    {
        Task<WelnorexDropshipResponse> AddExistingWelnorexDropship(WelnorexDropshipRequest mod);
        Task<WelnorexDropshipResponse> AddWelnorexDropship(WelnorexDropshipRequest mod);
        Task<WelnorexDropshipResponse> UpdateWelnorexDropship(WelnorexDropshipRequest mod);
        Task<WelnorexDropshipResponse> GetDropshipByID(int Id);
        Task<WelnorexDropshipResponse> DeleteDropshipById(int Id);
        Task<List<WelnorexDropship>> GetAllWelnorexDropship(int CompanyId);
        Task<List<DropshipReceiverAccountName>> GetAllReceiverAccounts(int CompanyId);
        Task<WelnorexDropshipResponse> UpdateReceiverAccounts(DropshipReceiverAccountName req);
        /// <summary>
        /// Only the record id is passed; the caller supplies no status value.
        /// </summary>
        Task<WelnorexDropshipResponse> ChangeStatus(int Id);
        Task<WelnorexDropshipResponse> DownloadInventory(DownloadInventoryRequest req);
        /// <summary>
        /// Returns a plain int for a company id; IWelnorexQuantity declares a member with the same
        /// signature.
        /// </summary>
        Task<int> GetMaxPostID(int CompanyID);
    }
}
