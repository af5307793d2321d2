/*
 * Exposes endpoints for dropship accounts: adding an existing account, fetching one by id or
 * listing them per company, listing and renaming receiver accounts, changing status, updating,
 * deleting and downloading inventory. Each action passes its input to the injected
 * IWelnorexDropship. Every action runs the same sequence inside one try block: flatten model-state
 * errors into a TokenResponse with code S01 and return 400, await the service, then answer 422
 * with the service result when its Success is false, or 200 otherwise. The two list actions skip
 * the Success check. Any exception is caught and replaced by a new ApplicationException, so no
 * action here builds an HTTP response for a thrown failure.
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
    public class DropshipController:BaseApiController
    {
        /// <summary>
        /// Assigned once from the constructor argument; it is the only collaborator the actions
        /// use.
        /// </summary>
        private readonly IWelnorexDropship WelnorexDropship;

        public DropshipController(IWelnorexDropship Dropship)
        {
            WelnorexDropship = Dropship;
        }

        [HttpPost]
        [Route("AddExistingWelnorexDropshipAccount")]
        public async Task<IActionResult> AddExistingWelnorexDropship(WelnorexDropshipRequest mod)
        {
            // The try block also wraps the validation step, so an exception there is rewrapped the
            // same way as one from the service.
            try
            {
                // Gathers all model-state error messages into one comma-joined string, so two
                // messages "A" and "B" give "A,B". The 400 is returned only when at least one
                // message exists; otherwise control falls through to the service call.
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
                var data = await WelnorexDropship.AddExistingWelnorexDropship(mod);
                // A Success of false is returned with 422 and the service's object, keeping its
                // error details for the caller instead of throwing.
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }
            catch (Exception)
            {
                // The caught exception is dropped and replaced by a fixed message, so its type and
                // details do not reach whatever handles this ApplicationException.
                throw new ApplicationException("Getting Errors while Adding Welnorex Dropship Data");
            }
        }

        [HttpGet]
        [Route("GetWelnorexDropshipByID")]
        public async Task<IActionResult> GetWelnorexDropshipByID(int Id)
        {
            try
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
                // Id is passed through unchanged; a false Success from the service becomes 422
                // with the service's result.
                var data = await WelnorexDropship.GetDropshipByID(Id);
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }

            catch (Exception ex)
            {
                // Unlike the add action, this appends ex.ToString(), which includes the exception
                // type, message and stack trace, to the new exception's message.
                throw new ApplicationException("Getting Errors while fetching Dropshipping." + ex.ToString());
            }
        }

        [HttpGet]
        [Route("GetDropshipList")]
        public async Task<IActionResult> GetDropshipList(int CompanyID)
        {
            try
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
                // The service result is returned with 200 without looking at any Success flag;
                // only a thrown exception leads anywhere else.
                var data = await WelnorexDropship.GetAllWelnorexDropship(CompanyID);
                return Ok(data);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while fetching Dropshipping Data." + ex.ToString());
            }
        }
        [HttpGet]
        [Route("GetDropshipReceiverList")]
        public async Task<IActionResult> GetDropshipReceiver(int CompanyID)
        {
            try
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
                // Same pattern as GetDropshipList: the result for CompanyID is returned with 200
                // and is never checked for success.
                var data = await WelnorexDropship.GetAllReceiverAccounts(CompanyID);
                return Ok(data);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while fetching Dropshipping receiver list." + ex.ToString());
            }
        }

        [HttpPost]
        [Route("UpdateDropshipReceiverAccount")]
        public async Task<IActionResult> EditDropshipReceiverAccount(DropshipReceiverAccountName req)
        {
            try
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
                // The receiver account request goes to UpdateReceiverAccounts unchanged; a false
                // Success returns 422 with that result.
                var data = await WelnorexDropship.UpdateReceiverAccounts(req);
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }
            catch(Exception ex)
            {
                throw new ApplicationException("Getting Errors while fetching Dropshipping receiver list." + ex.ToString());
            }
        }

        [HttpPost]
        [Route("DropshipAccountChangeStatus")]
        public async Task<IActionResult> ChangeStatus(int Id)
        {
            try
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
                // The controller supplies only the Id, so it chooses no target status itself.
                var data = await WelnorexDropship.ChangeStatus(Id);
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while changing status." + ex.ToString());
            }
        }

        [HttpPost]
        [Route("UpdateDropship")]
        public async Task<IActionResult> UpdateDropship(WelnorexDropshipRequest mod)
        {
            try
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
                // Takes the same WelnorexDropshipRequest type as the add action but sends it to
                // UpdateWelnorexDropship instead.
                var data = await WelnorexDropship.UpdateWelnorexDropship(mod);
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }
            catch (Exception)
            {
                // As in the add action, the original exception is discarded in favour of a fixed
                // message.
                throw new ApplicationException("Getting Errors while updating Dropship Data");
            }
        }

        [HttpPost]
        [Route("DeleteDropshipByID")]
        public async Task<IActionResult> DeleteDropshipByID(int id)
        {
            try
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
                // A false Success from the delete call is reported as 422 with the result rather
                // than as a thrown error.
                var data = await WelnorexDropship.DeleteDropshipById(id);
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Deleting Dropship Data");
            }
        }
        [HttpPost]
        [Route("DownloadInventory")]
        public async Task<IActionResult> DownloadInventoryDropship(DownloadInventoryRequest req)
        {
            try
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
                // The inventory result is returned in the body as whatever object the service
                // produces, with 422 when its Success is false.
                var data = await WelnorexDropship.DownloadInventory(req);
                if (!data.Success)
                {
                    return UnprocessableEntity(data);
                }
                return Ok(data);
            }
            catch (Exception)
            {
                // Replaces any exception with a fixed-text ApplicationException, so the original
                // details are lost.
                throw new ApplicationException("Getting Errors while Deleting Dropship Data");
            }
        }

     }
}
