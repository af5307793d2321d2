/*
 * Asynchronous contract for inventory quantity records: SKU existence checks, single and purchase
 * order adds, transfers, receiving inventory, updates, deletes, history, search and product
 * creation. Seven of the calls answer with a QuantityResponse. Records are read one at a time by
 * id or all at once by company id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexQuantityService implements.
    /// </summary>
    public interface IWelnorexQuantity
    {
        Task<IsSKUExistResponse> IsSKUExist(IsSKUExistRequest req);
        Task<int> GetMaxPostID(int CompanyID);
        Task<QuantityResponse> AddOneQuantity(WelnorexQuantityRequest addOneReq);
        /// <summary>
        /// Takes a list of the same WelnorexQuantityRequest type that AddOneQuantity takes singly,
        /// and returns one QuantityResponse for the whole list.
        /// </summary>
        Task<QuantityResponse> AddPOQuantity(List<WelnorexQuantityRequest> addPOReq);
        Task<BulkDeleteResponse> BulkDelete(int[] ids);
        Task<GetAllQuantityListResponse> GetAllQuantity(int companyID);
        Task<GetAllQuantityListResponse> GetQuantityHistory(QuantityHistoryRequest request);
        Task<GetQuantityResponse> GetQuantityByID(int Id);
        Task<QuantityResponse> UpdateQuantity(UpdateQuantityRequest updateRequest);
        Task<QuantityResponse> AddTransfer(AddTransferRequest req);
        Task<QuantityResponse> ReceiveInventory(ReceiveInventoryRequest req);
        /// <summary>
        /// Returns ReceiveInventoryList rows, and UpdateInventoryQuantity takes one such row back
        /// as its request.
        /// </summary>
        Task<List<ReceiveInventoryList>> GetPOList(GetPOListRequest request);
        Task<QuantityResponse> DeleteQuantityByID(int Id);
        Task<QuantityResponse> UpdateInventoryQuantity(ReceiveInventoryList request);
        /// <summary>
        /// The only call that answers with a QuantityAddProdResponse.
        /// </summary>
        Task<QuantityAddProdResponse> CreateProduct(CreateProdRequest request);
        /// <summary>
        /// Takes a WelnorexQuantity model directly rather than a request, and answers with only a
        /// bool.
        /// </summary>
        Task<bool> CurrentQuantity(WelnorexQuantity Quantity);
        Task<List<SelectWelnorexQuantity>> SearchWelnorexQuantity(SearchWelnorexQuantiyRequest request);
    }
}
