/*
 * Carries the fields for saving a card record tied to a company and user, checked by
 * data-annotation validation before it is used.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace Shipping.Requests;

public class AddCreditCardRequest
{    
    /// <summary>
    /// [Required] on a non-nullable int is met by any value, including 0, because an int is never
    /// null; the same holds for UserId.
    /// </summary>
    [Required(ErrorMessage = "CompanyID is missing.")]
    public int companyID { get; set; }
    [Required(ErrorMessage = "UserId is missing.")]
    public int UserId { get; set; }
    /// <summary>
    /// Each [Required] string fails validation when it is null, empty or only whitespace, and
    /// reports its own ErrorMessage text.
    /// </summary>
    [Required(ErrorMessage = "First Name is required.")]
    public string firstName { get; set; }
    [Required(ErrorMessage = "Last Name is required.")]
    public string lastName { get; set; }
    [Required(ErrorMessage = "Creditcard number is required.")]
    public string cardNumber { get; set; }
    [Required(ErrorMessage = "Creditcard expiration year is required.")]
    public string expirationYear { get; set; }
    [Required(ErrorMessage = "Creditcard expiration month is required.")]
    public string expirationMonth { get; set; }
    [Required(ErrorMessage = "Billing address is required.")]
    public string billingAddress { get; set; }
    [Required(ErrorMessage = "City is required.")]
    public string city { get; set; }
    [Required(ErrorMessage = "State code is required.")]
    public string stateCode { get; set; }
    [Required(ErrorMessage = "State desc is required.")]
    public string stateDesc { get; set; }
    [Required(ErrorMessage = "State short is required.")]
    public string stateShort { get; set; }
    [Required(ErrorMessage = "ZipCode is required.")]
    public string zipCode { get; set; }
    [Required(ErrorMessage = "Country code is required.")]
    public string countryCode { get; set; }
    [Required(ErrorMessage = "Country Desc is required.")]
    public string countryDesc { get; set; }
    [Required(ErrorMessage = "Country short is required.")]
    public string countryShort { get; set; }  
    /// <summary>
    /// The three Stripe identifier strings are required just like the address fields, so a request
    /// without them fails validation.
    /// </summary>
    [Required(ErrorMessage = "StripeCustomerID is required.")]
    public string StripeCustomerID { get; set; }
    [Required(ErrorMessage = "StripeCardID is required.")]
    public string StripeCardID { get; set; } 
    [Required(ErrorMessage = "StripeEmail is required.")]
    public string StripeEmail { get; set; } 
    /// <summary>
    /// The funding, brand and country strings and the inserted-by fields carry no attribute, so
    /// null passes validation here.
    /// </summary>
    public string StripeFunding { get; set; } 
    public string StripeBrand { get; set; } 
    public string stripeCountry { get; set; } 
    public string insertedBy { get; set; }  
    /// <summary>
    /// insertedUserID and isDefault bind as 0 and false when the body omits them.
    /// </summary>
    public int insertedUserID { get; set; } 
    public bool isDefault { get; set; }
}
