/*
 * Data classes that describe a freight shipment request as nested JSON objects.
 * FreightShipmentFreightRequestedShipment is the root of the request, and its properties lead to
 * the parties, payment, special services, freight detail, customs, label and document
 * specifications, each typed as another class here. None of these classes computes or checks
 * anything: callers fill them, and a System.Text.Json serializer writes them out. The lower-camel
 * property names already match the JSON keys, so with no naming policy they serialize unchanged;
 * one key is renamed by attribute. No class has a constructor, so every list and nested object
 * stays null until assigned, and value-type fields start at 0, false or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Shipping.Models.FedExModel
{
    /// <summary>
    /// A money amount paired with a currency code. The same two-field shape recurs below as
    /// FixedValue, FreightCharge, HandlingCosts, InsuranceCharge, PackingCosts, ShipmentCodAmount
    /// and others. Each is its own type, though, so an instance of one cannot be assigned where
    /// another is expected.
    /// </summary>
    public class FreightShipmentDeclaredValuePerUnit
    {
        /// <summary>
        /// A double holds decimal amounts as binary fractions, so a value such as 0.1 is stored as
        /// the nearest double rather than exactly.
        /// </summary>
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentDestinationControlDetail
    {
        public string endUser { get; set; }
        public string statementTypes { get; set; }
        /// <summary>
        /// Null until assigned, so callers must create the list before adding country codes.
        /// </summary>
        public List<string> destinationCountries { get; set; }
    }

    /// <summary>
    /// Pairs a dispositionType string with optional e-mail delivery settings; eMailDetail stays
    /// null unless set.
    /// </summary>
    public class FreightShipmentDisposition
    {
        public FreightShipmentEMailDetail eMailDetail { get; set; }
        public string dispositionType { get; set; }
    }

    public class FreightShipmentDocTabContent
    {
        public string docTabContentType { get; set; }
        public FreightShipmentZone001 zone001 { get; set; }
        public FreightShipmentBarcoded barcoded { get; set; }
    }

    /// <summary>
    /// Has the same fields as FreightShipmentFormat except that locale and docType carry the ?
    /// annotation. That annotation only affects compiler nullability warnings and changes nothing
    /// the serializer writes.
    /// </summary>
    public class FreightShipmentDocumentFormat
    {
        /// <summary>
        /// A plain bool, so it is written as false even when never set, unless the serializer
        /// options ignore default values.
        /// </summary>
        public bool provideInstructions { get; set; }
        public FreightShipmentOptionsRequested optionsRequested { get; set; }
        public string stockType { get; set; }
        public List<FreightShipmentDisposition> dispositions { get; set; }
        public string? locale { get; set; }
        public string? docType { get; set; }
    }

    /// <summary>
    /// The payor's responsibleParty, billingDetails and a paymentType string together say who pays
    /// duties; nothing here links paymentType to which of the other two must be filled.
    /// </summary>
    public class FreightShipmentDutiesPayment
    {
        public FreightShipmentPayor payor { get; set; }
        public FreightShipmentBillingDetails billingDetails { get; set; }
        public string paymentType { get; set; }
    }

    public class FreightShipmentEMailDetail
    {
        public List<FreightShipmentEMailRecipient> eMailRecipients { get; set; }
        public string locale { get; set; }
        public string grouping { get; set; }
    }

    public class FreightShipmentEMailRecipient
    {
        public string emailAddress { get; set; }
        public string recipientType { get; set; }
    }

    /// <summary>
    /// Wraps the account number in an object, so it serializes as {"value": "..."} rather than as a
    /// bare string.
    /// </summary>
    public class FreightShipmentFedExFreightAccountNumber
    {
        public string value { get; set; }
    }

    public class FreightShipmentFedExFreightBillingContactAndAddress
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
    }

    public class FreightShipmentFinancialInstitutionContactAndAddress
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
    }

    public class FreightShipmentFixedValue
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// Used by the bill-of-lading detail, while FreightShipmentDocumentFormat is used by the
    /// address label, general agency agreement and Op900 detail.
    /// </summary>
    public class FreightShipmentFormat
    {
        public bool provideInstructions { get; set; }
        public FreightShipmentOptionsRequested optionsRequested { get; set; }
        public string stockType { get; set; }
        public List<FreightShipmentDisposition> dispositions { get; set; }
        public string locale { get; set; }
        public string docType { get; set; }
    }

    public class FreightShipmentFreightAddressLabelDetail
    {
        /// <summary>
        /// Starts at 0 when not assigned, and 0 is what gets sent.
        /// </summary>
        public int copies { get; set; }
        public FreightShipmentDocumentFormat documentFormat { get; set; }
        public string startingPosition { get; set; }
    }

    public class FreightShipmentFreightBillOfLadingDetail
    {
        public FreightShipmentFormat format { get; set; }
    }

    public class FreightShipmentFreightCharge
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// Contact channels for one direct-delivery entry; phoneNumberDetails is a list so several
    /// numbers of different phoneNumberType can be given.
    /// </summary>
    public class FreightShipmentFreightDirectDataDetail
    {
        public string type { get; set; }
        public string transportationType { get; set; }
        public string emailAddress { get; set; }
        public List<FreightShipmentPhoneNumberDetail> phoneNumberDetails { get; set; }
    }

    public class FreightShipmentFreightDirectDetail
    {
        public List<FreightShipmentFreightDirectDataDetail> freightDirectDataDetails { get; set; }
    }

    public class FreightShipmentFreightGuaranteeDetail
    {
        public string freightGuaranteeType { get; set; }
        public string guaranteeTimestamp { get; set; }
    }

    /// <summary>
    /// The root of the shipment body, linking every other section by property. Only the properties
    /// that are assigned hold data; every other reference stays null.
    /// </summary>
    public class FreightShipmentFreightRequestedShipment
    {
        /// <summary>
        /// Held as a plain string; no date format is checked or produced here.
        /// </summary>
        public string shipDatestamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public string packagingType { get; set; }
        /// <summary>
        /// An int, so only whole weight units fit; a weight such as 150.6 must be converted by the
        /// caller before it can be assigned.
        /// </summary>
        public int totalWeight { get; set; }
        public string preferredCurrency { get; set; }
        public FreightShipmentShipper shipper { get; set; }
        public FreightShipmentRecipient recipient { get; set; }
        public FreightShipmentSoldTo soldTo { get; set; }
        public FreightShipmentOrigin origin { get; set; }
        public FreightShipmentShippingChargesPayment shippingChargesPayment { get; set; }
        public FreightShipmentFreightShipmentSpecialServices freightShipmentSpecialServices { get; set; }
        public FreightShipmentEmailNotificationDetail emailNotificationDetail { get; set; }
        public FreightShipmentFreightShipmentDetail freightShipmentDetail { get; set; }
        public FreightShipmentVariableHandlingChargeDetail variableHandlingChargeDetail { get; set; }
        public FreightShipmentCustomsClearanceDetail customsClearanceDetail { get; set; }
        public FreightShipmentLabelSpecification labelSpecification { get; set; }
        public FreightShipmentShippingDocumentSpecification shippingDocumentSpecification { get; set; }
        /// <summary>
        /// Null until assigned; each entry is a separate rate request type string.
        /// </summary>
        public List<string> rateRequestType { get; set; }
        /// <summary>
        /// Not derived from requestedPackageLineItems. A shipment with three line items shows 3
        /// here only if the caller also sets it to 3.
        /// </summary>
        public int totalPackageCount { get; set; }
        public FreightShipmentMasterTrackingId masterTrackingId { get; set; }
        public List<FreightShipmentRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }

    /// <summary>
    /// Freight-specific settings for the shipment: billing role, payments for special services,
    /// liability, references, hazardous-material contact, the line items and discount data.
    /// </summary>
    public class FreightShipmentFreightShipmentDetail
    {
        public string role { get; set; }
        public List<FreightShipmentSpecialServicePayment> specialServicePayments { get; set; }
        public FreightShipmentLiabilityCoverageDetail liabilityCoverageDetail { get; set; }
        public FreightShipmentFedExFreightAccountNumber fedExFreightAccountNumber { get; set; }
        public string declaredValueUnits { get; set; }
        public List<FreightShipmentPrintedReference> printedReferences { get; set; }
        public FreightShipmentHazardousMaterialsEmergencyContactNumber hazardousMaterialsEmergencyContactNumber { get; set; }
        public List<FreightShipmentLineItem> lineItem { get; set; }
        /// <summary>
        /// A double with no range check. A value like 12.5 is sent as given, and negative or
        /// over-100 values are not rejected here.
        /// </summary>
        public double clientDiscountPercent { get; set; }
        public List<string> coupons { get; set; }
        public FreightShipmentFedExFreightBillingContactAndAddress fedExFreightBillingContactAndAddress { get; set; }
        public string aliasID { get; set; }
        public string collectTermsType { get; set; }
        public string hazardousMaterialsOfferor { get; set; }
        public FreightShipmentDeclaredValuePerUnit declaredValuePerUnit { get; set; }
        /// <summary>
        /// Not summed from lineItem. Line items with 2 and 3 handling units give 5 here only if the
        /// caller sets it to 5.
        /// </summary>
        public int totalHandlingUnits { get; set; }
        public FreightShipmentAlternateBillingParty alternateBillingParty { get; set; }
    }

    /// <summary>
    /// specialServiceTypes names the requested services as strings; the detail objects next to it
    /// stay null unless the caller fills the ones that apply.
    /// </summary>
    public class FreightShipmentFreightShipmentSpecialServices
    {
        public List<string> specialServiceTypes { get; set; }
        public FreightShipmentFreightGuaranteeDetail freightGuaranteeDetail { get; set; }
        public FreightShipmentShipmentCODDetail shipmentCODDetail { get; set; }
        public FreightShipmentFreightDirectDetail freightDirectDetail { get; set; }
        public FreightShipmentCustomDeliveryWindowDetail customDeliveryWindowDetail { get; set; }
    }

    public class FreightShipmentGeneralAgencyAgreementDetail
    {
        public FreightShipmentDocumentFormat documentFormat { get; set; }
    }

    public class FreightShipmentHandlingCosts
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// localNumber is the only part without the ? annotation; the annotations have no effect at
    /// runtime.
    /// </summary>
    public class FreightShipmentHazardousMaterialsEmergencyContactNumber
    {
        public string? areaCode { get; set; }
        public string localNumber { get; set; }
        public string? extension { get; set; }
        public string? countryCode { get; set; }
        public string? personalIdentificationNumber { get; set; }
    }

    /// <summary>
    /// Same address, contact, account and tax-id shape as the producer and responsible-party
    /// classes, kept as separate types.
    /// </summary>
    public class FreightShipmentImporterOfRecord
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
    }

    public class FreightShipmentInsuranceCharge
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentLiabilityCoverageDetail
    {
        public string coverageType { get; set; }
        public FreightShipmentCoverageAmount coverageAmount { get; set; }
    }

    /// <summary>
    /// One freight line item. Counts, class and hazardous-material fields are filled independently,
    /// and nothing here checks them against each other.
    /// </summary>
    public class FreightShipmentLineItem
    {
        public int handlingUnits { get; set; }
        public string nmfcCode { get; set; }
        public string subPackagingType { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Typed as Weight, not the FreightShipmentWeight used by package line items, so the two
        /// weights are different types.
        /// </summary>
        public Weight weight { get; set; }
        /// <summary>
        /// Starts at 0 when not assigned and is not computed from handlingUnits.
        /// </summary>
        public int pieces { get; set; }
        public FreightShipmentVolume volume { get; set; }
        public string freightClass { get; set; }
        public string purchaseOrderNumber { get; set; }
        public string id { get; set; }
        public string hazardousMaterials { get; set; }
        public FreightShipmentDimensions dimensions { get; set; }
        /// <summary>
        /// The property name is kept exactly as it appears. The JSON key sent in the request is set
        /// by the attribute below, not by the property name.
        /// </summary>
        [JsonPropertyName("classProvidedByCustomer")]
        public bool classPFreightShipmentrovidedByCustomer { get; set; }
    }

    /// <summary>
    /// Besides its own signature and image settings, it reuses FreightShipmentDocumentFormat for
    /// output format.
    /// </summary>
    public class FreightShipmentOp900Detail
    {
        public List<FreightShipmentCustomerImageUsage> customerImageUsages { get; set; }
        public string signatureName { get; set; }
        public FreightShipmentDocumentFormat documentFormat { get; set; }
    }

    /// <summary>
    /// Wraps the option strings in an object, so they serialize as {"options": [...]}; the list is
    /// null until assigned.
    /// </summary>
    public class FreightShipmentOptionsRequested
    {
        public List<string> options { get; set; }
    }

    public class FreightShipmentOrigin
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
    }

    public class FreightShipmentPackingCosts
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentPayor
    {
        public FreightShipmentResponsibleParty responsibleParty { get; set; }
    }

    public class FreightShipmentPhoneNumberDetail
    {
        public string phoneNumberType { get; set; }
        public string phoneNumber { get; set; }
    }

    public class FreightShipmentPrintedLabelOrigin
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
    }

    public class FreightShipmentPrintedReference
    {
        public string printedReferenceType { get; set; }
        public string value { get; set; }
    }

    public class FreightShipmentProducer
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
    }

    public class FreightShipmentRecipient
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
        public string deliveryInstructions { get; set; }
    }

    public class FreightShipmentRecipientCustomsId
    {
        public string type { get; set; }
        public string value { get; set; }
    }

    public class FreightShipmentRegulatoryLabel
    {
        public string generationOptions { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// One package in the request. sequenceNumber is a string here, so any numbering format the
    /// caller chooses is passed through unchanged.
    /// </summary>
    public class FreightShipmentRequestedPackageLineItem
    {
        public string sequenceNumber { get; set; }
        public string subPackagingType { get; set; }
        public List<FreightShipmentCustomerReference> customerReferences { get; set; }
        public FreightShipmentDeclaredValue declaredValue { get; set; }
        public FreightShipmentWeight weight { get; set; }
        public FreightShipmentDimensions dimensions { get; set; }
        public string physicalPackaging { get; set; }
        /// <summary>
        /// Starts at 0 when not assigned; nothing here ties it to the number of packages listed.
        /// </summary>
        public int groupPackageCount { get; set; }
        public string itemDescriptionForClearance { get; set; }
        public List<FreightShipmentContentRecord> contentRecord { get; set; }
        public string itemDescription { get; set; }
        public FreightShipmentVariableHandlingChargeDetail variableHandlingChargeDetail { get; set; }
        public List<FreightShipmentAssociatedFreightLineItem> associatedFreightLineItems { get; set; }
    }

    /// <summary>
    /// begins and ends are plain strings, and no check ensures begins comes before ends.
    /// </summary>
    public class FreightShipmentRequestRange
    {
        public string begins { get; set; }
        public string ends { get; set; }
    }

    public class FreightShipmentResponsibleParty
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
    }

    public class FreightShipmentShipmentCodAmount
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// Collection-on-delivery settings: who collects, where the money goes, the collection type and
    /// the amounts. shipmentCodAmount and codCollectionAmount are separate fields, and nothing here
    /// relates them.
    /// </summary>
    public class FreightShipmentShipmentCODDetail
    {
        public FreightShipmentAddTransportationChargesDetail addTransportationChargesDetail { get; set; }
        public FreightShipmentCodRecipient codRecipient { get; set; }
        public string remitToName { get; set; }
        public string codCollectionType { get; set; }
        public FreightShipmentFinancialInstitutionContactAndAddress financialInstitutionContactAndAddress { get; set; }
        public FreightShipmentCodCollectionAmount codCollectionAmount { get; set; }
        public string returnReferenceIndicatorType { get; set; }
        public FreightShipmentShipmentCodAmount shipmentCodAmount { get; set; }
    }

    public class FreightShipmentShipper
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
    }

    /// <summary>
    /// paymentType is a free string, and payor and billingDetails stay null unless set.
    /// </summary>
    public class FreightShipmentShippingChargesPayment
    {
        public string paymentType { get; set; }
        public FreightShipmentPayor payor { get; set; }
        public FreightShipmentBillingDetails billingDetails { get; set; }
    }

    /// <summary>
    /// shippingDocumentTypes lists which documents are wanted by name. The detail objects beside it
    /// are filled separately, and nothing here keeps the two in step.
    /// </summary>
    public class FreightShipmentShippingDocumentSpecification
    {
        public FreightShipmentGeneralAgencyAgreementDetail generalAgencyAgreementDetail { get; set; }
        public FreightShipmentOp900Detail op900Detail { get; set; }
        public FreightShipmentUsmcaCertificationOfOriginDetail usmcaCertificationOfOriginDetail { get; set; }
        public FreightShipmentUsmcaCommercialInvoiceCertificationOfOriginDetail usmcaCommercialInvoiceCertificationOfOriginDetail { get; set; }
        public List<string> shippingDocumentTypes { get; set; }
        public FreightShipmentCertificateOfOrigin certificateOfOrigin { get; set; }
        public FreightShipmentCommercialInvoiceDetail commercialInvoiceDetail { get; set; }
        public FreightShipmentFreightAddressLabelDetail freightAddressLabelDetail { get; set; }
        public FreightShipmentFreightBillOfLadingDetail freightBillOfLadingDetail { get; set; }
    }

    public class FreightShipmentSoldTo
    {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
    }

    public class FreightShipmentSpecialServicePayment
    {
        public string specialService { get; set; }
        public string paymentType { get; set; }
    }

    public class FreightShipmentTaxesOrMiscellaneousCharge
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentTin
    {
        public string number { get; set; }
        public string tinType { get; set; }
        public string usage { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset date is DateTime.MinValue, which System.Text.Json
        /// writes as 0001-01-01T00:00:00; expirationDate behaves the same.
        /// </summary>
        public DateTime effectiveDate { get; set; }
        public DateTime expirationDate { get; set; }
    }

    public class FreightShipmentTotalCustomsValue
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentUnitPrice
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentUsmcaDetail
    {
        public string originCriterion { get; set; }
    }

    public class FreightShipmentUsmcaLowValueStatementDetail
    {
        public bool countryOfOriginLowValueDocumentRequested { get; set; }
        public string customsRole { get; set; }
    }

    /// <summary>
    /// Holds both a percentValue and a fixedValue. Nothing here chooses between them, so both are
    /// written as set, with percentValue at 0 when not assigned.
    /// </summary>
    public class FreightShipmentVariableHandlingChargeDetail
    {
        public string rateType { get; set; }
        public double percentValue { get; set; }
        public string rateLevelType { get; set; }
        public FreightShipmentFixedValue fixedValue { get; set; }
        public string rateElementBasis { get; set; }
    }

    /// <summary>
    /// value is a double, so fractional volumes such as 2.75 fit, unlike the whole-number
    /// FreightShipmentWeight below.
    /// </summary>
    public class FreightShipmentVolume
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    /// <summary>
    /// value is an int, so a package weight must be a whole number of the given units.
    /// </summary>
    public class FreightShipmentWeight
    {
        public string units { get; set; }
        public int value { get; set; }
    }

    /// <summary>
    /// Wraps the list of zone specifications used by the doc-tab content's zone001 property; the
    /// list is null until assigned.
    /// </summary>
    public class FreightShipmentZone001
    {
        public List<FreightShipmentDocTabZoneSpecification> docTabZoneSpecifications { get; set; }
    }

}
