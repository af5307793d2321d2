/*
 * Exposes HTTP endpoints for managing Welnorex packages: add, list by company, get by ID, update,
 * search, single delete and bulk delete, each handing its input to the injected IWelnorexPackages
 * service. Most actions follow one pattern: flatten ModelState errors into a BadRequest with code
 * S01, await the service, then map its Success flag to 422 or 200 with the same body. Search
 * returns the service result directly. Any exception is rethrown as an ApplicationException with
 * an action-specific message, and the controller keeps no state beyond the service reference.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token drops the Controller suffix, so the base path is api/WelnorexPackage,
    /// and each action's Route is appended, e.g. api/WelnorexPackage/AddWelnorexPackage.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]

    public class WelnorexPackageController : ControllerBase
    {
        /// <summary>
        /// Every action reads and writes packages only through this service, so all persistence and
        /// business rules live behind it.
        /// </summary>
        private readonly IWelnorexPackages _packages;

        /// <summary>
        /// The framework's dependency injection supplies the implementation for each request's
        /// controller instance.
        /// </summary>
        public WelnorexPackageController(IWelnorexPackages packages)
        {
            _packages = packages;
        }

        #region Add Package
        /// <summary>
        /// Add new Welnorex Package
        /// </summary>
        [HttpPost]
        [Route("AddWelnorexPackage")]
        public async Task<IActionResult> AddPackage(AddPackageRequest addPackage)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    // Collects every error message across all ModelState entries; for example, two
                    // invalid fields with one error each give two messages, joined below as
                    // "first,second".
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();

                    // The BadRequest is returned only when at least one message was collected;
                    // otherwise execution falls through to the service call.
                    if (errorList.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList), ErrorCode = "S01" });
                }
                PackageResponse response = await _packages.AddPackage(addPackage);
                // The service reports the outcome in the response object rather than by throwing,
                // so a false Success becomes HTTP 422 and true becomes HTTP 200, both carrying the
                // same response body.
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                else
                {
                    return Ok(response);
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation or the service surfaces as an ApplicationException
                // with this fixed text, so callers see the same message whatever went wrong.
                throw new ApplicationException("Getting Errors while adding welnorex package.");
            }
        }
        #endregion

        #region Get All Packages
        /// <summary>
        /// Get all Packages
        /// </summary>
        [HttpGet]
        [Route("GetAllPackages")]
        public async Task<IActionResult> GetAllPackages(int CompanyID)
        {
            // CompanyID is a simple type on a GET action, so with ApiController binding it comes
            // from the query string, e.g. GetAllPackages?CompanyID=5.
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();

                    if (errorList.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList), ErrorCode = "S01" });
                }
                // The service returns the whole package list for that company in one response
                // object, whose Success flag picks the status code.
                GetAllPackageListResponse response = await _packages.GetAllPackages(CompanyID);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                else
                {
                    return Ok(response);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while getting welnorex package data.");
            }
        }
        #endregion

        #region Delete Welnorex Package
        /// <summary>
        /// Delete WelnorexPackages
        /// </summary>
        [HttpPost]
        [Route("DeleteWelnorexPackage")]
        public async Task<IActionResult> DeletePackage(int PackageID)
        {
            // The action is a POST, but PackageID is a simple type and is bound from the query
            // string, not from a request body.
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();

                    if (errorList.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList), ErrorCode = "S01" });
                }
                // Deletes a single package by ID; whether a missing ID gives Success false is
                // decided by the service.
                PackageResponse response = await _packages.DeletePackageByID(PackageID);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                else
                {
                    return Ok(response);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while deleting welnorex package.");
            }
        }
        #endregion

        #region Bulk Delete
        /// <summary>
        /// Bulk Delete of Welnorex Package
        /// </summary>
        [HttpDelete]
        [Route("BulkDeletePackages")]
        public async Task<IActionResult> BulkDeleteWelnorexPackages(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();
                }
                // The whole ID array goes to the service in one call, and the single Success flag
                // in its response decides 422 or 200 for the batch as a whole.
                BulkDeleteResponse response = await _packages.BulkDelete(ids);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                else
                {
                    return Ok(response);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other actions, this message appends ex.ToString(), so the caught
                // exception's type, message and stack trace text become part of the new
                // exception's message.
                throw new ApplicationException("Getting Errors while Deleting Packages." + ex.ToString());
            }
        }
        #endregion

        #region Get Package By ID
        /// <summary>
        /// Get Package By ID
        /// </summary>
        [HttpGet]
        [Route("GePackageById")]
        public async Task<IActionResult> GetPackageByID(int PackageID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();

                    if (errorList.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList), ErrorCode = "S01" });
                }
                // Looks up one package; the service's Success flag, not the controller, decides
                // when an ID yields 422.
                GetPackageResponse response = await _packages.GetPackageByID(PackageID);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                else
                {
                    return Ok(response);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while getting welnorex package data.");
            }
        }
        #endregion

        #region Update Welnorex Packages
        [HttpPost]
        [Route("UpdateWelnorexPackage")]
        public async Task<IActionResult> UpdatePackage(UpdatePackageRequest editPackage)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();

                    if (errorList.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList), ErrorCode = "S01" });
                }
                // The update request is passed through unchanged; the service decides which fields
                // change and reports failure through Success.
                PackageResponse response = await _packages.UpdatePackage(editPackage);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                else
                {
                    return Ok(response);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while updating welnorex package.");
            }
        }
        #endregion

        #region Search Welnorex Package
        [HttpPost]
        [Route("SearchWelnorexPackage")]
        public async Task<IActionResult> SearchWelnorexPackage(SearchWelnorexPackageRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorList = (from state in ModelState.Values
                                              from error in state.Errors
                                              select error.ErrorMessage).ToList();

                    if (errorList.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList), ErrorCode = "S01" });
                }
                // The service result is wrapped in Ok without inspecting it, so this endpoint
                // returns 200 whatever the result holds, and only a thrown exception takes the
                // error path.
                var res = await _packages.SearchWelnorexPackage(request);
                return Ok(res);
            }
            catch (Exception ex)
            {
                // Exceptions here are rethrown with this fixed message, like the other catch
                // blocks.
                throw new ApplicationException("Getting Errors while creating product.");
            }
        }
        #endregion
    }
}
