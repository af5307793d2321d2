/*
 * Exposes HTTP endpoints that add, edit, delete and list USPS accounts by passing each bound
 * request to the injected IWelnorexUSPS service. Each action first turns model-state errors into a
 * 400 response with code S01, then makes one service call. For add, edit and delete, the result's
 * Success flag chooses between 422 and 200, while the list action returns 200 with whatever the
 * service gives back. Any exception inside an action is replaced by an ApplicationException with a
 * fixed message.
 */
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [Controller] token is filled from the class name minus the Controller suffix, so routes
    /// take the form api/WelnorexUSPS/&lt;action route&gt;.
    /// </summary>
    [Route("api/[Controller]")]
    [ApiController]
    public class WelnorexUSPSController : ControllerBase
    {
        /// <summary>
        /// Service supplied by dependency injection, and every action does its work through it.
        /// </summary>
        private readonly IWelnorexUSPS WelnoRexUSPS;

        public WelnorexUSPSController(IWelnorexUSPS welnorexusps)
        {
            WelnoRexUSPS = welnorexusps;
        }
        
        [HttpPost]
        [Route("AddUSPSAccount")]
        public async Task<IActionResult> CreateUSPSAccount(AddUSPSAccountRequest req)
        {
            try
            {
                /* Check Server Error */
                if (!ModelState.IsValid)
                {
                    // Flattens the errors of all fields into one list, so two failed fields give
                    // one message such as "A is required,B is invalid" after the comma join below.
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                var USPSAccount = await WelnoRexUSPS.CreateUSPSAccount(req);
                if (!USPSAccount.Success)
                {
                    // The failed result is still sent as the body, so callers see the service's
                    // own response with status 422.
                    return UnprocessableEntity(USPSAccount);
                }
                return Ok(USPSAccount);
            }
            catch (Exception)
            {
                // The caught exception is not kept as the inner exception, so only this fixed
                // message leaves the action, and the framework's error handling decides the
                // response.
                throw new ApplicationException("Getting Errors while adding USPS account!");
            }
        }

        /// <summary>
        /// With [ApiController], the complex DeleteUSPSAccount parameter is bound from the request
        /// body even on a DELETE request.
        /// </summary>
        [HttpDelete]
        [Route("DeleteUSPSAccount")]
        public async Task<IActionResult> DeltUSPSAccount(DeleteUSPSAccount req)
        {
            try
            {
                /* Check Server Error */
                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                var USPSAccount = await WelnoRexUSPS.DeleteUSPSAccount(req);
                if (!USPSAccount.Success)
                {
                    return UnprocessableEntity(USPSAccount);
                }
                return Ok(USPSAccount);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while deleting USPS account!");
            }
        }

        [HttpPost]
        [Route("EditUSPSAccount")]
        public async Task<IActionResult> UpdateUSPSAccount(UpdateUSPSAccountRequest req)
        {
            try
            {
                /* Check Server Error */
                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                var USPSAccount = await WelnoRexUSPS.UpdateUSPSAccount(req);
                if (!USPSAccount.Success)
                {
                    return UnprocessableEntity(USPSAccount);
                }
                return Ok(USPSAccount);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while updating USPS account!");
            }
        }

        /// <summary>
        /// companyID is a simple type, so it binds from the query string; if it is absent it stays
        /// 0 and is still passed to the service.
        /// </summary>
        [HttpGet]
        [Route("GetUSPSAccountList")]
        public async Task<IActionResult> GetAllUSPSAccountList(int companyID)
        {
            try
            {
                /* Check Server Error */
                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                // No Success check here, so whatever the service returns is sent with status 200.
                var AllWalmartAccountList = await WelnoRexUSPS.GetAllUSPSAccounts(companyID);
                return Ok(AllWalmartAccountList);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while getting USPS accounts!");
            }
        }
    }
}
