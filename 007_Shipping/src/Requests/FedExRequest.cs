/*
 * Carries an account number, company contact and address, shipment option settings and an
 * inserting user name for an account record.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class FedExRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
    /// <summary>
    /// Each [Required] string rejects null, empty and whitespace-only values, while CompanyID and
    /// UserID pass with any int.
    /// </summary>
    [Required]
    public string FedExAccountNumber { get; set; }
    [Required]
    public string CompanyName { get; set; }
    [Required]
    public string ContactFirstName { get; set; }
    [Required]
    public string ContactLastName { get; set; }
    [Required]
    public string PhoneNumber { get; set; }
    [Required]
    public string Email { get; set; }
    [Required]
    public string AddressStreet { get; set; }
    [Required]
    public string City { get; set; }    
    /// <summary>
    /// State has no attribute and no default, so it may bind as null, unlike the state and country
    /// fields below that default to empty.
    /// </summary>
    public string State { get; set; }
    [Required]
    public string PostalCode { get; set; }    
    public string StateID { get; set; } = string.Empty;
    public string StateShort { get; set; } = string.Empty;  
    public string Country { get; set; } = string.Empty;
    public string CountryShort { get; set; } = string.Empty; 
    /// <summary>
    /// The remaining ints and bools default to 0 and false when omitted, and none of them is
    /// validated.
    /// </summary>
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
    [Required]
    public string insertBy { get; set; }
    /// <summary>
    /// FedExMeterNumber and IsMasterAccountIND are optional and bind as null and false when
    /// omitted.
    /// </summary>
    public string FedExMeterNumber { get; set; }
    public bool IsMasterAccountIND { get; set; }
}
