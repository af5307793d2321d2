/*
 * Carries shipper and recipient address fields, package weight, service options, payment type and
 * label settings for creating a shipment.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class FedExCreateOneRateShipment
{
    public string shipperPersonName { get; set; }
    public string shipperPhoneNumber { get; set; }
    public string shipperStreet { get; set; }
    public string shippercity { get; set; }
    public string shipperstateOrProvinceCode { get; set; }
    public string shipperpostalCode { get; set; }
    public string shippercountryCode { get; set; }
    public string recipientPersonName { get; set; }
    public string recipientPhoneNumber { get; set; }
    public string recipientStreet { get; set; }
    public string recipientcity { get; set; }
    public string recipientstateOrProvinceCode { get; set; }
    public string recipientpostalCode { get; set; }
    public string recipientcountryCode { get; set; }
    public DateTime shipDatestamp { get; set; }
    public string serviceType { get; set; }
    public string packagingType { get; set; }
    public string pickupType { get; set; }
    public bool blockInsightVisibility { get; set; }
    /// <summary>
    /// Only the label option, account number, special-service list and payment type carry
    /// [Required]; the addresses and weight may be omitted.
    /// </summary>
    [Required]
    public string labelResponseOptions { get; set; }
    [Required]
    public string accountNumber { get; set; }
    /// <summary>
    /// [Required] on the list fails only when it is null, so an empty list passes.
    /// </summary>
    [Required]
    public List<string> specialServiceTypes { get; set; }
    [Required]
    public string paymentType { get; set; }
    public string WeightUnit { get; set; }
    /// <summary>
    /// Weight defaults to 0 and shipDatestamp to DateTime.MinValue when the body omits them.
    /// </summary>
    public double Weight { get; set; }

}
