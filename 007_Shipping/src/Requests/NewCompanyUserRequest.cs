/*
 * Collects a new user's details for a company: names, email, password and its confirmation, role
 * id, time zone id and language id. Every field is marked required except CreatedDate, which stays
 * DateTime.MinValue unless set.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class NewCompanyUserRequest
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
        public int UserRoleID { get; set; }

        [Required]
        public int timeZoneId { get; set; }

        [Required]
        public int userLanguageId { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
