/*
 * Defines the adult-signature create-shipment request, in which
 * CreateUSDomesticAdultSignatureShipment wraps CreateAdulRequestedShipment with an account number.
 * The rest of the file builds its shipment special services, a hold-at-location contact and
 * address, and package items. Constructors create every child down to the hold-at-location
 * address. The whole hold-at-location block therefore exists, with empty strings, even when no
 * service type is listed.
 */
namespace Shipping.Models.FedExModel;

public class CreateUSDomesticAdultSignatureShipment
{
    public CreateUSDomesticAdultSignatureShipment()
    {
        requestedShipment = new CreateAdulRequestedShipment();
        accountNumber = new AccountNumber();
    }

    public CreateAdulRequestedShipment requestedShipment { get; set; }
    public AccountNumber accountNumber { get; set; }
    public string labelResponseOptions { get; set; } = string.Empty;
}

public class CreateAdultShipmentSpecialServices
{
    public CreateAdultShipmentSpecialServices()
    {
        specialServiceTypes = new List<string>();
        // Always created, so holdAtLocationDetail is present alongside whatever codes
        // specialServiceTypes holds, including none.
        holdAtLocationDetail = new ShipmentHoldAtLocationDetail();
    }

    public List<string> specialServiceTypes { get; set; }
    public ShipmentHoldAtLocationDetail holdAtLocationDetail { get; set; }
}
public class ShipmentHoldAtLocationDetail
{
    public ShipmentHoldAtLocationDetail()
    {
        locationContactAndAddress = new HoldAtLocationContactAndAddress();
    }

    public HoldAtLocationContactAndAddress locationContactAndAddress { get; set; }
}

public class HoldAtLocationContactAndAddress
{
    public HoldAtLocationContactAndAddress()
    {
        address = new HoldAtLocationDetailAddress();
        contact = new HoldAtLocationDetailContact();
    }

    public HoldAtLocationDetailAddress address { get; set; }
    public HoldAtLocationDetailContact contact { get; set; }
}

public class HoldAtLocationDetailAddress
{
    public HoldAtLocationDetailAddress()
    {
        streetLines = new List<string>();
    }

    public List<string> streetLines { get; set; }
    public string city { get; set; } = string.Empty;
    public string stateOrProvinceCode { get; set; } = string.Empty;
    public string postalCode { get; set; } = string.Empty;
    public string countryCode { get; set; } = string.Empty;
}

public class HoldAtLocationDetailContact
{
    public HoldAtLocationDetailContact()
    {

    }

    /// <summary>
    /// The hold-at-location contact carries only a company name, starting empty.
    /// </summary>
    public string companyName { get; set; } = string.Empty;
}

public class CreateADULTShipmentRequestedPackageLineItem
{
    public CreateADULTShipmentRequestedPackageLineItem()
    {
        weight = new Weight();
        // Created in every item, so each adult-signature package carries signatureOptionType ADULT
        // by default. The shared CreateShipmentRequestedPackageLineItem, by contrast, leaves this
        // null.
        packageSpecialServices = new AdultSignaturePackageSpecialServices();
    }

    /// <summary>
    /// Adult-signature items have a weight but no dimensions member.
    /// </summary>
    public Weight weight { get; set; }
    public AdultSignaturePackageSpecialServices packageSpecialServices { get; set; }
}

public class AdultSignaturePackageSpecialServices
{
    public AdultSignaturePackageSpecialServices()
    {
        specialServiceTypes = new List<string>();
    }

    public List<string> specialServiceTypes { get; set; }
    /// <summary>
    /// Defaults to ADULT; any string may replace it, since nothing here checks the value.
    /// </summary>
    public string signatureOptionType { get; set; } = "ADULT";
}
