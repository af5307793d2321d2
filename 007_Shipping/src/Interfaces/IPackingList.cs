/*
 * Declares packing list format access: fetching by request, adding with uploaded files, and
 * updating without files.
 */
using Microsoft.AspNetCore.Http;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IPackingList
{
    Task<PackingListVM> GetPackingList(GetPackingListRequest request);

    Task<BaseResponse> AddPackingListFormat(PackingListVM request, IList<IFormFile> files);

    Task<BaseResponse> UpdatePackingListFormat(PackingListVM request);
}
