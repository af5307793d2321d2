/*
 * Stores a sender profile owned by a user and company. It holds the ship-from address, a separate
 * return address, contact email, export reason, post office ZIP, pickup window and billing
 * references. Every string property starts as string.Empty, so a new profile carries blank text
 * instead of null unless a caller assigns null. The From and Return groups each keep a code, a
 * description and a short form for both state and country.
 */
using System;

namespace Shipping.Models
{
    public class ShippingProfile
    {
        public int ShippingProfileID { get; set; }
        public int UserID { get; set; }
        public int CompanyID { get; set; }
        public string ProfileName { get; set; } = string.Empty;
        public string FromName { get; set; } = string.Empty;
        public string FromCompany { get; set; } = string.Empty;
        public string FromStreet { get; set; } = string.Empty;
        public string FromStreet2 { get; set; } = string.Empty;
        public string FromCity { get; set; } = string.Empty;
        public string FromStateCode { get; set; } = string.Empty;
        public string FromStateDesc { get; set; } = string.Empty;
        public string FromStateShort { get; set; } = string.Empty;
        public string FromZipCode { get; set; } = string.Empty;
        public string FromCountryCode { get; set; } = string.Empty;
        public string FromCountryDesc { get; set; } = string.Empty;
        public string FromCountryShort { get; set; } = string.Empty;
        public string FromPhone { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public int ExportReasonId { get; set; }
        public string PostOfficeZip { get; set; } = string.Empty;
        /// <summary>
        /// These two are nullable bools that start as false, so null appears only when a caller or
        /// loader sets it.
        /// </summary>
        public bool? AutoCreateReturnLabel { get; set; } = false;
        public bool? USPSVendorScan { get; set; } = false;
        public string CostCenter { get; set; } = string.Empty;
        public string Reference1 { get; set; } = string.Empty;
        public string Reference2 { get; set; } = string.Empty;
        /// <summary>
        /// Pickup times are plain strings; no time format is checked here.
        /// </summary>
        public string PickUpStartTime { get; set; } = string.Empty;
        public string PickUpEndTime { get; set; } = string.Empty;
        public string ReturnName { get; set; } = string.Empty;
        public string ReturnCompany { get; set; } = string.Empty;
        public string ReturnStreet { get; set; } = string.Empty;
        public string ReturnStreet2 { get; set; } = string.Empty;
        public string ReturnCity { get; set; } = string.Empty;
        public string ReturnStateCode { get; set; } = string.Empty;
        public string ReturnStateDesc { get; set; } = string.Empty;
        public string ReturnStateShort { get; set; } = string.Empty;
        public string ReturnZipCode { get; set; } = string.Empty;
        public string ReturnCountryCode { get; set; } = string.Empty;
        public string ReturnCountryDesc { get; set; } = string.Empty;
        public string ReturnCountryShort { get; set; } = string.Empty;
        public string ReturnPhone { get; set; } = string.Empty;
        /// <summary>
        /// InActiveProfile, IsActive and IsDeleted are separate flags that nothing here keeps
        /// consistent. IsActive starts true and the other two start false.
        /// </summary>
        public bool InActiveProfile { get; set; }
        public bool IsDefaultProfile { get; set; }
        public bool IsActive { get; set; } = true;
        /// <summary>
        /// Set from local time via DateTime.Now when the object is built, while
        /// StripePaymentHistory stamps UTC, so comparing the two needs a time zone conversion.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.Now;
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}
