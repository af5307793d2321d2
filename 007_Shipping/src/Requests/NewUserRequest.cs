/*
 * Collects a new user's company id, names, email, password with confirmation, phone, and a role
 * given as text. Every field is marked required, CreatedDate included. Email must also pass format
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class NewUserRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string FirstName { get; set; }
        [Required]
        public string LastName { get; set; }
        [Required]
        [EmailAddress]
        public string Email { get; set; }
        [Required]
        public string Password { get; set; }
        [Required]
        public string ConfirmPassword { get; set; }
        [Required]
        public string Phone { get; set; }
        [Required]
        public string UserRole { get; set; }
        [Required]

        public DateTime CreatedDate { get; set; }
    }
}
