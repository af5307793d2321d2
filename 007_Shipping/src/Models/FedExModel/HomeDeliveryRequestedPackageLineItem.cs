/*
 * Defines the home-delivery requested-shipment body, with its own recipient and
 * residential-flagged address types. It also defines CreateGroundShipment, the outer request that
 * pairs a ground requested shipment with an account number and a label response option. As in the
 * other create bodies, constructors build nested objects and empty lists so callers fill them in
 * place.
 */
namespace Shipping.Models.FedExModel;

public class HomeDeliveryRequestedPackageLineItem
{
    public HomeDeliveryRequestedPackageLineItem()
    {
        // Each home-delivery package item carries only a weight, created here; there is no
        // dimensions member.
        weight = new Weight();
    }

    public Weight weight { get; set; }
}

public class HomeDeliveryAddress
{
    public HomeDeliveryAddress()
    {
        streetLines = new List<string>();
    }

    public List<string> streetLines { get; set; }
    public string city { get; set; } = string.Empty;
    public string stateOrProvinceCode { get; set; } = string.Empty;
    public string postalCode { get; set; } = string.Empty;
    public string countryCode { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to true, so recipients are marked residential unless set false; the
    /// CreateShipmentAddress used by ShipmentRecipient has no such flag.
    /// </summary>
    public bool residential { get; set; } = true;
}

public class HomeDeliveryRecipient
{
    public HomeDeliveryRecipient()
    {
        contact = new CreateShipmentContact();
        address = new HomeDeliveryAddress();
    }

    public CreateShipmentContact contact { get; set; }
    public HomeDeliveryAddress address { get; set; }
}

public class CreateHomeDeliveryRequestedShipment
{
    public CreateHomeDeliveryRequestedShipment()
    {
        shipper = new ShipmentShipper();
        // Recipients are HomeDeliveryRecipient rather than ShipmentRecipient, which is what brings
        // the residential flag into this body.
        recipients = new List<HomeDeliveryRecipient>();
        shippingChargesPayment = new ShippingChargesPayment();
        shipmentSpecialServices = new CreateHomeDeliveryShipmentSpecialServices();
        labelSpecification = new LabelSpecification();
        requestedPackageLineItems = new List<HomeDeliveryRequestedPackageLineItem>();
    }

    public ShipmentShipper shipper { get; set; }
    public List<HomeDeliveryRecipient> recipients { get; set; }
    public string shipDatestamp { get; set; } = DateTime.UtcNow.ToString("yyyy-MM-dd"); //It must be a day greater than or equal to the current day.
    public string serviceType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public string pickupType { get; set; } = string.Empty;
    public ShippingChargesPayment shippingChargesPayment { get; set; }
    public bool blockInsightVisibility { get; set; } = true;
    public CreateHomeDeliveryShipmentSpecialServices shipmentSpecialServices { get; set; }
    public LabelSpecification labelSpecification { get; set; }
    public List<HomeDeliveryRequestedPackageLineItem> requestedPackageLineItems { get; set; }
}

public class CreateGroundShipment
{
    public CreateGroundShipment()
    {
        // The inner body is CreateGroundRequestedShipment; labelResponseOptions starts empty and
        // nothing here sets it.
        requestedShipment = new CreateGroundRequestedShipment();
        accountNumber = new AccountNumber();
    }

    public CreateGroundRequestedShipment requestedShipment { get; set; }
    public AccountNumber accountNumber { get; set; }
    public string labelResponseOptions { get; set; } = string.Empty;
}
