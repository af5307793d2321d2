/*
 * Exposes Zencart account configuration and store integration endpoints, each forwarding its bound
 * input to an injected IZencart service. Add, update, delete and order-sync results are read as
 * BaseResponse: Success false becomes 422 with that response, and true becomes 200. The account
 * list, access and listing-download results are returned as 200 without inspection. The four
 * account actions send 400 with code S01 when validation collected errors, and they let service
 * exceptions propagate unchanged. The access, download and sync actions instead replace any
 * exception with an ApplicationException carrying a fixed message.
 */
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;
using Shipping.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token resolves to "Zencart", giving paths such as api/Zencart/AddZencart.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]

    public class ZencartController : BaseApiController
    {
        /// <summary>
        /// Assigned once in the constructor from dependency injection. Every action relies on it,
        /// and no other state is kept between requests.
        /// </summary>
        private readonly IZencart Zencart;
        public ZencartController(IZencart zencart)
        {
            this.Zencart = zencart;
        }

        #region Add Zencart Account
        [HttpPost]
        [Route("AddZencart")]
        public async Task<IActionResult> AddZenCartConfiguration(AddZencartRequest req)
        {
            // These account actions have no try/catch, so anything the service throws reaches the
            // framework unchanged. Only validation failures are turned into a response here.
            if (!ModelState.IsValid)
            {
                List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                if (errors.Any())
                {
                    // Messages from every invalid field are joined with commas, so two errors "A"
                    // and "B" give "A,B", sent as 400 with code S01.
                    return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                }
            }
            var returnValue = await Zencart.AddZencartInfo(req);
            // The result is read as BaseResponse to reach Success. Whether the answer is 422 or
            // 200, the same object is returned.
            var response = returnValue as BaseResponse;
            if (!response.Success)
            {
                return UnprocessableEntity(response);
            }
            return Ok(returnValue);
        }
        #endregion Add Zencart Account

        #region Get Zencart Account list
        [HttpGet]
        [Route("GetZencartAccountList")]
        public async Task<IActionResult> GetZenCartList(int companyID)
        {
            if (!ModelState.IsValid)
            {
                List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();


                if (errors.Any())
                {
                    return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                }
            }

            var returnValue = await Zencart.GetZencartList(companyID);
            // The account list is returned as 200 without a Success check.
            return Ok(returnValue);
        }
        #endregion Get Zencart Account list

        #region Update Zencart Account
        [HttpPost]
        [Route("UpdateZencart")]
        public async Task<IActionResult> UpdateZenCartConfiguration(UpdateZencartRequest req)
        {
            if (!ModelState.IsValid)
            {
                List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                if (errors.Any())
                {
                    return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                }
            }
            // The update request comes from the JSON body and is passed on as is. Success then
            // chooses between 422 and 200.
            var returnValue = await Zencart.UpdateZencartInfo(req);
            var response = returnValue as BaseResponse;
            if (!response.Success)
            {
                return UnprocessableEntity(response);
            }
            return Ok(returnValue);
        }
        #endregion Update Zencart Account

        #region Delete Zencart Account
        [HttpPost]
        [Route("DeleteZencart")]
        public async Task<IActionResult> DeleteZenCartConfiguration(DeleteZencartRequest req)
        {
            if (!ModelState.IsValid)
            {
                List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                if (errors.Any())
                {
                    return BadRequest(new TokenResponse() { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                }
            }
            // The account to delete is identified by the fields of the body request, not by a
            // query id.
            var returnValue = await Zencart.DeleteZencartAccount(req);
            var response = returnValue as BaseResponse;
            if (!response.Success)
            {
                return UnprocessableEntity(response);
            }
            return Ok(returnValue);
        }
        #endregion Delete Zencart Account

        #region   Get Zencart Access
        [HttpGet]
        [Route("ZenCart")]
        public async Task<IActionResult> GetZencartAccess()
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                }

                var returnValue = await Zencart.AccessZenCart();
                return Ok(returnValue);
            }
            catch (Exception)
            {
                throw new System.ApplicationException("Getting Errors while fetching nextId.");
            }
        }
        #endregion  Get Zencart Access

        #region   Download Listing
        /// <summary>
        /// The listing request binds from the JSON body. The service's result is returned as 200
        /// without a Success check.
        /// </summary>
        [HttpPost]
        [Route("Downloadlisting")]
        public async Task<IActionResult> DownloadListing(ZencartDownloadListingRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                }

                var returnValue = await Zencart.ZencartDownloadListing(req);
                return Ok(returnValue);
            }
            catch (Exception)
            {
                // Any failure in the download call surfaces to the caller only as this fixed
                // message.
                throw new System.ApplicationException("Getting Errors while Download Listing.");
            }
        }
        #endregion  Download Listing

        #region   Sync Orders
        [HttpPost]
        [Route("SyncOrders")]
        public async Task<IActionResult> ZencartSyncOrders(ZencartSyncOrderRequest req)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors).Select(c => c.ErrorMessage).ToList();
                }

                // Unlike the access and download actions, the sync result is checked: a sync the
                // service reports as failed becomes 422.
                var lst = await Zencart.ZencartOrderSync(req);
                var response = lst as BaseResponse;
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(lst);
            }
            catch (Exception)
            {
                // The caught exception is dropped, so its details are not carried into the thrown
                // ApplicationException.
                throw new System.ApplicationException("Getting Errors while sync orders.");
            }
        }

        #endregion  Sync Orders

    }
}
