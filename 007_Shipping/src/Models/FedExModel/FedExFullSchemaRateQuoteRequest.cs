/*
 * Describes the full rate-quote request shipment as a tree of plain objects. The tree covers
 * shipper and recipient addresses, notification recipients, package line items, customs clearance
 * with a duties payor and commodity, and SmartPost and express freight details. Every constructor
 * here creates its reference-typed children and every string starts empty, so no member of a fresh
 * tree is null. Numbers start at 0 and flags at false, except residential on addresses, which
 * starts true. Nothing here validates values or keeps totals in step with the line items; callers
 * set them.
 */
using System;
using System.Collections.Generic;

namespace Shipping.Models.FedExModel;

public class FedExFullSchemaRateQuoteRequestedShipment
{
    public FedExFullSchemaRateQuoteRequestedShipment()
    {
        shipper = new RequestedShipmentShipper();
        recipient = new RequestedShipmentRecipient();
        emailNotificationDetail = new EmailNotificationDetail();
        rateRequestType = new List<string>();
        requestedPackageLineItems = new List<RateQuoteRequestedPackageLineItem>();
        variableHandlingChargeDetail = new VariableHandlingChargeDetail();
        shipmentSpecialServices = new ShipmentSpecialServices();
        customsClearanceDetail = new CustomsClearanceDetail();
        serviceTypeDetail = new ServiceTypeDetail();
        smartPostInfoDetail = new SmartPostInfoDetail();
        expressFreightDetail = new ExpressFreightDetail();
    }

    public string serviceType { get; set; } = string.Empty;
    public RequestedShipmentShipper shipper { get; set; }
    public RequestedShipmentRecipient recipient { get; set; }
    public EmailNotificationDetail emailNotificationDetail { get; set; }
    public string preferredCurrency { get; set; } = string.Empty;
    public List<string> rateRequestType { get; set; }
    /// <summary>
    /// Unlike the create-shipment bodies, this is a DateTime rather than a yyyy-MM-dd string. It
    /// defaults to the UTC time of construction, time of day included.
    /// </summary>
    public DateTime shipDateStamp { get; set; } = DateTime.UtcNow;
    public string pickupType { get; set; } = string.Empty;
    public string packagingType { get; set; } = string.Empty;
    public List<RateQuoteRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    public bool documentShipment { get; set; }
    public VariableHandlingChargeDetail variableHandlingChargeDetail { get; set; }
    /// <summary>
    /// totalPackageCount and totalWeight are not derived from requestedPackageLineItems. Adding
    /// three items leaves the count at 0 and the weight at 0.0 unless they are set as well.
    /// </summary>
    public int totalPackageCount { get; set; }
    public double totalWeight { get; set; }
    public ShipmentSpecialServices shipmentSpecialServices { get; set; }
    public CustomsClearanceDetail customsClearanceDetail { get; set; }
    public bool groupShipment { get; set; }
    public ServiceTypeDetail serviceTypeDetail { get; set; }
    public SmartPostInfoDetail smartPostInfoDetail { get; set; }
    public ExpressFreightDetail expressFreightDetail { get; set; }
    public bool groundShipment { get; set; }
} 

/// <summary>
/// Customs block for the rate request; commercialInvoice, dutiesPayment and commodities are each
/// built here, so all three exist even when left unfilled.
/// </summary>
public class CustomsClearanceDetail
{
    public CustomsClearanceDetail()
    {
        commercialInvoice = new CommercialInvoice();
        dutiesPayment = new DutiesPayment();
        commodities = new Commodities();
    }

    public string freightOnValue { get; set; } = string.Empty;        
    public CommercialInvoice commercialInvoice { get; set; }
    public DutiesPayment dutiesPayment { get; set; }
    public Commodities commodities { get; set; }
}

/// <summary>
/// A single commodity object rather than a list. Quantity, numberOfPieces and the money amounts are
/// held as strings, so nothing checks that they are numeric.
/// </summary>
public class Commodities
{
    public Commodities()
    {
        weight = new Weight();
        customsValue = new RateCustomsValue();
        // customsValue and unitPrice get separate instances, so writing an amount into one leaves
        // the other empty.
        unitPrice = new RateCustomsValue();
    }

    /// <summary>
    /// Description is the one capitalized member here; a serializer without a naming policy writes
    /// it under that exact name.
    /// </summary>
    public string Description { get; set; } = string.Empty;
    public string quantity { get; set; } = string.Empty;
    public string numberOfPieces { get; set; } = string.Empty;
    public string countryOfManufacture { get; set; } = string.Empty;
    public Weight weight { get; set; }
    public RateCustomsValue customsValue { get; set; }
    public RateCustomsValue unitPrice { get; set; }
    public string quantityUnits { get; set; } = string.Empty;
    public string name { get; set; } = string.Empty;
    public string harmonizedCode { get; set; } = string.Empty;
    public string partNumber { get; set; } = string.Empty;
}

public class RateCustomsValue
{
    public RateCustomsValue()
    {

    }

    /// <summary>
    /// The amount is text: a value such as 12.50 is stored as "12.50", and an empty string is the
    /// default.
    /// </summary>
    public string amount { get; set; } = string.Empty;
    public string currency { get; set; } = string.Empty;
}

