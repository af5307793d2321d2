/*
 * Carries the company, order and shipping profile ids for a USPS shipment.
 */
namespace Shipping.Requests;

public class USPSShipmentRequest
{
    public int CompanyID { get; set; }
    public int OrderID { get; set; }
    public int ShippingProfileID { get; set; }
}
