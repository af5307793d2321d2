/*
 * Async operations on country lookup records: save one, fetch by ID or all, delete by ID, and bulk
 * save from an uploaded form file.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces {
    public interface ICountries {
        Task<Responses.BaseResponse> Save(Models.Lookups.Countries countries);
        Task<Models.Lookups.Countries> GetCountrybyId(int Id);
        Task<List<Models.Lookups.Countries>> GetAllCountries();
        /// <summary>
        /// Returns a plain string, unlike Save and DeleteCountry, which return BaseResponse.
        /// </summary>
        Task<string> SaveBulkCountries(Microsoft.AspNetCore.Http.IFormFile file);
        Task<Responses.BaseResponse> DeleteCountry(int ID);
    }
}
