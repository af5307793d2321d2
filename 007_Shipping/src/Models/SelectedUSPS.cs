/*
 * Read-side view of a USPS account. Postage and status fields match WelnorexUSPS, and the
 * account's credential rows are gathered into Credentials.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A USPS account as listed for a user.
    /// </summary>
    public class SelectedUSPS
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// Whole-number limit, while AvailablePostage is fractional. Compare them as doubles.
        /// </summary>
        public int PostageLimit { get; set; }
        public double AvailablePostage { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Email { get; set; }
        public string AccountAlias { get; set; }
        public string TransactionIdApi { get; set; }
        public string TransactionId { get; set; }
        public string PendingCreds { get; set; }
        /// <summary>
        /// Status values are kept as text, not bool, so callers compare strings.
        /// </summary>
        public string AccountStatus { get; set; }
        public string CanPurchase { get; set; }
        public string ApiLogID { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until filled; check it before iterating.
        /// </summary>
        public List<SelectedUSPSCredential> Credentials { get; set; }
    }
}
