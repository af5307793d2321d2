/*
 * Declares item mapping maintenance: add, update, get and delete by id, bulk delete by an id
 * array, and listing or searching a company's mappings. The single-item calls share one response
 * type.
 */
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IItemMapping
{
    Task<WelnorexItemMappingResponse> AddItemMapping(WelnorexItemMappingRequest mod);

    Task<WelnorexItemMappingResponse> UpdateItemMapping(Requests.WelnorexItemMappingRequest mod);

    Task<List<SelectItemMapping>> ItemMappingView(int companyID);

    Task<WelnorexItemMappingResponse> DeleteItemMappingById(int Id);

    Task<WelnorexItemMappingResponse> GetItemMappedByID(int Id);

    Task<BulkDeleteResponse> BulkDelete(int[] ids);

    Task<List<SelectItemMapping>> SearchItemMapping(SearchItemMappingRequest request);

}
