/*
 * Holds the ground requested-shipment body that CreateGroundShipment wraps. Its constructor
 * creates the shipper, the recipient list, payment, label specification and an empty package list.
 * Package items carry only a weight, and the body has no special-services block.
 */
namespace Shipping.Models.FedExModel;
   
public class HomeGroundRequestedPackageLineItem
{
    public HomeGroundRequestedPackageLineItem()
    {
        // Weight is the only package member and is created here, so an added item is never missing
        // it.
        weight = new Weight();
    }

    public Weight weight { get; set; }
}

public class CreateGroundRequestedShipment
{
    public CreateGroundRequestedShipment()
    {
        shipper = new ShipmentShipper();
        recipients = new List<ShipmentRecipient>();
        shippingChargesPayment = new ShippingChargesPayment();
        labelSpecification = new LabelSpecification();
        requestedPackageLineItems = new List<HomeGroundRequestedPackageLineItem>();
    }

    public ShipmentShipper shipper { get; set; }
    public List<ShipmentRecipient> recipients { get; set; }
    public string shipDatestamp { get; set; } = DateTime.UtcNow.ToString("yyyy-MM-dd"); //It must be a day greater than or equal to the current day.
    public string serviceType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public string pickupType { get; set; } = string.Empty;
    public ShippingChargesPayment shippingChargesPayment { get; set; }
    public bool blockInsightVisibility { get; set; } = true;
    public LabelSpecification labelSpecification { get; set; }
    public List<HomeGroundRequestedPackageLineItem> requestedPackageLineItems { get; set; }
}