public class DutiesPayment
{
    public DutiesPayment()
    {
        // Starts a chain in which Payor creates ResponsibleParty, which creates its address,
        // contact and account number. As a result,
        // dutiesPayment.payor.responsibleParty.contact.personName can be assigned straight away.
        this.payor = new Payor();
    }

    public string paymentType { get; set; } = string.Empty;
    public Payor payor { get; set; }
}

public class Payor
{
    public Payor()
    {
        responsibleParty = new ResponsibleParty();
    }

    public ResponsibleParty responsibleParty { get; set; }
}

public class ResponsibleParty
{
    public ResponsibleParty()
    {
        address = new Address();
        contact = new PersonContact();
        accountNumber = new AccountNumber();
    }

    public Address address { get; set; }
    public PersonContact contact { get; set; }
    public AccountNumber accountNumber { get; set; }
}

public class PersonContact
{
    public PersonContact()
    {

    }

    public string personName { get; set; } = string.Empty;
    public string emailAddress { get; set; } = string.Empty;
    public string phoneNumber { get; set; } = string.Empty;
    public string phoneExtension { get; set; } = string.Empty;
    public string companyName { get; set; } = string.Empty;
    public string faxNumber { get; set; } = string.Empty;
}

public class CommercialInvoice
{
    public CommercialInvoice()
    {

    }

    public string shipmentPurpose { get; set; } = string.Empty;
}

public class ExpressFreightDetail
{
    public ExpressFreightDetail()
    {

    }

    /// <summary>
    /// Both members are value types starting at 0, so a fresh detail holds zeros rather than being
    /// absent.
    /// </summary>
    public long bookingConfirmationNumber { get; set; }
    public int shippersLoadAndCount { get; set; }
}

public class SmartPostInfoDetail
{
    public SmartPostInfoDetail()
    {

    }

    public string ancillaryEndorsement { get; set; } = string.Empty;
    /// <summary>
    /// hubId is a string here, whereas SmartPostInfoDetailShipment keeps it as an int.
    /// </summary>
    public string hubId { get; set; } = string.Empty;
    public string indicia { get; set; } = string.Empty;
    public string specialServices { get; set; } = string.Empty;
}

public class ServiceTypeDetail
{
    public ServiceTypeDetail()
    {

    }

    public string carrierCode { get; set; } = string.Empty;
    public string description { get; set; } = string.Empty;
    public string serviceName { get; set; } = string.Empty;
    public string serviceCategory { get; set; } = string.Empty;
}

public class RequestedShipmentAddress
{
    public RequestedShipmentAddress()
    {
        streetLines = new List<string>();
    }

    public List<string> streetLines { get; set; }
    public string city { get; set; } = string.Empty;
    public string stateOrProvinceCode { get; set; } = string.Empty;
    public string postalCode { get; set; } = string.Empty;
    public string countryCode { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to true, so every new shipper or recipient address counts as residential until the
    /// caller sets false.
    /// </summary>
    public bool residential { get; set; } = true;
}

public class RequestedShipmentShipper
{
    public RequestedShipmentShipper()
    {
        address = new RequestedShipmentAddress();
    }

    public RequestedShipmentAddress address { get; set; }
}

public class RequestedShipmentRecipient
{
    public RequestedShipmentRecipient()
    {
        address = new RequestedShipmentAddress();
    }

    public RequestedShipmentAddress address { get; set; }
}

public class SmsDetail
{
    public SmsDetail()
    {

    }

    public string phoneNumber { get; set; } = string.Empty;
    public string phoneNumberCountryCode { get; set; } = string.Empty;
}

/// <summary>
/// One notification recipient; notificationEventType starts as an empty list and smsDetail is
/// created with empty phone fields.
/// </summary>
public class RecipientDetail
{
    public RecipientDetail()
    {
        notificationEventType = new List<string>();
        smsDetail = new SmsDetail();
    }

    public string emailAddress { get; set; } = string.Empty;
    public string notificationFormatType { get; set; } = string.Empty;
    public List<string> notificationEventType { get; set; }
    public SmsDetail smsDetail { get; set; }
    public string emailNotificationRecipientType { get; set; } = string.Empty;
    public string notificationType { get; set; } = string.Empty;
    public string locale { get; set; } = string.Empty;
}

public class PrintedReference
{
    public PrintedReference()
    {

    }

    public string printedReferenceType { get; set; } = string.Empty;
    public string value { get; set; } = string.Empty;
}

public class EmailNotificationDetail
{
    public EmailNotificationDetail()
    {
        recipients = new List<RecipientDetail>();
        printedReference = new PrintedReference();
    }

    public string personalMessage { get; set; } = string.Empty;
    public List<RecipientDetail> recipients { get; set; }
    public PrintedReference printedReference { get; set; }
}

/// <summary>
/// Same amount/currency string pair as RateCustomsValue, kept as a separate type.
/// </summary>
public class FixedValue
{
    public FixedValue()
    {

    }

    public string amount { get; set; } = string.Empty;
    public string currency { get; set; } = string.Empty;
}
