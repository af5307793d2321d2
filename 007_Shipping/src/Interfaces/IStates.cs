/*
 * Asynchronous contract for states: list all of them or those of one country id, get one by id,
 * save one from a StateRequest, delete by id, and save many at once from an uploaded IFormFile,
 * which answers with a string rather than a BaseResponse.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that StatesService implements.
    /// </summary>
    public interface IStates
    {
        Task<List<StateResponse>> GetAllStates();
        Task<List<StateResponse>> GetStatebyCountryId(int CountryId);
        Task<StateResponse> GetStatebyId(int StateId);
        Task<BaseResponse> SaveState(StateRequest states);
        Task<string> SaveBulkStates(IFormFile file);
        Task<BaseResponse> DeleteState(int ID);
    }
}
