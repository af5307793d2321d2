/*
 * Defines the One Rate create-shipment request, in which CreateOneRateShipment wraps
 * CreateOneRateRequestedShipment with an account number. The file also holds the contact, address,
 * shipper, recipient, special-service and package line item types that other requested-shipment
 * bodies reuse. Constructors build nested objects and empty lists so callers fill them in place.
 * Three members start null instead: postalCode on CreateShipmentAddress, packageSpecialServices on
 * the package line item, and shipDatestamp on the One Rate body.
 */
namespace Shipping.Models.FedExModel;

public class CreateOneRateShipment
{
    public CreateOneRateShipment()
    {
        requestedShipment = new CreateOneRateRequestedShipment();
        accountNumber = new AccountNumber();
    }

    public CreateOneRateRequestedShipment requestedShipment { get; set; }
    public AccountNumber accountNumber { get; set; }
    public string labelResponseOptions { get; set; } = string.Empty;
}

public class CreateShipmentContact
{
    public CreateShipmentContact()
    {

    }

    public string personName { get; set; } = string.Empty;
    public string companyName { get; set; } = string.Empty;
    /// <summary>
    /// phoneNumber is a string, so leading zeros or a plus sign are kept exactly as given.
    /// </summary>
    public string phoneNumber { get; set; } = string.Empty;
}

public class CreateShipmentAddress
{
    public CreateShipmentAddress()
    {
        streetLines = new List<string>();
    }

    public List<string> streetLines { get; set; }
    public string city { get; set; } = string.Empty;
    public string stateOrProvinceCode { get; set; } = string.Empty;
    /// <summary>
    /// No initializer, so postalCode starts null while the other address strings start empty.
    /// </summary>
    public string postalCode { get; set; }
    public string countryCode { get; set; } = string.Empty;
}

public class ShipmentShipper
{
    public ShipmentShipper()
    {
        contact = new CreateShipmentContact();
        address = new CreateShipmentAddress();
    }

    public CreateShipmentContact contact { get; set; }
    public CreateShipmentAddress address { get; set; }
}

public class ShipmentRecipient
{
    public ShipmentRecipient()
    {
        contact = new CreateShipmentContact();
        address = new CreateShipmentAddress();
    }

    public CreateShipmentContact contact { get; set; }
    public CreateShipmentAddress address { get; set; }
}

public class CreateShipmentSpecialServices
{
    public CreateShipmentSpecialServices()
    {
        // Starts empty; service codes are appended by the caller as plain strings.
        specialServiceTypes = new List<string>();
    }

    public List<string> specialServiceTypes { get; set; }
}

/// <summary>
/// Shared package item for the SmartPost and One Rate bodies. Unlike the adult-signature item it
/// has dimensions, and assigning a new AdultSignaturePackageSpecialServices adds
/// signatureOptionType ADULT with an empty specialServiceTypes list.
/// </summary>
public class CreateShipmentRequestedPackageLineItem
{
    public CreateShipmentRequestedPackageLineItem()
    {
        weight = new Weight();
        dimensions = new Dimensions();
    }

    public Weight weight { get; set; }
    public Dimensions dimensions { get; set; }
    /// <summary>
    /// Set only for an adult signature; while null it is left out of the request.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public AdultSignaturePackageSpecialServices packageSpecialServices { get; set; }
}

public class CreateOneRateRequestedShipment
{
    public CreateOneRateRequestedShipment()
    {
        shipper = new ShipmentShipper();
        recipients = new List<ShipmentRecipient>();
        shippingChargesPayment = new ShippingChargesPayment();
        shipmentSpecialServices = new CreateShipmentSpecialServices();
        labelSpecification = new LabelSpecification();
        requestedPackageLineItems = new List<CreateShipmentRequestedPackageLineItem>();
        // Created with both numbers at 0, so a One Rate body holds this block unless the caller
        // replaces or clears it.
        expressFreightDetail = new ExpressFreightDetail();
    }

    public ShipmentShipper shipper { get; set; }
    public List<ShipmentRecipient> recipients { get; set; }
    /// <summary>
    /// No default here, unlike the other create bodies that take the construction date, so it stays
    /// null until the caller sets a yyyy-MM-dd date.
    /// </summary>
    public string shipDatestamp { get; set; } //It must be a day greater than or equal to the current day.
    public string serviceType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public string pickupType { get; set; } = string.Empty;
    public ShippingChargesPayment shippingChargesPayment { get; set; }
    public bool blockInsightVisibility { get; set; } = true;
    public CreateShipmentSpecialServices shipmentSpecialServices { get; set; }
    public LabelSpecification labelSpecification { get; set; }
    public ExpressFreightDetail expressFreightDetail { get; set; }
    public List<CreateShipmentRequestedPackageLineItem> requestedPackageLineItems { get; set; }
}
