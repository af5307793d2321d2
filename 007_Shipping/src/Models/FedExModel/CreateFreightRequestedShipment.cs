/*
 * Holds the requested-shipment body for freight shipments, which
 * CreatePriorityAlertFreightShipment wraps. Its constructor creates each child object and list,
 * including an expressFreightDetail whose two numbers start at zero.
 */
namespace Shipping.Models.FedExModel;

public class CreateFreightRequestedShipment
{
    public CreateFreightRequestedShipment()
    {
        shipper = new ShipmentShipper();
        recipients = new List<ShipmentRecipient>();
        shippingChargesPayment = new ShippingChargesPayment();
        labelSpecification = new LabelSpecification();
        // Created here, so bookingConfirmationNumber and shippersLoadAndCount stay 0 unless the
        // caller sets them.
        expressFreightDetail = new ExpressFreightDetail();
        requestedPackageLineItems = new List<CreateFreightRequestedPackageLineItem>();
    }

    public ShipmentShipper shipper { get; set; }
    public List<ShipmentRecipient> recipients { get; set; }
    /// <summary>
    /// Uses the local clock, while the SmartPost, ground and home-delivery bodies use UTC, so near
    /// midnight the two defaults can be a day apart.
    /// </summary>
    public string shipDatestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd"); //It must be a day greater than or equal to the current day.
    public string serviceType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public string pickupType { get; set; } = string.Empty;
    public ShippingChargesPayment shippingChargesPayment { get; set; }
    public bool blockInsightVisibility { get; set; } = true;
    public LabelSpecification labelSpecification { get; set; }
    public ExpressFreightDetail expressFreightDetail { get; set; }
    public List<CreateFreightRequestedPackageLineItem> requestedPackageLineItems { get; set; }
}
