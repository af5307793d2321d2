/*
 * Saves, reads and updates remembered weight records over HTTP, forwarding each request to the
 * injected IRememberWeight service. The add and update actions reject model-binding errors with a
 * 400 carrying code S01, then map the service's Success flag to 422 or 200. The read by id skips
 * validation and goes straight to the service. Exceptions are rethrown as ApplicationException,
 * and only the read action includes the original exception's text in the message.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Controllers
{
    public class RememberWeightController : BaseApiController
    {
        /// <summary>
        /// Injected once and shared by all three actions; the controller keeps no other state.
        /// </summary>
        private readonly IRememberWeight _rememberWeight;

        public RememberWeightController(IRememberWeight rememberWeight)
        {
            _rememberWeight = rememberWeight;
        }

        /// <summary>
        /// Add RememberWeight
        /// </summary>
        /// <param name="mod"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpPost]
        [Route("RememberWeight")]
        public async Task<IActionResult> AddRememberWeight(RememberWeightRequest mod)
        {
            try
            {
                // Collects every model-state error into one comma-joined string, and an invalid
                // state with messages returns 400 before the service is touched.
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }

                // A false Success returns 422 with the full response body instead of a 400, which
                // keeps failures reported by the service apart from malformed input.
                RememberWeightResponse response = await _rememberWeight.AddRememberWeight(mod);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Adding Weight Data");
            }
        }


        /// <summary>
        /// Get Remember Weight By Id
        /// </summary>
        /// <param name="weightId"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpGet]
        [Route("GetRememberWeightById")]
        public async Task<IActionResult> GetRememberWeightById(int weightId)
        {
            try
            {
                // weightId is handed to the service without a validation step, and its Success
                // flag decides between 422 and 200.
                RememberWeightResponse response = await _rememberWeight.GetRememberWeightByID(weightId);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (Exception e)
            {
                // Appends e.ToString(), so the message carries the caught exception's type,
                // message and stack trace.
                throw new ApplicationException("Getting Errors while fetching weight." + e.ToString());
            }
        }

        /// <summary>
        /// Update Weight
        /// </summary>
        /// <param name="mod"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpPost]
        [Route("UpdateRememberWeight")]
        public async Task<IActionResult> UpdateWeight(RememberWeightRequest mod)
        {
            try
            {

                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }
                // Binds the same RememberWeightRequest type as AddRememberWeight, so the two
                // actions differ only in which service method they call and in their error
                // message.
                RememberWeightResponse response = await _rememberWeight.UpdateWeight(mod);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);

            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while updating weight Data");
            }
        }
    }
}
