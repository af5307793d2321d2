/*
 * Sign-up form checked through data annotations. Company, person, email, phone and plan are
 * required, and the email must be well formed. The password needs at least 8 characters and a
 * matching confirmation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Shipping.Requests
{
    public class SignupRequest
    {
        [Required(ErrorMessage = "Company Name is required.")]
        public string? CompanyName { get; set; }
        [Required(ErrorMessage = "Person Name is required.")]
        public string? PersonName { get; set; }
        [Required(ErrorMessage = "Email is required.")]
        [EmailAddress(ErrorMessage = "Email address is Invalid.")]
        public string? Email { get; set; }
        /// <summary>
        /// MinLength(8) accepts 8 characters and rejects 7, which matches the "greater than 7"
        /// message.
        /// </summary>
        [Required]
        [MinLength(8, ErrorMessage = "Password length should be greater than 7.")]
        public string? Password { get; set; }
        /// <summary>
        /// Compare finds Password by its name string, so renaming that property also needs this
        /// string changed.
        /// </summary>
        [Required]
        [Compare("Password", ErrorMessage = "Password and Confirm Password do not match.")]
        public string? ConfirmPassword { get; set; }
        [Required(ErrorMessage = "Phone number is required.")]
        public string? Phone { get; set; }
        /// <summary>
        /// PlanId is nullable so that Required can detect a missing plan; a plain int would always
        /// hold at least 0.
        /// </summary>
        [Required(ErrorMessage = "Please select plan.")]
        public int? PlanId { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// DefaultValue is only metadata and assigns nothing, so the property stays null unless it
        /// is set.
        /// </summary>
        [DefaultValue("DEFAULT")]
        public string? EmailVerificationToken { get; set; }
        /// <summary>
        /// Both timestamps default to the UTC time at which the object is constructed.
        /// </summary>
        public DateTime EmailVerificationDate { get; set; } = DateTime.UtcNow;
        [DefaultValue("DEFAULT")]
        public string? PasswordResetToken { get; set; }
        public DateTime ResetTokenExpire { get; set; } = DateTime.UtcNow;
        public bool acceptAggrement { get; set; }
    }
}
