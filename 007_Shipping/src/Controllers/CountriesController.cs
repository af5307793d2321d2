/*
 * Provides country endpoints under api/Countries that forward to ICountries: save one country, get
 * one by id, list all, import a CSV upload and delete by id. Save and delete turn a false Success
 * into 422 with the response body. The single and list reads return whatever the service gives
 * with 200. Save and the two reads wrap exceptions in ApplicationException with a fixed message,
 * while the upload and delete actions have no try block, so their exceptions pass through
 * unchanged.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models.Lookups;
using Shipping.Responses;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class CountriesController : ControllerBase
    {
        /// <summary>
        /// Set once in the constructor; every action uses it.
        /// </summary>
        private readonly ICountries _ICountries;
        public CountriesController(ICountries ICountries)
        {
            _ICountries = ICountries;
        }

        [HttpPost("SaveCountry")]
        public async Task<IActionResult> SaveCountry(Countries countries)
        {
            try
            {
                BaseResponse Response;
                if (!ModelState.IsValid)
                {
                    // Errors are joined with commas under code Code_S01, and the 400 is sent only
                    // when the list is non-empty.
                    var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (lstErrors.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", lstErrors) ?? "", ErrorCode = ResponseCode.Code_S01 });
                    }
                }
                Response = await _ICountries.Save(countries);

                if (!Response.Success)
                {
                    return UnprocessableEntity(Response);
                }
                return Ok(Response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Save Country");
            }
        }

        [HttpGet("GetCountrybyId")]
        public async Task<IActionResult> GetById(int CountryId)
        {
            try
            {
                Countries Response;
                if (!ModelState.IsValid)
                {
                    var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (lstErrors.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", lstErrors) ?? "", ErrorCode = ResponseCode.Code_S01 });
                    }
                }
                Response = await _ICountries.GetCountrybyId(CountryId);

                return Ok(Response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while fetching Country");
            }
        }
        [HttpGet("GetAllCountries")]
        public async Task<IActionResult> GetAll()
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (lstErrors.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", lstErrors) ?? "", ErrorCode = ResponseCode.Code_S01 });
                    }
                }
                var Response = await _ICountries.GetAllCountries();
                return Ok(Response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while fetching Countries");
            }
        }
        [HttpPost("SaveBulkCountries")]
        public async Task<IActionResult> SaveBulkCountries(IFormFile file)
        {
            // A null or zero-length upload returns 400 before FileName is read, so the extension
            // check never sees a null file.
            if (file == null || file.Length == 0)
            {
                return BadRequest("No file uploaded.");
            }
            // EndsWith(string) is case-sensitive and culture-aware, so "countries.csv" passes but
            // "countries.CSV" gets 400. Only the name is checked, not the content.
            if (!file.FileName.EndsWith(".csv"))
            {
                return BadRequest("File format must be .csv");
            }

            string rows;
            // Parsing and saving happen inside the service, and the string it returns is sent as
            // the 200 body.
            rows = await _ICountries.SaveBulkCountries(file);

            return Ok(rows);
        }

        /// <summary>
        /// The template makes the address api/Countries/{ID} with the DELETE verb, and ID binds
        /// from the path.
        /// </summary>
        [HttpDelete("{ID}")]
        public async Task<IActionResult> DeleteCountry(int ID)
        {
            BaseResponse Response;
            if (!ModelState.IsValid)
            {
                var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrors.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", lstErrors) ?? "", ErrorCode = ResponseCode.Code_S01 });
                }
            }
            Response = await _ICountries.DeleteCountry(ID);

            if (!Response.Success)
            {
                return UnprocessableEntity(Response);
            }
            return Ok(Response);
        }
    }
}
