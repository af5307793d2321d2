/*
 * Asynchronous contract for shipping profiles: list them for a BaseRequest, read one by id as a
 * WelnorexProfileVM, add or update from the same WelnorexProfileRequest, and delete by id. Add,
 * update and delete answer with a BaseResponse, and the list comes back as WelnorexProfileResponse
 * items.
 */
using EasyPost.Models.API;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Stripe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that WelnorexProfileService implements.
    /// </summary>
    public interface IWelnorexProfile
    {
        Task<List<WelnorexProfileResponse>> GetShippingProfile(BaseRequest request);
        Task<WelnorexProfileVM> GetShippingProfileById(int profileId);
        Task<BaseResponse> AddShippingProfile(WelnorexProfileRequest profileRequest);
        Task<BaseResponse> UpdateShippingProfile(WelnorexProfileRequest profileRequest);
        Task<BaseResponse> DeleteShippingProfile(int profileId);
    }
}
