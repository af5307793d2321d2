/*
 * Holds one FedEx account setup for a company and user: account and meter numbers, contact and
 * address, dropoff, invoice, address-validation and return-label choices, alert and SmartPost
 * settings, and audit fields. Several settings are stored twice, as an int ID and as a display
 * string, such as DropoffTypeId with DropoffTypes or FedExInvoiceId with FedExInvoiceName, and
 * nothing here keeps each pair in step.
 */
using System;

namespace Shipping.Models
{
    public class SelectFedexAccount
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public string FedExAccountNumber { get; set; }
        public string CompanyName { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string AddressStreet { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public int CountryId { get; set; }
        public int DropoffTypeId { get; set; }
        /// <summary>
        /// A new instance starts active with empty audit names, and insertDate and UpdateDate are
        /// set to the UTC time of construction, so they are non-null even though their type allows
        /// null.
        /// </summary>
        public bool isActive { get; set; } = true;
        public string insertBy { get; set; } = string.Empty;
        public DateTime? insertDate { get; set; } = DateTime.UtcNow;
        public string UpdateBy { get; set; } = string.Empty;
        public DateTime? UpdateDate { get; set; } = DateTime.UtcNow;
        public int FedExInvoiceId { get; set; }
        public int AddressValidationId { get; set; }
        public int PrintFedExReturnLabelId { get; set; }
        public bool FedExPriorityAlert { get; set; }
        public bool FedExPriorityAlertPlus { get; set; }
        public bool FedExShipAlert { get; set; }
        public string FedExShipAlertPersonalMessage { get; set; }
        public int FedExSmartPostEndorsement { get; set; }
        public int FedExSmartPostHubId { get; set; }
        public int FedExSmartPostPickupCarrier { get; set; }
        /// <summary>
        /// StateID, StateShort, Country and CountryShort start as empty strings, while State and
        /// CountryId above are a separate string and int with no link kept here.
        /// </summary>
        public string StateID { get; set; } = string.Empty;
        public string StateShort { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string CountryShort { get; set; } = string.Empty;
        public int UpdateUserID { get; set; }
        public bool isDeleted { get; set; }
        public string FedExMeterNumber { get; set; }
        public bool IsMasterAccountIND { get; set; }
        public string DropoffTypes { get; set; }
        public string FedExInvoiceName { get; set; }
        public string FedExSmartPostEndorsementName { get; set; }
        public string FSPHubName { get; set; }
        public string FedExSmartPostPickupCarrierName { get; set; }
        public string AddressValidation { get; set; }
        public string UserName { get; set; }
        public string PrintFedExReturnLabelName { get; set; }
    }
}
