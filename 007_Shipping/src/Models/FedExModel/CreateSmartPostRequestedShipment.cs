/*
 * Holds the requested-shipment body for SmartPost shipments, which CreateSmartPostShipment wraps.
 * The constructor builds each child, including smartPostInfoDetail with hubId 0 and an empty
 * indicia. Its package items are the shared CreateShipmentRequestedPackageLineItem type.
 */
namespace Shipping.Models.FedExModel;

public class CreateSmartPostRequestedShipment
{
    public CreateSmartPostRequestedShipment()
    {
        shipper = new ShipmentShipper();
        recipients = new List<ShipmentRecipient>();
        shippingChargesPayment = new ShippingChargesPayment();
        labelSpecification = new LabelSpecification();
        requestedPackageLineItems = new List<CreateShipmentRequestedPackageLineItem>();
        smartPostInfoDetail = new SmartPostInfoDetailShipment();
    }

    public ShipmentShipper shipper { get; set; }
    public List<ShipmentRecipient> recipients { get; set; }
    /// <summary>
    /// Taken from the UTC clock at construction. For example, an object built at 20:00 on the 1st
    /// in a zone five hours behind UTC gets the 2nd.
    /// </summary>
    public string shipDatestamp { get; set; } = DateTime.UtcNow.ToString("yyyy-MM-dd");//It must be a day greater than or equal to the current day.
    public string serviceType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public string pickupType { get; set; } = string.Empty;
    public ShippingChargesPayment shippingChargesPayment { get; set; }
    public bool blockInsightVisibility { get; set; } = true;
    public LabelSpecification labelSpecification { get; set; }
    public List<CreateShipmentRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    public SmartPostInfoDetailShipment smartPostInfoDetail { get; set; }
}
