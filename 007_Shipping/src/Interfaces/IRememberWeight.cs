/*
 * Asynchronous contract for remembered item weights: add and update both take a
 * RememberWeightRequest, and all three calls, including the read by id, answer with a
 * RememberWeightResponse.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Threading.Tasks;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that RememberWeightService implements.
    /// </summary>
    public interface IRememberWeight
    {
        Task<RememberWeightResponse> AddRememberWeight(RememberWeightRequest itemWeight);
        Task<RememberWeightResponse> GetRememberWeightByID(int Id);
        Task<RememberWeightResponse> UpdateWeight(RememberWeightRequest Weight);
    }
}
