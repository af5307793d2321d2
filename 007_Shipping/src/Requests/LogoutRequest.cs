/*
 * Holds one user id, marked required for model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class LogoutRequest
    {
        [Required]

        public int UserId { get; set; }
    }
}
