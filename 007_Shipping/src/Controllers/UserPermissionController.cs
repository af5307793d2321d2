/*
 * Exposes HTTP endpoints for reading, saving and deleting a user's permissions, handing each
 * request to the injected IUserPermissionService. Each action awaits the service and checks its
 * Success flag: on failure it returns 422 with the service result, otherwise 200. Any exception
 * thrown inside an action is caught and rethrown as an ApplicationException.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Responses;
using System.Collections.Generic;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token resolves to the class name without its Controller suffix, so routes
    /// start with api/UserPermission.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class UserPermissionController : BaseApiController
    {
        private readonly IUserPermissionService _userPermission;

        public UserPermissionController(IUserPermissionService userPermission)
        {
            _userPermission = userPermission;
        }

        [HttpPost]
        [Route("AddOrUpdatePermissions")]
        public async Task<IActionResult> AddOrUpdatePermissions(UserPermissionVw userPermissionVw)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    // Flattens every model-binding error message into one list; two errors "a" and
                    // "b" come back as "a,b" with code S01.
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errors.Any())
                        return BadRequest(new TokenResponse { ErrorMessage = String.Join(",", errors) ?? "", ErrorCode = "S01" });
                }

                // The permission list is stored as one comma-separated string, so ["Read","Write"]
                // becomes "Read,Write"; if the list is null, string.Join throws and the catch
                // below rethrows it.
                string permissions = string.Join(",", userPermissionVw.Permissions);

                // The record sent to the service is always marked active and not deleted.
                UserPermission model = new UserPermission
                {
                    Permissions = permissions,
                    UserId = userPermissionVw.UserId,
                    IsActive = true,
                    IsDeleted = false,
                };

                var resultSet = await _userPermission.AddOrUpdatePermissions(model);
                if (!resultSet.Success)
                    return UnprocessableEntity(resultSet);
                return Ok(resultSet);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while AddOrUpdate UserPermissions.");
            }

        }

        [HttpGet]
        [Route("GetUserPermissionsByUserId")]
        public async Task<IActionResult> GetUserPermissionsByUserId(int userId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }

                var resultSet = await _userPermission.GetUserPermissionsByUserId(userId);
                if (!resultSet.Success)
                    return UnprocessableEntity(resultSet);
                return Ok(resultSet);
            }
            catch (Exception ex)
            {
                // The message appends ex.ToString(), which carries the inner exception's type,
                // message and stack trace.
                throw new ApplicationException("Getting Errors while fetching userPermissions." + ex.ToString());
            }

        }

        [HttpPost]
        [Route("DeleteUserPermissionsById")]
        public async Task<IActionResult> DeleteUserPermissionsById(int id)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }

                var resultSet = await _userPermission.DeleteUserPermissionsById(id);
                if (!resultSet.Success)
                    return UnprocessableEntity(resultSet);
                // On success the body is just true, not the service result.
                return Ok(true);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while deleting UserPermissions." + ex.ToString());
            }

        }


    }
}
