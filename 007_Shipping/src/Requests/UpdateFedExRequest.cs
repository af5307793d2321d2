/*
 * Carries the fields needed to update a company's FedEx account: account and meter numbers,
 * contact and address details, drop-off, invoice, validation and return-label choices, alert
 * flags, SmartPost settings and the updating user. Model validation checks only the identity,
 * contact and address fields marked [Required]; all other fields are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdateFedExRequest
    {
        /// <summary>
        /// ID is a non-nullable int, so an omitted value binds as 0 and still satisfies [Required].
        /// The same applies to CompanyID, UserID and UpdateUserID.
        /// </summary>
        [Required]
        public int ID { get; set; }
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        [Required]
        public string FedExAccountNumber { get; set; } = null!;
        [Required]
        public string CompanyName { get; set; } = null!;
        [Required]
        public string ContactFirstName { get; set; } = null!;
        [Required]
        public string ContactLastName { get; set; } = null!;
        [Required]
        public string PhoneNumber { get; set; } = null!;
        [Required]
        public string Email { get; set; } = null!;
        [Required]
        public string AddressStreet { get; set; } = null!;
        [Required]
        public string City { get; set; } = null!;
        /// <summary>
        /// State has no [Required] and stays null when omitted. By contrast, StateID, StateShort,
        /// Country and CountryShort start as empty strings.
        /// </summary>
        public string State { get; set; } = null!;
        public string StateID { get; set; } = string.Empty;
        public string StateShort { get; set; } = string.Empty;
        [Required]
        public string PostalCode { get; set; } = null!;
        public string Country { get; set; } = string.Empty;
        public string CountryShort { get; set; } = string.Empty;
        public int CountryId { get; set; }
        public int DropoffTypeId { get; set; }
        public int FedExInvoiceId { get; set; }
        public int AddressValidationId { get; set; }
        public int PrintFedExReturnLabelId { get; set; }
        public bool FedExPriorityAlert { get; set; }
        public bool FedExPriorityAlertPlus { get; set; }
        public bool FedExShipAlert { get; set; }
        public string FedExShipAlertPersonalMessage { get; set; } = null!;
        public int FedExSmartPostEndorsement { get; set; }
        public int FedExSmartPostHubId { get; set; }
        public int FedExSmartPostPickupCarrier { get; set; }
        public string UpdateBy { get; set; } = null!;
        [Required]
        public int UpdateUserID { get; set; }
        public string FedExMeterNumber { get; set; } = null!;
        public bool IsMasterAccountIND { get; set; }
    }
}
