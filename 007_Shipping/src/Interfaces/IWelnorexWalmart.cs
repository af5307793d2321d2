/*
 * Account calls add, update and delete accounts and list them by company id. The remaining calls
 * (token fetch, order sync, order line cancellation, inventory read, and quantity and price sync)
 * each take their own request type, and every call except the account list answers with a
 * BaseResponse.
 */
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Interfaces
{
    /// <summary>
    /// Walmart seller accounts and the calls to the Walmart Marketplace API.
    /// </summary>
    public interface IWelnorexWalmart
    {
        Task<BaseResponse> AddWalmartAccount(AddWalmartAccountRequest req);
        Task<BaseResponse> UpdateWalmartAccount(UpdateWalmartAccountRequest req);
        Task<BaseResponse> DeleteWalmartAccount(DeleteWalmartAccountRequest req);
        Task<List<WelnorexWalmart>> GetAllWalmartAccounts(int CompanyID);
        Task<BaseResponse> getWalmartToken(GetWalmartTokenRequest req);
        Task<BaseResponse> WalmartSyncOrders(WalmartSyncOrderRequest req);
        Task<BaseResponse> WalmartCancelOrderLines(WalmartCancelOrderLinesRequest req);
        Task<BaseResponse> WalmartInventory(WalmartGetInventoryRequest req);
        Task<BaseResponse> SyncQtyOnWalmart(SyncWalmartQtyRequest req);
        Task<BaseResponse> SyncPriceOnWalmart(SyncWalmartPriceRequest req);
    }
}
