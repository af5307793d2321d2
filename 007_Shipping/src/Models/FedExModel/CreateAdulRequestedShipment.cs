/*
 * Holds the requested-shipment body for adult-signature shipments, with package-level signature
 * services and a hold-at-location block. The constructor creates every nested object and list up
 * front. Callers therefore fill fields in place without null checks, and an unfilled child is
 * still present as an empty object or list.
 */
namespace Shipping.Models.FedExModel;

public class CreateAdulRequestedShipment
{
    public CreateAdulRequestedShipment()
    {
        shipper = new ShipmentShipper();
        recipients = new List<ShipmentRecipient>();
        shippingChargesPayment = new ShippingChargesPayment();
        shipmentSpecialServices = new CreateAdultShipmentSpecialServices();
        labelSpecification = new LabelSpecification();
        requestedPackageLineItems = new List<CreateADULTShipmentRequestedPackageLineItem>();
    }

    public ShipmentShipper shipper { get; set; }
    public List<ShipmentRecipient> recipients { get; set; }
    /// <summary>
    /// Defaults to the local date at the moment the object is built, in yyyy-MM-dd form. An object
    /// kept past midnight keeps the earlier date.
    /// </summary>
    public string shipDatestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
    public string serviceType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public string pickupType { get; set; } = string.Empty;
    public ShippingChargesPayment shippingChargesPayment { get; set; }
    public bool blockInsightVisibility { get; set; } = true;
    public CreateAdultShipmentSpecialServices shipmentSpecialServices { get; set; }
    public LabelSpecification labelSpecification { get; set; }
    public List<CreateADULTShipmentRequestedPackageLineItem> requestedPackageLineItems { get; set; }
}
