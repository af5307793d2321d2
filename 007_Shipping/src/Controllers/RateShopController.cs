/*
 * Exposes rate-shop shipping-method operations over HTTP under api/RateShop. Each action passes
 * its bound request body or query values straight to the injected IRateShop service and turns the
 * result into a status code. Every action follows the same pattern: report model-binding errors as
 * a 400 with code S01, await one service call, then answer 422 with the service body on failure or
 * 200 otherwise. The two read actions skip that success check. Any exception from validation or
 * the service is replaced by an ApplicationException with a fixed message per action.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Data;
namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class RateShopController : ControllerBase
    {
        /// <summary>
        /// Assigned only in the constructor from dependency injection, and read by every action
        /// through the null-forgiving operator.
        /// </summary>
        readonly IRateShop? RateShop;

        public RateShopController(IRateShop rateShop)
        {
            RateShop = rateShop;

        }
        /// <summary>
        /// Added Rateshop Shiiping Method
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        /// 
        [HttpPost]
        [Route("AddRateShopShippingMethod")]
        public async Task<IActionResult> AddRateShopShippingMethod(WelnorexRateShopRequest mod)
        {
            // The try covers validation and the service call alike, so anything thrown inside
            // becomes the ApplicationException below, while results returned normally pass through
            // untouched.
            try
            {
                // Flattens every entry's error messages into one comma-joined string, so two bad
                // fields give "msg1,msg2". If the state is invalid but no messages were collected,
                // execution falls through to the service call.
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }




                // The result's Success flag alone picks the status: false gives 422 with the same
                // body so the client still sees its details, and true gives 200.
                WelnorexRateShopResponse response = await RateShop!.AddRateShop(mod);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }

            catch (Exception)
            {
                // The caught exception is discarded, so only this fixed text reaches the error
                // pipeline.
                throw new ApplicationException("Getting Errors while Adding RateShop methods");
            }
        }

        /// <summary>
        /// Update Rate Shop Method
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>

        [HttpPost]
        [Route("UpdateRateShopShippingMethod")]
        public async Task<IActionResult> EditRateShopMethod(UpdateRateShopRequest mod)
        {
            try
            {

                // Same validation step as the add action, returning 400 with code S01 before the
                // service is called.
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errors.Any())
                    {
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errors) ?? "", ErrorCode = "S01" });
                    }
                }
                // Update is a POST to UpdateRateShopShippingMethod, and its result uses the same
                // WelnorexRateShopResponse type as the add action, so clients can handle both
                // alike.
                WelnorexRateShopResponse response = await RateShop!.UpdateRateShop(mod);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);


            }

            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while updating rateshop Data");
            }
        }

        /// <summary>
        /// Get Rateshop Shipping Method By Company Id
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpGet]
        [Route("GetAllRateShopMethods")]
        public async Task<IActionResult> GetRateshop(int CompanyID
            )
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
                // CompanyID comes from the query string, and the list is returned with 200 as it
                // is, so an empty list for a company with no methods is still a success.
                List<SelectWelnorexRateShop> response = await RateShop!.GetRateShopList(CompanyID);
                return Ok(response);



            }

            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while getting rateshop shipping method data.");
            }
        }

        /// <summary>
        /// Get RateShop By ID
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpGet]
        [Route("GetRateShopByID")]
        public async Task<IActionResult> GetShippingRateByID(int id, int companyid)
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
                // Both id and companyid are passed to the service. No Success check is made here,
                // so whatever GetRateShopResponse the service returns is sent with 200.
                GetRateShopResponse response = await RateShop!.GetRateShopByID(id, companyid);
                return Ok(response);





            }

            catch (Exception)
            {
                // Shares its message with the list action, so the message alone does not tell the
                // two reads apart.
                throw new ApplicationException("Getting Errors while getting rateshop shipping method data.");
            }
        }
        /// <summary>
        /// Delete Rate By ShopID
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="CompanyId"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpDelete]
        [Route("DeleteRateShopByID")]
        public async Task<IActionResult> DeleteRateShopByID(int Id, int CompanyId)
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
                // The BulkDeleteResponse's Success flag maps to 422 or 200 in the same way as the
                // write actions.
                BulkDeleteResponse response = await RateShop!.DeleteRateShopByID(Id, CompanyId);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);




            }

            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Delete Rateshops.");
            }
        }

        /// <summary>
        /// Delete shippingmethod
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="CompanyId"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpDelete]
        [Route("DeleteShippingmethod")]
        public async Task<IActionResult> DeleteShippingmethod(int Id, int CompanyId)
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
                // Unlike DeleteRateShopByID, this calls the service's DeleteRateShopMethod, a
                // separate operation that takes the same id and company arguments and gets the
                // same response handling.
                BulkDeleteResponse response = await RateShop!.DeleteRateShopMethod(Id, CompanyId);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);

            }
            catch (Exception)
            {
                // Uses the same message as DeleteRateShopByID, so the two delete routes raise
                // identical errors.
                throw new ApplicationException("Getting Errors while Delete Rateshops.");
            }
        }

    }
}
