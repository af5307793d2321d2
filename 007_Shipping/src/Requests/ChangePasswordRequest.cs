/*
 * Carries the old password, the new one, a confirmation copy and the company id.
 */
namespace Shipping.Requests
{
    /// <summary>
    /// A user's password change.
    /// </summary>
    public class ChangePasswordRequest
    {
        public int CompanyID { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
