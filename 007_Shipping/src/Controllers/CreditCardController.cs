/*
 * Exposes HTTP endpoints for payment-card work: removing and listing cards, adding postage,
 * fetching a Stripe key, adding Stripe cards and creating setup intents. Each endpoint hands its
 * bound input straight to the injected ICreditCardService. Most actions first turn any
 * model-binding errors into a TokenResponse with code S01 and a 400. They then await the service
 * and map its result: a false Success gives 422 Unprocessable Entity carrying the service's own
 * object, and anything else gives 200. The two Stripe actions that take userid and companyid skip
 * that check and instead catch any exception, returning 400 with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Controllers
{    
    /// <summary>
    /// Action routes combine with this prefix, so the delete action is reached at
    /// api/CreditCard/DeleteCreditCard.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class CreditCardController : BaseApiController
    {
        /// <summary>
        /// Set once by dependency injection in the constructor; every action delegates its actual
        /// work to it.
        /// </summary>
        private readonly ICreditCardService creditcardservice;

        public CreditCardController(ICreditCardService creditCardService)
        {
            creditcardservice = creditCardService;
        }

        [HttpPost]
        [Route("DeleteCreditCard")]
        public async Task<IActionResult> RemoveCompCreditCard(DeleteCreditCardRequest req)
        {

            // Collects every error message from every model-state entry and joins them with
            // commas, so errors "Name is required" and "Id invalid" become "Name is required,Id
            // invalid" with code S01. The 400 is returned only when that flattened list is
            // non-empty; otherwise execution falls through to the service call.
            if (!ModelState.IsValid)
            {
                List<string> lstErrorsList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrorsList.Any())
                {
                    var response = new TokenResponse
                    {
                        ErrorMessage = string.Join(",", lstErrorsList) ?? "",
                        ErrorCode = "S01"
                    };
                    return BadRequest(response);
                }
            }
            var post = await creditcardservice.DeleteCreditCard(req);

            // A result whose Success is false goes back whole with 422, so the caller gets the
            // service's own error details rather than a bare status.
            if (!post.Success)
            {
                return UnprocessableEntity(post);
            }            
            return Ok(post);
        }


        [HttpPost]
        [Route("getCreditcards")]
        public async Task<IActionResult> getAllCreditCrds(BaseRequest _req)
        {
            if (!ModelState.IsValid)
            {
                List<string> lstErrorsList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrorsList.Any())
                {
                    var response = new TokenResponse
                    {
                        ErrorMessage = string.Join(",", lstErrorsList) ?? "",
                        ErrorCode = "S01"
                    };
                    return BadRequest(response);
                }
            }
            // Unlike the other card actions, the list result is returned with 200 without
            // inspecting any success flag.
            var post = await creditcardservice.GetListCreditCard(_req);

            return Ok(post);
        }

        [HttpPost]
        [Route("AddPostageAmount")]
        public async Task<IActionResult> AddPostageInUSPSAccount(AddPostageRequest request)
        {

            if (!ModelState.IsValid)
            {
                List<string> lstErrorsList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrorsList.Any())
                {
                    var response = new TokenResponse
                    {
                        ErrorMessage = string.Join(",", lstErrorsList) ?? "",
                        ErrorCode = "S01"
                    };
                    return BadRequest(response);
                }
            }
            var post = await creditcardservice.Makepayment(request);

            if (!post.Success)
            {
                return UnprocessableEntity(post);
            }
            
            return Ok(post);
        }

        [HttpGet]
        [Route("GetStripeKey")]
        public async Task<IActionResult> getStripeKey()
        {

            if (!ModelState.IsValid)
            {
                List<string> lstErrorsList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrorsList.Any())
                {
                    var response = new TokenResponse
                    {
                        ErrorMessage = string.Join(",", lstErrorsList) ?? "",
                        ErrorCode = "S01"
                    };
                    return BadRequest(response);
                }
            }
            var post = await creditcardservice.GetStripeKey();

            if (!post.Success)
            {
                return UnprocessableEntity(post);
            }
            
            return Ok(post);
        }

        [HttpPost]
        [Route("AddStripeCreditCard")]
        public async Task<IActionResult> AddStripeCreditCard(AddCreditCardRequest req)
        {

            if (!ModelState.IsValid)
            {
                List<string> lstErrorsList = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                if (lstErrorsList.Any())
                {
                    var response = new TokenResponse
                    {
                        ErrorMessage = string.Join(",", lstErrorsList) ?? "",
                        ErrorCode = "S01"
                    };
                    return BadRequest(response);
                }
            }
            var post = await creditcardservice.AddStripeCreditCard(req);

            if (!post.Success)
            {
                return UnprocessableEntity(post);
            }
            return Ok(post);
        }



        /// <summary>
        /// No validation step runs here. Any exception from the service is caught and reported as
        /// 400 carrying only its message, so the caller does not see the stack trace.
        /// </summary>
        [HttpGet("GetStripeCards")]
        public async Task<IActionResult> ReturnStripeCards(int userid, int companyid)
        {
            try
            {
                var post = await creditcardservice.ReturnStripeCards(userid, companyid);
                return Ok(post);
            }
            catch (Exception ex)
            {
                return BadRequest(new GenericResponse<String>(ex.Message));
            }
        }

        /// <summary>
        /// Same shape as ReturnStripeCards: the service result is returned with 200, and any
        /// exception becomes 400 with the exception message wrapped in a
        /// GenericResponse&lt;string&gt;.
        /// </summary>
        [HttpPost("CreateSetupIntent")]
        public async Task<IActionResult> CreateSetupIntent(int userid, int companyid)
        {
            try
            {
                var response = await creditcardservice.CreateSetupIntent(userid, companyid);

                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(new GenericResponse<string>(ex.Message));
            }
        }
    }
}
