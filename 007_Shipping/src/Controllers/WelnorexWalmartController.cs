/*
 * Exposes HTTP endpoints for managing Walmart accounts and fetching a Walmart token, and for
 * syncing orders, order-line cancellations, inventory, quantities and prices, each by passing the
 * bound request to the injected IWelnorexWalmart service. Every action follows one pattern:
 * model-state errors become a 400 with code S01, then the service result's Success flag chooses
 * between 422 and 200, except for the account list, which is returned with 200 unchecked. The
 * account actions have no try/catch, so their exceptions propagate unchanged. The token and sync
 * actions replace any exception with an ApplicationException carrying a fixed message. The token
 * action requires the BasicPolicy policy, and the sync actions are marked AllowAnonymous.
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
    /// Resolves to api/WelnorexWalmart/&lt;action route&gt;, because the route token is filled from
    /// the class name minus the Controller suffix.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class WelnorexWalmartController : BaseApiController
    {
        /// <summary>
        /// Injected service; each action makes exactly one call on it, and the controller keeps no
        /// other state.
        /// </summary>
        private readonly IWelnorexWalmart _walmartService;
        public WelnorexWalmartController(IWelnorexWalmart walmartService)
        {
            _walmartService = walmartService;
        }

        [HttpPost]
        [Route("AddWalmartAccount")]
        public async Task<IActionResult> AddWalmartAccount(AddWalmartAccountRequest req)
        {
            #region Check Server Error

            // With [ApiController], an invalid model is normally answered with an automatic 400
            // before the action runs, so this block shapes the response only where that automatic
            // filter is turned off; it then returns the joined error messages under code S01.
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorList.Any())
                    return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
            }
            #endregion

            // Add, update and delete have no try/catch, so a service exception reaches the
            // framework's error handling as thrown instead of being replaced with a fixed message.
            var walmartAccount = await _walmartService.AddWalmartAccount(req);
            if (!walmartAccount.Success)
            {
                // Returning the failed result with 422 lets the client read the service's own
                // error fields instead of a generic message.
                return UnprocessableEntity(walmartAccount);
            }
            return Ok(walmartAccount);
        }

        [HttpPost]
        [Route("UpdateWalmartAccount")]
        public async Task<IActionResult> UpdateWalmartAccount(UpdateWalmartAccountRequest req)
        {
            #region Check Server Error

            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorList.Any())
                    return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
            }
            #endregion

            var walmartAccount = await _walmartService.UpdateWalmartAccount(req);
            if (!walmartAccount.Success)
            {
                return UnprocessableEntity(walmartAccount);
            }
            return Ok(walmartAccount);
        }

        /// <summary>
        /// [ApiController] infers [FromBody] for this complex parameter, so the DELETE call must
        /// carry a JSON body.
        /// </summary>
        [HttpDelete]
        [Route("DeleteWalmartAccount")]
        public async Task<IActionResult> DeleteWalmartAccount(DeleteWalmartAccountRequest req)
        {
            #region Check Server Error

            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorList.Any())
                    return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
            }
            #endregion

            var walmartAccount = await _walmartService.DeleteWalmartAccount(req);
            if (!walmartAccount.Success)
            {
                return UnprocessableEntity(walmartAccount);
            }
            return Ok(walmartAccount);
        }

        /// <summary>
        /// CompanyID is bound from the query string; if it is absent it stays 0 and is still passed
        /// to the service.
        /// </summary>
        [HttpGet]
        [Route("GetWalmartAccountList")]
        public async Task<IActionResult> GetWalmartAccountList(int CompanyID)
        {
            #region Check Server Error

            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (errorList.Any())
                    return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
            }
            #endregion

            // No Success check here, so the service result is always returned with status 200.
            var walmartAccount = await _walmartService.GetAllWalmartAccounts(CompanyID);
            return Ok(walmartAccount);
        }

        /// <summary>
        /// Only callers that satisfy the BasicPolicy authorization policy reach this action; what
        /// that policy demands is set in the authorization configuration.
        /// </summary>
        [HttpPost]
        [Route("GetWalmartToken")]
        [Authorize(Policy = "BasicPolicy")]
        public async Task<IActionResult> GetoAuthToken(GetWalmartTokenRequest req)
        {
            try
            {
                #region Check Server Error
                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                #endregion

                var walmartAccount = await _walmartService.getWalmartToken(req);
                if (!walmartAccount.Success)
                {
                    return UnprocessableEntity(walmartAccount);
                }
                return Ok(walmartAccount);

            }
            catch (Exception)
            {
                // Any exception from token retrieval becomes this fixed-message
                // ApplicationException, and the original is not kept as the inner exception.
                throw new ApplicationException("Getting Errors while adding USPS account!");
            }
        }
        #region Wamlart Order Manaagement apis
        /// <summary>
        /// Sync Walmart orders base on Created Date
        /// </summary>
        [Route("WalmartSyncOrders")]
        [AllowAnonymous]
        [HttpPost]
        public async Task<IActionResult> GetWalmartOrders(WalmartSyncOrderRequest req)
        {
            try
            {
                #region Check Server Error

                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                #endregion
               
                // AllowAnonymous skips authorization for this action, so any caller whose body
                // passes model validation reaches this service call.
                var walmartsyncorder = await _walmartService.WalmartSyncOrders(req);
                if (!walmartsyncorder.Success)
                {
                    return UnprocessableEntity(walmartsyncorder);
                }
                return Ok(walmartsyncorder);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while adding USPS account!");
            }
        }

        /// <summary>
        /// Cancel Order line from Walmart
        /// </summary>
        [Route("WalmartCancelOrderLine")]
        [AllowAnonymous]
        [HttpPost]
        public async Task<IActionResult> GetWalmartOrders(WalmartCancelOrderLinesRequest req)
        {
            try
            {
                #region Check Server Error

                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                #endregion

                // This method shares the name GetWalmartOrders with the order-sync action; its
                // different parameter type and distinct route keep the two apart, and only the
                // route decides which one a request reaches.
                var walmartcancelorderline = await _walmartService.WalmartCancelOrderLines(req);
                if (!walmartcancelorderline.Success)
                {
                    return UnprocessableEntity(walmartcancelorderline);
                }
                return Ok(walmartcancelorderline);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while adding USPS account!");
            }
        }

        /// <summary>
        /// Walmart to Renrerel Get All Inventory
        /// </summary>
        [Route("SyncWalmartInventory")]
        [AllowAnonymous]
        [HttpPost]
        public async Task<IActionResult> GetWalmartInventory(WalmartGetInventoryRequest req)
        {
            try
            {
                #region Check Server Error

                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                #endregion

                // Gated on Success like the other sync calls, so a failed inventory fetch is
                // returned as 422 with the service's own body.
                var walmartInventory = await _walmartService.WalmartInventory(req);
                if (!walmartInventory.Success)
                {
                    return UnprocessableEntity(walmartInventory);
                }
                return Ok(walmartInventory);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while getting Walmart Inventory!");
            }
        }

        /// <summary>
        /// Sync Qty on Walmart System
        /// </summary>
        [Route("SyncWalmartQty")]
        [AllowAnonymous]
        [HttpPut]
        public async Task<IActionResult> SyncWalmartQty(SyncWalmartQtyRequest req)
        {
            try
            {
                #region Check Server Error

                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                #endregion

                // The quantity and price syncs use PUT, so a POST to SyncWalmartQty or
                // SyncWalmartPrice is not matched to these actions.
                var syncQty = await _walmartService.SyncQtyOnWalmart(req);
                if (!syncQty.Success)
                {
                    return UnprocessableEntity(syncQty);
                }
                return Ok(syncQty);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Sync Quantity On Walmart!");
            }
        }

        /// <summary>
        /// Sync Price on Walmart System
        /// </summary>
        [Route("SyncWalmartPrice")]
        [AllowAnonymous]
        [HttpPut]
        public async Task<IActionResult> SyncWalmartPrice(SyncWalmartPriceRequest req)
        {
            try
            {
                #region Check Server Error

                if (!ModelState.IsValid)
                {
                    var errorList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorList.Any())
                        return BadRequest(new TokenResponse() { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
                }
                #endregion

                // The variable reuses the name syncQty, but it holds the price sync result from
                // SyncPriceOnWalmart.
                var syncQty = await _walmartService.SyncPriceOnWalmart(req);
                if (!syncQty.Success)
                {
                    return UnprocessableEntity(syncQty);
                }
                return Ok(syncQty);
            }
            catch (Exception)
            {
                // As in every sync action, this fixed message replaces the service's exception, so
                // the caller loses its type and detail.
                throw new ApplicationException("Getting Errors while Sync Prices On Walmart!");
            }
        }

        #endregion
    }
}
