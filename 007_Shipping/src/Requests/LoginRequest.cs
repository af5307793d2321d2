/*
 * Email and password credentials; validation reports the given messages when either is missing or
 * the email is malformed.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class LoginRequest
    {
        [Required(ErrorMessage = "Email is required.")]
        [EmailAddress(ErrorMessage = "Invalid email.")]
        public string Email { get; set; }

        [Required(ErrorMessage = "Password is required.")]
        public string Password { get; set; }

    }
}
