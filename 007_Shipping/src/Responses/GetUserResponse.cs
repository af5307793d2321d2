/*
 * User is a list of SelectPendingUsers rows, not a single record.
 */
using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One user.
    /// </summary>
    public class GetUserResponse : BaseResponse
    {
        public List<SelectPendingUsers> User { get; set; }
    }
}
