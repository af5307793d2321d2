/*
 * Declares item weight records: search, add, get, update, delete, bulk delete, and a lookup by
 * product SKU and quantity.
 */
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IItemWeight
{
    Task<List<SelectItemWeight>> SearchItemWeight(SearchItemWeightRequest request);

    Task<ItemWeightResponse> AddItemWeight(ItemWeightRequest itemWeight);

    Task<ItemWeightResponse> GetItemWeightByID(int Id);

    Task<ItemWeightResponse> UpdateItemWeight(ItemWeightRequest itemWeight);

    Task<ItemWeightResponse> DeleteItemWeightById(int Id);

    /// <summary>
    /// This is the only synchronous member; it returns the list directly.
    /// </summary>
    List<SelectItemWeight> GetItemWeightList(int CompanyID);

    Task<ItemWeight> GetItemWeightByQuantity(string ProductSKU, int quantity);

    Task<BulkDeleteResponse> BulkDelete(int[] ids);
}
