/*
 * Update of an existing company user. Ids, names, a well-formed email, role, time zone, language
 * and the admin flag are required.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdateCompanyUserRequest
    {
        [Required]
        public int UserID { get; set; }
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string FirstName { get; set; }
        [Required]
        public string LastName { get; set; }
        [Required]
        [EmailAddress]
        public string Email { get; set; }
        /// <summary>
        /// Both password fields are optional and have no Compare check here, so a mismatched pair
        /// still passes validation.
        /// </summary>
        public string? Password { get; set; }
        public string? ConfirmPassword { get; set; }
        [Required]
        public int UserRoleID { get; set; }
        [Required]
        public int timeZoneId { get; set; }
        [Required]
        public int userLanguageId { get; set; }
        [Required]
        public bool isAdminUser { get; set; }
    }
}
