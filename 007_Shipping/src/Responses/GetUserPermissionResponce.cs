/*
 * Carries a user's permissions as plain strings, alongside MenuList entries.
 */
using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// A user's permissions.
    /// </summary>
    public class GetUserPermissionResponce : BaseResponse
    {
        public List<string> Permissions { get; set; }
        public List<MenuList> MenuList { get; set; }
    }
}
