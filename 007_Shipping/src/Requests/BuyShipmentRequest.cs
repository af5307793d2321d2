/*
 * Names the order, shipment and rate to buy for a company under a shipping profile; the two ID
 * strings must not be blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class BuyShipmentRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int OrderID { get; set; }
    [Required]
    public string ShipmentID { get; set; }
    [Required]
    public string RateID { get; set; }
    [Required]
    public int shippingProfileID { get; set; }
}
