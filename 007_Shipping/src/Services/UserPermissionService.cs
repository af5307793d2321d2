/*
 * Stores and reads each user's permission record through the shared ShipmentContext: a
 * comma-separated string of permission names in a UserPermissions row, found by UserId.
 * AddOrUpdatePermissions overwrites the first row matching the user or inserts a new one.
 * GetUserPermissionsByUserId splits the string into a list and pairs it with a menu list read from
 * a JSON file. DeleteUserPermissionsById marks a row deleted and inactive rather than removing it.
 * Every method catches exceptions, logs them with the caller's IP, and reports the outcome through
 * Success, ErrorCode and ErrorMessage instead of throwing.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Responses;
namespace Shipping.Services
{
    public class UserPermissionService : IUserPermissionService
    {
        private readonly ShipmentContext _context;
        private readonly ITokenService tokenService;
        private readonly ILogger<UserService> _logger;
        private readonly ICommonService _commSvc;
        private readonly IConfiguration _config;
        private readonly IJwtUtils _jwtutils;
        private readonly IConfiguration _configuration;

        public UserPermissionService(ShipmentContext context, ITokenService tokenService, ILogger<UserService> logger, ICommonService commSvc, IConfiguration config, IJwtUtils jwtutils, IConfiguration configuration)
        {
            _context = context;
            this.tokenService = tokenService;
            _logger = logger;
            _commSvc = commSvc;
            _config = config;
            _jwtutils = jwtutils;
            _configuration = configuration;
        }

        public async Task<BaseResponse> AddOrUpdatePermissions(UserPermission userPermission)
        {
            try
            {
                // A null request returns error code 501 before any database access. The catch
                // block below depends on this, since it reads userPermission.UserPermissionId.
                if (userPermission == null)
                {
                    _logger.Log(LogLevel.Error, $" User permissions are required. {Environment.NewLine}{" "}");
                    return new BaseResponse
                    {
                        Success = false,
                        ErrorMessage = "User permissions are required.",
                        ErrorCode = "501"
                    };
                }


                // The lookup ignores IsDeleted. A soft-deleted row for the user is therefore
                // updated in place and takes the incoming IsDeleted and IsActive values, and no
                // new row is added.
                var result = await _context.UserPermissions.FirstOrDefaultAsync(p => p.UserId == userPermission.UserId);

                if (result != null && result.UserPermissionId > 0)
                {
                    // Re-reads the same user's row. Its key is copied onto the incoming object so
                    // the Update below targets the existing row rather than a new key.
                    var userPermissions = await _context.UserPermissions.FirstOrDefaultAsync(p => p.UserId == result.UserId);

                    if (userPermissions != null)
                    {
                        userPermission.UserPermissionId = userPermissions.UserPermissionId;

                        // The row just loaded is tracked by the context. It must be detached,
                        // because EF Core throws when a second instance with the same key is
                        // attached while the first is still tracked.
                        _context.Entry(userPermissions).State = EntityState.Detached;

                        // Update marks every property of the incoming object as modified, so all
                        // columns are overwritten, including any the caller left at default
                        // values.
                        _context.UserPermissions.Update(userPermission);

                        var userUpdate = await _context.SaveChangesAsync();

                        if (userUpdate > 0)
                        {
                            return new BaseResponse
                            {
                                Success = true,
                                ErrorMessage = "",
                                ErrorCode = "",
                                Message = "User permissions updated Successfully."
                            };
                        }
                    }
                    // Reached when the save changed no rows. The failure is returned as a
                    // GetUserPermissionResponce, which the BaseResponse return type accepts.
                    _logger.Log(LogLevel.Error, $"Unable to update UserPermissions." +
                        $"{Environment.NewLine}");
                    return new GetUserPermissionResponce
                    {
                        Success = false,
                        ErrorMessage = "Unable to Update UserPermissions.",
                        ErrorCode = "S03",
                    };

                }
                else
                {
                    // No row exists for this UserId, so the incoming object is inserted as given.
                    await _context.UserPermissions.AddAsync(userPermission);
                    int success = await _context.SaveChangesAsync();
                    if (success > 0)
                    {
                        return new BaseResponse
                        {
                            Success = true,
                            ErrorMessage = "",
                            ErrorCode = "",
                            Message = "User permissions added successfully."
                        };
                    }
                    else
                    {
                        _logger.Log(LogLevel.Error, $"Unable to Add UserPermissions. " +
                            $"{Environment.NewLine}");
                        return new GetUserPermissionResponce
                        {
                            Success = false,
                            ErrorMessage = "Unable to Add UserPermissions.",
                            ErrorCode = "S03",
                        };
                    }
                }


            }
            catch (Exception ex)
            {
                // On the update path, the logged UserPermissionId is the key copied from the
                // existing row rather than the value the caller sent.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} UserPermissionId: {userPermission.UserPermissionId} IP Address: {_commSvc.GetIp().Result}");
                return new GetUserPermissionResponce
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "",
                    Message = ""
                };
            }
        }
        public async Task<GetUserPermissionResponce> GetUserPermissionsByUserId(int userId)
        {
            GetUserPermissionResponce getuserPermions = new GetUserPermissionResponce();
            try
            {
                // Only a row not marked deleted counts. A user with no such row still gets a
                // successful response with an empty permission list.
                var userPermissions = await _context.UserPermissions
                    .FirstOrDefaultAsync(p => p.UserId == userId && p.IsDeleted == false);

                getuserPermions.Permissions = new List<string>();

                if (userPermissions != null)
                {
                    // Split does not trim, so "view, edit" becomes "view" and " edit". An empty
                    // string yields one empty entry, which is then added to the list.
                    var permissionsString = userPermissions.Permissions?.Split(',');

                    if (permissionsString != null && permissionsString.Any())
                    {
                        foreach (var permission in permissionsString)
                        {
                            getuserPermions.Permissions.Add(permission);
                        }
                    }

                }

                // Reads MenuList.json relative to the process's working directory on every call. A
                // missing file throws and fails the whole request, while a file containing null
                // gives an empty menu list.
                string filePath = System.IO.File.ReadAllText("MenuList.json");
                var menuList = JsonConvert.DeserializeObject<List<MenuList>>(filePath);

                getuserPermions.MenuList = menuList ?? new List<MenuList>();

                return new GetUserPermissionResponce
                {
                    Permissions = getuserPermions.Permissions,
                    MenuList = getuserPermions.MenuList,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Data found.",
                };


            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} userId: {userId}  IP Address: {_commSvc.GetIp().Result}");
                return new GetUserPermissionResponce
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "",
                    Message = "Error while getting User permissions."
                };
            }
        }
        public async Task<GetUserPermissionResponce> DeleteUserPermissionsById(int id)
        {
            try
            {

                // Only a row not already deleted is found, so deleting the same id twice returns
                // the does-not-exist error the second time.
                var UserPermissions = await _context.UserPermissions.FirstOrDefaultAsync(p => p.UserPermissionId == id && p.IsDeleted == false);

                if (UserPermissions == null)
                {
                    _logger.Log(LogLevel.Error, $"User Permissions does not exist. {Environment.NewLine} UserPermissionId: {id} IP Address: {_commSvc.GetIp().Result}");
                    return new GetUserPermissionResponce
                    {
                        Success = false,
                        ErrorMessage = "User permissions does not exist.",
                        ErrorCode = "",
                        Message = ""
                    };
                }
                // Soft delete: the row stays in place. GetUserPermissionsByUserId skips it through
                // IsDeleted, but AddOrUpdatePermissions still finds it by UserId.
                UserPermissions.IsDeleted = true;
                UserPermissions.IsActive = false;


                _context.UserPermissions.Update(UserPermissions);

                // The saved row count is not checked, so success is reported whenever
                // SaveChangesAsync does not throw.
                await _context.SaveChangesAsync();

                return new GetUserPermissionResponce
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "User permissions deleted successfully.",
                };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} UserPermissionId: {id} IP Address: {_commSvc.GetIp().Result}");
                return new GetUserPermissionResponce
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "",
                    Message = ""
                };
            }
        }

    }
}
