/*
 * Exposes HTTP endpoints that add, read, update, delete, bulk-delete, list and search item weight
 * records, handing each request to an injected IItemWeight service. Most actions follow the same
 * path: check model binding state, call one service method, then map the result's Success flag to
 * a 200 or a 422, with the service result as the body in both cases. When binding fails, most
 * actions answer with a 400 whose TokenResponse carries code S01 and the binding messages joined
 * by commas. Any exception raised inside an action is replaced by an ApplicationException with a
 * fixed message, so the final response is left to the application's exception handling.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Controllers
{
    /// <summary>
    /// [controller] resolves to ItemWeight, so each action's Route is appended to it, for example
    /// api/ItemWeight/AddItemWeight.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class ItemWeightController : BaseApiController
    {
        /// <summary>
        /// This is the only dependency, and every action delegates its data work to it.
        /// </summary>
        private readonly IItemWeight _itemWeight;
        public ItemWeightController(IItemWeight itemWeight)
        {
            _itemWeight = itemWeight;
        }

        [HttpPost]
        [Route("AddItemWeight")]
        public async Task<IActionResult> AddItemWeight(ItemWeightRequest mod)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    // Collects every error message from every bound field into one list; for
                    // example, two failed fields with messages A and B produce the text "A,B"
                    // after the join below.
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = String.Join(",", allErrors) ?? "", ErrorCode = "S01" });
                }
                var res = await _itemWeight.AddItemWeight(mod);

                // A failed result is still sent as the body, but with status 422 instead of 200,
                // so callers can read the service's own outcome either way.
                if (!res.Success)
                {
                    return UnprocessableEntity(res);
                }
                return Ok(res);
            }
            catch (Exception)
            {
                // The new exception carries only this fixed text and does not wrap the caught
                // exception as its inner exception.
                throw new ApplicationException($"Getting Errors while Adding ItemWeight Data");
            }
        }


        [HttpGet]
        [Route("GetItemWeightById")]
        public async Task<IActionResult> GetItemWeightById(int itemWeightId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }
                var res = await _itemWeight.GetItemWeightByID(itemWeightId);

                if (!res.Success)
                {
                    return UnprocessableEntity(res);
                }
                return Ok(res);
            }
            catch (Exception ex)
            {
                // This message also appends the caught exception's full ToString text, which
                // includes its type, message and stack trace.
                throw new ApplicationException($"Getting Errors while fetching Item weight." + ex.ToString());
            }
        }


        [HttpPost]
        [Route("UpdateItemWeight")]
        public async Task<IActionResult> UpdateItemWeight(ItemWeightRequest mod)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = String.Join(",", allErrors) ?? "", ErrorCode = "S01" });
                }
                var res = await _itemWeight.UpdateItemWeight(mod);

                if (!res.Success)
                {
                    return UnprocessableEntity(res);
                }
                return Ok(res);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while updating Item weight Data");
            }
        }

        /// <summary>
        /// Under ApiController inference, the simple int id is bound from the query string, even
        /// though the action uses POST.
        /// </summary>
        [HttpPost]
        [Route("DeleteItemWeightByID")]
        public async Task<IActionResult> DeleteItemWeightByID(int id)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = String.Join(",", allErrors) ?? "", ErrorCode = "S01" });
                }
                // The service decides what counts as failure, such as an unknown id, and signals
                // it through Success, which maps to 422 below.
                var res = await _itemWeight.DeleteItemWeightById(id);

                if (!res.Success)
                {
                    return UnprocessableEntity(res);
                }
                return Ok(res);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while Deleting Item Weight Data");
            }
        }

        [HttpGet]
        [Route("GetAllItemWeights")]
        public async Task<IActionResult> GetAllItemWeights(int CompanyID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = String.Join(",", allErrors) ?? "", ErrorCode = "S01" });
                }
                // The returned value is passed straight to Ok without any Success check, so this
                // endpoint answers 200 whenever nothing throws.
                var items =  _itemWeight.GetItemWeightList(CompanyID);

                return Ok(items);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while getting Item weight data.");
            }
        }

        [HttpDelete]
        [Route("BulkDeleteItemWeights")]
        public async Task<IActionResult> DeleteAllItemWeights(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }
                // Every id in the array is handed to the service in one call; its single Success
                // flag decides between 200 and 422 for the whole batch.
                var res = await _itemWeight.BulkDelete(ids);

                if (!res.Success)
                {
                    return UnprocessableEntity(res);
                }
                return Ok(res);
            }
            catch (Exception ex)
            {
                throw new ApplicationException($"Getting Errors while Deleting records." + ex.ToString());
            }
        }

        [HttpPost]
        [Route("SearchItemWeight")]
        public async Task<IActionResult> SearchItemWeight(SearchItemWeightRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = String.Join(",", allErrors) ?? "", ErrorCode = "S01" });
                }
                // Search results are returned with 200 whatever they contain, because no Success
                // flag is checked here.
                var res = await _itemWeight.SearchItemWeight(request);

                return Ok(res);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while creating product.");
            }
        }


    }
}
