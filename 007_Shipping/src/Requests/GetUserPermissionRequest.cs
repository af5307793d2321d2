/*
 * Wraps one user id, marked required for model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetUserPermissionRequest
    {
        [Required]
        public int UserID { get; set; }
    }
}
