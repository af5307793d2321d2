/*
 * Groups small utility endpoints under api/Common. Each one delegates to IInventoryManagement for
 * the next-id lookup or to ICommonService for the IP lookup, contact form, carrier and marketplace
 * account checks, email sending, email confirmation and company update. Five actions return 200
 * when the service result's Success is true and 422 when it is false. The two email-sending
 * actions return 200 whatever Success holds. Every action except EmailComfirmed rethrows failures
 * as ApplicationException, some with the original exception text appended and some with only a
 * fixed message; EmailComfirmed has no try block.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class CommonController : BaseApiController
    {
        /// <summary>
        /// Used only by GetMaxWarehouseId; set once in the constructor.
        /// </summary>
        private readonly IInventoryManagement InventoryManagement;
        /// <summary>
        /// Shared by every other action; set once in the constructor.
        /// </summary>
        private readonly ICommonService _commonSvc;

        public CommonController(IInventoryManagement Inventory, ICommonService commonSvc)
        {
            InventoryManagement = Inventory;
            _commonSvc = commonSvc; 
        }

        [HttpGet]
        [Route("GetMaxId")]
        public async Task<IActionResult> GetMaxWarehouseId(int CompanyID)
        {

            try
            {
                if (!ModelState.IsValid)
                {
                    var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }
                int Response = 0;
                Response = await InventoryManagement.GetNextId(CompanyID);
                // A non-positive id counts as failure. For example, 0 or -1 comes back as 422 with
                // that number as the body, while 7 returns 200 with 7.
                if (Response <= 0)
                {
                    return UnprocessableEntity(Response);
                }
                return Ok(Response);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while fetching nextId.");
            }
        }

        [HttpGet]
        [Route("GetIP")]
        public async Task<IActionResult> GetIP()
        {
            try
            {
                string ip = "";
                // Whatever text the service returns becomes the 200 body, with no check on it.
                ip = await _commonSvc.GetIp();
                return Ok(ip);
            }
            catch (Exception ex)
            {
                throw new ApplicationException($"Getting Errors while fetching IP address." + ex.ToString()); ;
            }
        }


        [HttpPost]
        [Route("AddContactUsForm")]
        public async Task<IActionResult> ContactUS(Requests.ContactUsRequest req)
        {
            try
            {
                BaseResponse Response;
                Response = await  _commonSvc.ContactUs(req);

                // On failure the whole response object is sent with the 422, so the client still
                // receives its fields.
                if (!Response.Success)
                {
                    return UnprocessableEntity(Response);
                }
                else
                {
                    return Ok(Response);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException($"Getting Errors while fetching IP address." + ex.ToString()); ;
            }
        }
        [HttpGet]
        [Route("CheckCarrierAccounts")]
        public async Task<IActionResult> CarrierAccountsCount(int CompanyID )
        {
            try
            {
                CheckCarrierAccResponse Response;
                // Uses the same success mapping as ContactUS, applied to the carrier-account check
                // for the given company.
                Response = await _commonSvc.CheckCarrierAcc(CompanyID);

                if (!Response.Success)
                {
                    return UnprocessableEntity(Response);
                }
                else
                {
                    return Ok(Response);
                }
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while checking carrier accounts.");
            }
        }

        [HttpGet]
        [Route("CheckMarketPlaces")]
        public async Task<IActionResult> MarketPlacesCount(int CompanyID)
        {
            try
            {
                MarketPlacesAccResponse Response;
                // Uses the same mapping, applied to the marketplace-account check; CompanyID comes
                // from the query string.
                Response = await _commonSvc.MarketPlacesAcc(CompanyID);

                if (!Response.Success)
                {
                    return UnprocessableEntity(Response);
                }
                else
                {
                    return Ok(Response);
                }
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while checking market places accounts.");
            }
        }

        [HttpGet]
        [Route("GetContactFormList")]
        public async Task<IActionResult> ContactFormList()
        {
            try
            {
                // Has no success check, so whatever the service returns is sent with 200.
                var Response = await _commonSvc.ContactUsList();

                return Ok(Response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException($"Getting Errors while fetching IP address." + ex.ToString()); ;
            }
        }
        [HttpPost]
        [Route("SendEmail")]
        public async Task<IActionResult> SendEmail(Requests.AdminRepytoContactRequest req)
        {
            try
            {
                BaseResponse Response;

                // Returned with 200 even when Success is false, so callers must read the body to
                // detect a failed send.
                Response = await _commonSvc.sendResponse(req);

                return Ok(Response);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while sending email."); 
            }
        }
        [HttpPost]
        [Route("SendEmailVerificationCode")]
        public async Task<IActionResult> EmailVerificationCode(Requests.EmailVerificationCode req)
        {
            try
            {
                BaseResponse Response;
                // Like SendEmail, this returns 200 regardless of Success.
                Response = await _commonSvc.EmailVerification(req);

                return Ok(Response);
            }
            catch (Exception)
            {
                throw new ApplicationException($"Getting Errors while sending email."); 
            }
        }

        [HttpGet]
        [Route("EmailComfirmed")]
        public async Task<IActionResult> EmailComfirmed(int CompanyID,string code)
        {
            if (!ModelState.IsValid)
            {
                // A 400 is sent only when at least one model-state message exists; otherwise the
                // confirmation check runs.
                var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrors.Any())
                {
                    return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", lstErrors) ?? "", ErrorCode = ResponseCode.Code_S01 });
                }
            }
            BaseResponse Response;
            Response = await _commonSvc.IsEmailConfirmed(CompanyID, code);

            if (!Response.Success)
            {
                return UnprocessableEntity(Response);
            }
            else
            {
                return Ok(Response);
            }
        }

        [HttpPost]
        [Route("UpdateCompanyWithCode")]
        public async Task<IActionResult> CompanyVeriyWithCode(string code, int companyId)
        {
            try
            { 
                BaseResponse Response;

                Response = await _commonSvc.UpdateCompany(code, companyId);

                if (!Response.Success)
                {
                    return UnprocessableEntity(Response);
                }
                else
                {
                    return Ok(Response);
                }
            }
            catch (Exception ex)
            {
                // The original exception text, with its stack trace, is appended to the fixed
                // message.
                throw new ApplicationException($"Getting Errors while updating Company."+ex.ToString());
            }
        }
    }
}
