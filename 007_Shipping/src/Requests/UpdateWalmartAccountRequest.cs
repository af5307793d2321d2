/*
 * Carries a Walmart store's alias, account type, client id and secret, tracking upload setting and
 * updating user for an account update.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdateWalmartAccountRequest
    {
        [Required]
        public int ID { get; set; }
        /// <summary>
        /// CompanyID is the only field in this class without [Required].
        /// </summary>
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        [Required]
        public string StoreAlice { get; set; } = null!;
        [Required]
        public int AccountType { get; set; }
        [Required]
        public string clientID { get; set; } = null!;
        [Required]
        public string ClientSecret { get; set; } = null!;
        /// <summary>
        /// The default is an empty string, which [Required] rejects by default, so a real value
        /// must be sent.
        /// </summary>
        [Required]
        public string updateBy { get; set; } = string.Empty;
        [Required]
        public int updateUserID { get; set; }
        [Required]
        public int UploadTrackingID { get; set; }
    }
}
