/*
 * Requires an email that must also pass email-format validation; the user and company ids are
 * optional integers.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetUserRequest
    {
        [Required]
        [EmailAddress]
        public string email { get; set; }
        public int UserID { get; set; }
        public int CompanyID { get; set; }
    }
}
