/*
 * Stores one company's carrier account setup: account and meter numbers, a contact and postal
 * address, integer ids for drop-off type, invoice, address validation, return-label and hub,
 * endorsement and pickup-carrier options, three alert flags with a personal message, and audit
 * fields. Country is kept both as a numeric CountryId and as text fields.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class FedEx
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
        public int UpdateUserID { get; set; }
        /// <summary>
        /// Audit fields default to empty strings and the current UTC time, so a new instance
        /// already carries insert and update timestamps before any caller sets them.
        /// </summary>
        public string insertBy { get; set; } = string.Empty;
        public DateTime insertDate { get; set; } = DateTime.UtcNow;
        public string UpdateBy { get; set; } = string.Empty;
        public DateTime UpdateDate { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// A new account starts active and not deleted unless set otherwise.
        /// </summary>
        public bool isActive { get; set; } = true;
        public bool isDeleted { get; set; }
        public string FedExMeterNumber { get; set; }
        /// <summary>
        /// The text forms of state and country default to empty rather than null.
        /// </summary>
        public string StateID { get; set; } = string.Empty;
        public string StateShort { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string CountryShort { get; set; } = string.Empty;

        public bool IsMasterAccountIND { get; set; }
    
    }
}
