/*
 * Holds one shipping profile: a from address and a separate return address, each with state and
 * country as code, text and short form. It also carries pickup times, references, cost center,
 * export reason and status flags. It inherits BaseResponse, so one object carries both the outcome
 * and the profile.
 */
namespace Shipping.Responses
{
    /// <summary>
    /// A shipping profile.
    /// </summary>
    public class WelnorexProfileResponse : BaseResponse
    {
        public int ShippingProfileID { get; set; }
        public int CompanyID { get; set; }
        public string ProfileName { get; set; }
        public string FromName { get; set; }
        public int UserID { get; set; }
        public string FromCity { get; set; }
        public string FromCompany { get; set; }
        public string FromCountryCode { get; set; }
        public string FromCountryDesc { get; set; }
        public string FromCountryShort { get; set; }
        public string FromPhone { get; set; }
        public string FromStateCode { get; set; }
        public string FromStateDesc { get; set; }
        public string FromStateShort { get; set; }
        public string FromStreet { get; set; }
        public string FromStreet2 { get; set; }
        public string FromZipCode { get; set; }
        /// <summary>
        /// AutoCreateReturnLabel and USPSVendorScan are nullable bools, so an unset value stays
        /// null rather than becoming false.
        /// </summary>
        public bool? AutoCreateReturnLabel { get; set; }
        /// <summary>
        /// InActiveProfile is a separate field from IsActive, and nothing in this type keeps the
        /// two in step.
        /// </summary>
        public bool InActiveProfile { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefaultProfile { get; set; }
        public bool IsDeleted { get; set; }
        public int ExportReasonId { get; set; }
        public string ExportReason { get; set; }
        public string CostCenter { get; set; }
        /// <summary>
        /// CreatedDate is required, while ModifiedDate is nullable.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string ReturnCity { get; set; }
        public string Reference1 { get; set; }
        public string Reference2 { get; set; }
        public string ReturnCompany { get; set; }
        public string ReturnCountryCode { get; set; }
        public string ReturnCountryDesc { get; set; }
        public string ReturnCountryShort { get; set; }
        public string ReturnName { get; set; }
        public string ReturnPhone { get; set; }
        public string ReturnStateCode { get; set; }
        public string ReturnStateDesc { get; set; }
        public string ReturnStateShort { get; set; }
        public string ReturnStreet { get; set; }
        public string ReturnStreet2 { get; set; }
        public string ReturnZipCode { get; set; }
        public string Email { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// The pickup start and end times are plain strings, not dates.
        /// </summary>
        public string PickUpEndTime { get; set; }
        public string PickUpStartTime { get; set; }
        public string PostOfficeZip { get; set; }
        public bool? USPSVendorScan { get; set; }
    }
}
