/*
 * USPS account row that combines a shipping-from address, postage balance and limit, ownership,
 * and text status fields in one flat record.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A USPS (EasyPost) account (table WelnorexUSPS).
    /// </summary>
    public class WelnorexUSPS
    {
        public int ShippingProfileID { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActive { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public string EndShipperID { get; set; }
        /// <summary>
        /// Fractional balance, held next to a whole-number PostageLimit.
        /// </summary>
        public double AvailablePostage { get; set; }
        public int PostageLimit { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public bool IsValidAddress { get; set; }
        public int ID { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string CarrierAccountID { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        /// <summary>
        /// The state is kept three ways: a numeric key, a full name and a short form. Updates must
        /// keep all three in step.
        /// </summary>
        public int StateID { get; set; }
        public string State { get; set; }
        public string StateShort { get; set; }
        /// <summary>
        /// The country follows the same three-way pattern as the state.
        /// </summary>
        public int CountryID { get; set; }
        public string Country { get; set; }
        public string CountryShort { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Marks the profile to use by default.
        /// </summary>
        public bool IsDefaultProfile { get; set; }
        /// <summary>
        /// ModifyBy is text, while ModifyUserID is the numeric user who made the change.
        /// </summary>
        public string ModifyBy { get; set; }
        public int ModifyUserID { get; set; }
        public string AccountAlias { get; set; }
        /// <summary>
        /// These text status and reference fields are also present in SelectedUSPS, which is read
        /// from this row.
        /// </summary>
        public string TransactionIdApi { get; set; }
        public string TransactionId { get; set; }
        public string PendingCreds { get; set; }
        public string AccountStatus { get; set; }
        public string CanPurchase { get; set; }
        public string ApiLogID { get; set; }
    }
}
