/*
 * Shipping profile for one company and user: a sender address, an optional return address, pickup
 * details, cost center, references and flags. Data annotations check the required fields. The
 * sender address fields are both required and initialised to empty strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class WelnorexProfileRequest
    {
        /// <summary>
        /// ShippingProfileID is not required and is 0 when not supplied.
        /// </summary>
        public int ShippingProfileID { get; set; }
        [Required]
        public int UserID { get; set; }
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string ProfileName { get; set; }
        /// <summary>
        /// As a non-nullable int, ExportReasonId satisfies Required even at 0.
        /// </summary>
        [Required]
        public int ExportReasonId { get; set; }
        public bool InActiveProfile { get; set; }
        public string FromName { get; set; } = string.Empty;
        public string FromCompany { get; set; } = string.Empty;
        /// <summary>
        /// Required rejects empty strings by default, so these still fail validation when left at
        /// their "" initialiser.
        /// </summary>
        [Required]
        public string FromStreet { get; set; } = string.Empty;
        public string FromStreet2 { get; set; } = string.Empty;
        [Required]
        public string FromCity { get; set; } = string.Empty;
        [Required]
        public string FromStateCode { get; set; } = string.Empty;
        [Required]
        public string FromStateDesc { get; set; } = string.Empty;
        [Required]
        public string FromStateShort { get; set; } = string.Empty;
        [Required]
        public string FromZipCode { get; set; } = string.Empty;
        [Required]
        public string FromCountryCode { get; set; } = string.Empty;
        [Required]
        public string FromCountryDesc { get; set; } = string.Empty;
        [Required]
        public string FromCountryShort { get; set; } = string.Empty;
        public string FromPhone { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        /// <summary>
        /// Return name, company, streets and phone start null, while the remaining return fields
        /// start empty.
        /// </summary>
        public string? ReturnName { get; set; }
        public string? ReturnCompany { get; set; }
        public string? ReturnStreet { get; set; }
        public string? ReturnStreet2 { get; set; }
        public string? ReturnCity { get; set; } = string.Empty;
        public string? ReturnStateCode { get; set; } = string.Empty;
        public string? ReturnStateDesc { get; set; } = string.Empty;
        public string? ReturnStateShort { get; set; } = string.Empty;
        public string? ReturnZipCode { get; set; } = string.Empty;
        public string? ReturnCountryCode { get; set; } = string.Empty;
        public string? ReturnCountryDesc { get; set; } = string.Empty;
        public string? ReturnCountryShort { get; set; } = string.Empty;
        public string? ReturnPhone { get; set; }
        /// <summary>
        /// These nullable flags start false, so they are null only when set to null explicitly.
        /// </summary>
        public bool? AutoCreateReturnLabel { get; set; } = false;
        public bool? USPSVendorScan { get; set; } = false;
        public string? PostOfficeZip { get; set; } = string.Empty;
        /// <summary>
        /// Pickup times are held as text.
        /// </summary>
        public string? PickUpStartTime { get; set; } = string.Empty;
        public string? PickUpEndTime { get; set; } = string.Empty;
        public string? CostCenter { get; set; } = string.Empty;
        public string? Reference1 { get; set; } = string.Empty;
        public string? Reference2 { get; set; } = string.Empty;
        public bool IsActive { get; set; } = true;
        /// <summary>
        /// Required on a bool never fails, because false is a present value.
        /// </summary>
        [Required]
        public bool IsDefaultProfile { get; set; }
        /// <summary>
        /// ModifiedDate stays null until set.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// CreatedDate uses local time through DateTime.Now, while several other requests here use
        /// UtcNow.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.Now;
        public bool IsDeleted { get; set; }


    }
}
