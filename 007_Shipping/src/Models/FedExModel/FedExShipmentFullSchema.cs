/*
 * Models a complete shipment request as nested classes rooted at FedExShipmentFullSchema and its
 * requestedShipment, with camelCase property names. The shipment branches into shipper, recipient
 * and sold-to parties, each with an address, contact and tax IDs. It also holds payment as a payor
 * and responsible party owning an account number, package line items with weights, values and
 * dangerous-goods containers, and label options. Required attributes mark what a DataAnnotations
 * validator insists on. Reference members start null, since no class here has a constructor, so
 * callers must create every nested object.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.FedExModel;
public class FedExShipmentFullSchema
{
    public string mergeLabelDocOption { get; set; } = null!;
    /// <summary>
    /// Required on a reference type only checks for null, so an object whose inner members are all
    /// unset still passes this check.
    /// </summary>
    [Required]
    public FedExShipmentRequestedShipment requestedShipment { get; set; } = null!;
    /// <summary>
    /// By default Required on a string also rejects an empty or whitespace-only value, so "" fails
    /// just as null does.
    /// </summary>
    [Required]
    public string labelResponseOptions { get; set; } = null!;
    [Required]
    public accountNumber accountNumber { get; set; } = null!;
    public string? shipAction { get; set; }
    public string? processingOptionType { get; set; }
    public bool oneLabelAtATime { get; set; }
}
public class FedExShipmentFullSchemaHelper
{

}

/// <summary>
/// An amount with an optional currency. The shipment reuses this type for totalDeclaredValue.
/// </summary>
public class codCollectionAmount
{
    public double amount { get; set; } = 0.0;
    public string? currency { get; set; }
}

/// <summary>
/// Differs only in letter case from LocationContactAndAddress used for hold-at-location. C# treats
/// the two as separate types, and this one uses the lowercase address class.
/// </summary>
public class locationContactAndAddress
{
    public address address { get; set; } = null!;
    public contact? contact { get; set; }
}
/// <summary>
/// Shared by shipper, recipients, sold-to, origin and responsible party. Only postalCode and
/// countryCode are Required, so an address with both codes set and no street lines or city passes
/// validation. residential defaults to false.
/// </summary>
public class address
{
    public List<string>? streetLines { get; set; }
    public string? city { get; set; }
    public string? stateOrProvinceCode { get; set; }
    [Required]
    public string postalCode { get; set; } = null!;
    [Required]
    public string countryCode { get; set; } = null!;
    public bool residential { get; set; }
}

/// <summary>
/// Serves for duties and, through shippingChargesPayment, for transport charges. The paying account
/// sits at payor.responsibleParty.accountNumber.value.
/// </summary>
public class dutiesPayment
{
    public payor payor { get; set; } = null!;
    public string paymentType { get; set; } = null!;
}

public class payor
{
    public responsibleParty responsibleParty { get; set; } = null!;
}



/// <summary>
/// This lowercase class is also used by the ground end-of-day request. value is null at runtime
/// until assigned, despite the initializer.
/// </summary>
public class accountNumber
{
    public string value { get; set; } = null!;
}

public class responsibleParty
{
    public address? address { get; set; }
    public contact? contact { get; set; }
    public accountNumber accountNumber { get; set; } = null!;
}


public class fixedValue
{
    public double amount { get; set; } = 0.0;
    public string? currency { get; set; }
}

/// <summary>
/// Used at shipment level and on each package line item. Both percentValue and fixedValue are
/// present, and nothing here chooses between them.
/// </summary>
public class variableHandlingChargeDetail
{
    public string rateType { get; set; } = null!;
    public double percentValue { get; set; } = 0.0;
    public string rateLevelType { get; set; } = null!;
    public fixedValue fixedValue { get; set; } = null!;
    public string rateElementBasis { get; set; } = null!;
}

/// <summary>
/// Eight members are Required: shipper, recipients, pickupType, serviceType, packagingType,
/// shippingChargesPayment, labelSpecification and requestedPackageLineItems.
/// </summary>
public class FedExShipmentRequestedShipment
{
    public string? shipDatestamp { get; set; }
    public codCollectionAmount? totalDeclaredValue { get; set; }
    [Required]
    public FedExShipmentShipper shipper { get; set; } = null!;
    public FedExShipmentShipTo soldTo { get; set; } = null!;
    /// <summary>
    /// An empty list satisfies Required, since the attribute only tests the list reference for null
    /// and does not inspect its items.
    /// </summary>
    [Required]
    public List<FedExShipmentRecipients> recipients { get; set; } = null!;
    public string? recipientLocationNumber { get; set; }
    [Required]
    public string pickupType { get; set; } = null!;
    [Required]
    public string serviceType { get; set; } = null!;
    [Required]
    public string packagingType { get; set; } = null!;
    /// <summary>
    /// totalWeight and totalPackageCount are plain numbers that default to 0. Nothing here derives
    /// them from the line items.
    /// </summary>
    public double totalWeight { get; set; }
    public locationContactAndAddress? origin { get; set; } = null!;
    /// <summary>
    /// Typed as dutiesPayment, so charge payment and duties payment share one payor and
    /// responsible-party shape.
    /// </summary>
    [Required]
    public dutiesPayment shippingChargesPayment { get; set; } = null!;
    public FedExShipmentShipmentSpecialServices? shipmentSpecialServices { get; set; } = null!;
    public FedExShipmentEmailNotificationDetail emailNotificationDetail { get; set; }
    public FedExShipmentExpressFreightDetail expressFreightDetail { get; set; }
    public variableHandlingChargeDetail? variableHandlingChargeDetail { get; set; }
    public FedExShipmentCustomsClearanceDetail customsClearanceDetail { get; set; } = null!;
    public smartPostInfoDetail smartPostInfoDetail { get; set; } = null!;
    public bool blockInsightVisibility { get; set; }
    [Required]
    public FedExShipmentLabelSpecification labelSpecification { get; set; }
    public FedExShipmentShippingDocumentSpecification shippingDocumentSpecification { get; set; }
    public List<string> rateRequestType { get; set; }
    public string? preferredCurrency { get; set; } = null!;
    public int totalPackageCount { get; set; }
    public FedExShipmentMasterTrackingId? masterTrackingId { get; set; }
    [Required]
    public List<FedExShipmentRequestedPackageLineItems> requestedPackageLineItems { get; set; } = null!;
}

/// <summary>
/// Address and contact are Required. tins is not, and stays null unless assigned.
/// </summary>
public class FedExShipmentShipper
{
    [Required]
    public address address { get; set; } = null!;
    [Required]
    public contact contact { get; set; } = null!;
    public List<FedExShipmentTins> tins { get; set; } = null!;
}

public class FedExShipmentTins
{
    public string? number { get; set; }
    public string? tinType { get; set; }
    public string? usage { get; set; }
    public string? effectiveDate { get; set; }
    public string? expirationDate { get; set; }
}
/// <summary>
/// Same members as the shipper plus an optional accountNumber, but none is Required, so a sold-to
/// party may be left empty.
/// </summary>
public class FedExShipmentShipTo
{
    public address address { get; set; } = null!;
    public contact contact { get; set; } = null!;
    public List<FedExShipmentTins> tins { get; set; } = null!;
    public accountNumber? accountNumber { get; set; }
}

/// <summary>
/// Inherits the shipper's Required address and contact, so each recipient is validated like a
/// shipper. It adds only free-text delivery instructions.
/// </summary>
public class FedExShipmentRecipients: FedExShipmentShipper
{
    public string? deliveryInstructions { get; set; }
}

public class FedExShipmentEmailNotificationDetail
{
    public string aggregationType { get; set; } = null!;
    public List<ENDemailNotificationRecipients> emailNotificationRecipients { get; set; } = null!;
    public string personalMessage { get; set; }
}

public class FedExShipmentExpressFreightDetail
{
    public string bookingConfirmationNumber { get; set; }
    public int shippersLoadAndCount { get; set; }
    public bool packingListEnclosed { get; set; }
}

/// <summary>
/// docTabContent holds zone001 zone specifications and a barcoded section whose specification uses
/// the Bspecification subclass.
/// </summary>
public class SLScustomerSpecifiedDetail
{
    public List<string> maskedData { get; set; }
    public List<CSDregulatoryLabels> regulatoryLabels { get; set; }
    public List<CSDadditionalLabels> additionalLabels { get; set; }
    public CSDdocTabContent docTabContent { get; set; }
}

public class CSDregulatoryLabels
{
    public string generationOptions { get; set; } = null!;
    public string type { get; set; } = null!;
}

public class CSDadditionalLabels
{
    public string type { get; set; } = null!;
    public string count { get; set; } = null!;
}

public class CSDdocTabContent
{
    public string docTabContentType { get; set; } = null!;
    public DTCzone001? zone001 { get; set; }
    public DTCbarcoded barcoded { get; set; } = null!;
}

public class DTCzone001
{
    public List<ZonedocTabZoneSpecifications> docTabZoneSpecifications { get; set; } = null!;
}

public class DTCbarcoded
{
    public string symbology { get; set; } = null!;
    public Bspecification? specification { get; set; }
}

/// <summary>
/// Adds no members, so it has the shape of ZonedocTabZoneSpecifications and can be used wherever
/// that type is expected.
/// </summary>
public class Bspecification : ZonedocTabZoneSpecifications
{
}

public class SLSprintedLabelOrigin
{
    public address address { get; set; } = null!;
    public contact? contact { get; set; }
}

/// <summary>
/// Used by package line items. Here units is non-nullable, unlike Weight in the open-shipment
/// model, where units may be null.
/// </summary>
public class weight
{
    public string units { get; set; } = null!;
    public double value { get; set; } = 0.0;
}

public class declaredValue
{
    public double amount { get; set; } = 0.0;
    public string? currency { get; set; }
}

/// <summary>
/// One package in the request. sequenceNumber and groupPackageCount default to 0 when unset, and
/// weight and dimensions may be null.
/// </summary>
public class FedExShipmentRequestedPackageLineItems
{
    public int sequenceNumber { get; set; }
    public string? subPackagingType { get; set; }
    public List<RPLIcustomerReferences> customerReferences { get; set; }
    public declaredValue declaredValue { get; set; }
    public weight? weight { get; set; }
    public dimensions? dimensions { get; set; }
    public int groupPackageCount { get; set; }
    public string? itemDescriptionForClearance { get; set; }
    public List<contentRecord> contentRecord { get; set; }
    public string? itemDescription { get; set; }
    public variableHandlingChargeDetail variableHandlingChargeDetail { get; set; }
    public RPLIpackageSpecialServices packageSpecialServices { get; set; }
}

public class RPLIcustomerReferences
{
    public string customerReferenceType { get; set; } = null!;
    public string value { get; set; }
}

public class alcoholDetail
{
    public string alcoholRecipientType { get; set; } = null!;
    public string shipperAgreementType { get; set; } = null!;
}

/// <summary>
/// Nests as containers, each holding hazardousCommodities with quantity, inner receptacles, label
/// options and a description. The emergency number is a plain string here but a structured
/// emergencyContactNumber inside each container.
/// </summary>
public class dangerousGoodsDetail
{
    public string offeror { get; set; } = null!;
    public string accessibility { get; set; } = null!;
    public string emergencyContactNumber { get; set; } = null!;
    public List<string> options { get; set; }
    public List<containers> containers { get; set; }
    public packaging packaging { get; set; }
}

public class packaging
{
    public int count { get; set; }
    public string? units { get; set; }
}

public class quantity
{
    public string quantityType { get; set; } = null!;
    public double amount { get; set; } = 0.0;
    public string? units { get; set; }
}

public class innerReceptacles
{
    public quantity quantity { get; set; } = null!;
}

public class packingDetails
{
    public string packingInstructions { get; set; }
    public bool cargoAircraftOnly { get; set; }
}

/// <summary>
/// Unlike most classes in this file, its strings start empty rather than null, so a serializer that
/// writes every member emits "" for unset fields.
/// </summary>
public class description
{
    public int sequenceNumber { get; set; }
    public List<string> processingOptions { get; set; }
    public string subsidiaryClasses { get; set; } = string.Empty;
    public string labelText { get; set; } = string.Empty;
    public string technicalName { get; set; } = string.Empty;
    public packingDetails packingDetails { get; set; }
    public string authorization { get; set; } = string.Empty;
    public string id { get; set; } = string.Empty;
    public string packingGroup { get; set; } = string.Empty;
    public string properShippingName { get; set; } = string.Empty;
    public string hazardClass { get; set; } = string.Empty;
    public bool reportableQuantity { get; set; }
    public double percentage { get; set; } = 0.0;
}

public class options
{
    public string labelTextOption { get; set; }
    public string? customerSuppliedLabelText { get; set; }
}

public class hazardousCommodities
{
    public quantity quantity { get; set; }
    public List<innerReceptacles> innerReceptacles { get; set; }
    public options options { get; set; }
    public description description { get; set; } = null!;
}

/// <summary>
/// No member carries Required, so validation accepts an entirely empty number.
/// </summary>
public class emergencyContactNumber
{
    public string? areaCode { get; set; }
    public string? extension { get; set; }
    public string? countryCode { get; set; }
    public string? personalIdentificationNumber { get; set; }
    public string localNumber { get; set; }
}

public class containers
{
    public string offeror { get; set; } = null!;
    public List<hazardousCommodities> hazardousCommodities { get; set; } = null!;
    public int numberOfContainers { get; set; }
    public string containerType { get; set; }
    public emergencyContactNumber emergencyContactNumber { get; set; }
    public packaging packaging { get; set; }
    public string packingType { get; set; }
    public string radioactiveContainerClass { get; set; }
}
/// <summary>
/// Same members as weight, but a separate type. units is null at runtime until set, despite the
/// initializer.
/// </summary>
public class dryIceWeight
{
    public string units { get; set; } = null!;
    public double value { get; set; } = 0.0;
}
