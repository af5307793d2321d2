/*
 * Carries card, billing address and billing contact details for a company, plus optional technical
 * contact and audit fields, checked by data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace Shipping.Requests;

public class CreditCardInfoRequest
{    
    /// <summary>
    /// The int companyID passes [Required] with any value, 0 included, since it can never be null.
    /// </summary>
    [Required(ErrorMessage = "CompanyID is missing.")]
    public int companyID { get; set; }
    /// <summary>
    /// Each [Required] string rejects null, empty and whitespace-only input and reports its own
    /// ErrorMessage.
    /// </summary>
    [Required(ErrorMessage = "First Name is required.")]
    public string firstName { get; set; }
    [Required(ErrorMessage = "Last Name is required.")]
    public string lastName { get; set; }
    /// <summary>
    /// The card number and CVV are strings, so leading zeros survive binding and [Required] can
    /// reject blank input.
    /// </summary>
    [Required(ErrorMessage = "Creditcard number is required.")]
    public string cardNumber { get; set; }
    [Required(ErrorMessage = "CVV is required.")]
    public string CVV { get; set; }
    [Required(ErrorMessage = "Creditcard expiration year is required.")]
    public string expirationYear { get; set; }
    [Required(ErrorMessage = "Creditcard expiration month is required.")]
    public string expirationMonth { get; set; }
    [Required(ErrorMessage = "Billing address is required.")]
    public string billingAddress { get; set; }
    [Required(ErrorMessage = "Billing address city is required.")]
    public string city { get; set; }
    [Required(ErrorMessage = "Billing address state code is required.")]
    public string stateCode { get; set; }
    [Required(ErrorMessage = "Billing address state desc is required.")]
    public string stateDesc { get; set; }
    [Required(ErrorMessage = "Billing address state short is required.")]
    public string stateShort { get; set; }
    [Required(ErrorMessage = "ZipCode is required.")]
    public string zipCode { get; set; }
    [Required(ErrorMessage = "Country code is required.")]
    public string countryCode { get; set; }
    [Required(ErrorMessage = "Country Desc is required.")]
    public string countryDesc { get; set; }
    [Required(ErrorMessage = "Country short is required.")]
    public string countryShort { get; set; }  
    [Required(ErrorMessage = "Billing Contact Name is required.")]
    public string billingContactName { get; set; }  
    [Required(ErrorMessage = "Billing Contact Phone is required.")]
    public string billingContactPhone { get; set; } 
    [Required(ErrorMessage = "Billing Contact Email is required.")]
    public string billingContactEmail { get; set; } 
    /// <summary>
    /// From here on nothing is validated: sameAddressIND, the technical contact strings and the
    /// audit fields may all be omitted.
    /// </summary>
    public bool sameAddressIND { get; set; }
    public string technicalContactName { get; set; }
    public string technicalContactPhone { get; set; }
    public string technicalContactEmail { get; set; }  
    public string insertedBy { get; set; } 
    public int insertedUserID { get; set; } 
    /// <summary>
    /// Omitted dates bind as DateTime.MinValue and omitted ints as 0.
    /// </summary>
    public DateTime insertDate { get; set; }
    public string updatedBy { get; set; } 
    public int updateUserID { get; set; } 
    public DateTime updateDate { get; set; }
    /// <summary>
    /// isDeleted defaults to false while isActive defaults to true, so a request that omits both
    /// describes an active, undeleted record.
    /// </summary>
    public bool isDeleted { get; set; }
    public bool isActive { get; set; } = true;
}
