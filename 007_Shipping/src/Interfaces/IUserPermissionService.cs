/*
 * Asynchronous permission contract: a single call both adds and updates a UserPermission. Reads go
 * by user id and deletes by record id, and both answer with a GetUserPermissionResponce.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Models;
using Shipping.Responses;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that UserPermissionService implements.
    /// </summary>
    public interface IUserPermissionService
    {
        Task<BaseResponse> AddOrUpdatePermissions(UserPermission userPermission);
        Task<GetUserPermissionResponce> GetUserPermissionsByUserId(int userId);
        Task<GetUserPermissionResponce> DeleteUserPermissionsById(int id);
    }
}
