/*
 * Describes a postal code check by carrier, country, state, postal code and ship date.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class FedExPostalCodeRequest
{
    [Required]
    public string carrierCode { get; set; }
    [Required]
    public string countryCode { get; set; }
    [Required]
    public string stateOrProvinceCode { get; set; }
    [Required]
    public string postalCode { get; set; }
    /// <summary>
    /// routingCode defaults to empty and checkForMismatch to true when omitted; shipDate passes
    /// [Required] even unset, as DateTime.MinValue.
    /// </summary>
    public string routingCode { get; set; } = string.Empty;
    [Required]
    public DateTime shipDate { get; set; }
    public bool checkForMismatch { get; set; } = true;
}
