/*
 * Declares two groups of plain data classes. The first holds shipment-level special services
 * (returns, pending shipments, hold-at-location, cash on delivery, dry ice, home delivery). The
 * second is a FreightShipment-prefixed family rooted at FreightShipmentFullSchema. Each member is
 * a public auto-property with no logic, so reference members are null and numeric or bool members
 * are 0 or false until set. The FreightShipment family repeats many shapes from the other model
 * classes under new names: customs clearance, commercial invoice, brokers, and
 * amount-with-currency pairs. Objects cannot move between the two families by assignment and must
 * be copied member by member.
 */
using System.Collections.Generic;

namespace Shipping.Models.FedExModel {
    /// <summary>
    /// units is a free string beside a double value, so nothing here converts or validates the
    /// unit.
    /// </summary>
    public class totalWeight {
        public string units { get; set; }
        public double value { get; set; }
    }

    /// <summary>
    /// packageCount is an int and reads 0 when never set.
    /// </summary>
    public class shipmentDryIceDetail {
        public totalWeight totalWeight { get; set; }
        public int packageCount { get; set; }
    }

    /// <summary>
    /// As with the package-level services, specialServiceTypes lists services as strings beside one
    /// detail object per service, and nothing links the two. returnShipmentDetail,
    /// deliveryOnInvoiceAcceptanceDetail, shipmentCODDetail and homeDeliveryPremiumDetail lack the
    /// `?` mark but start out null like the rest.
    /// </summary>
    public class FedExShipmentShipmentSpecialServices {
        public List<string> specialServiceTypes { get; set; }
        public SSSetdDetail? etdDetail { get; set; }
        public SSSreturnShipmentDetail returnShipmentDetail { get; set; }
        public SSSdeliveryOnInvoiceAcceptanceDetail deliveryOnInvoiceAcceptanceDetail { get; set; }
        public SSSinternationalTrafficInArmsRegulationsDetail? internationalTrafficInArmsRegulationsDetail { get; set; }
        public SSSpendingShipmentDetail? pendingShipmentDetail { get; set; }
        public SSSholdAtLocationDetail? holdAtLocationDetail { get; set; }
        public SSSshipmentCODDetail shipmentCODDetail { get; set; }
        public shipmentDryIceDetail? shipmentDryIceDetail { get; set; }
        public SSSinternationalControlledExportDetail? internationalControlledExportDetail { get; set; }
        public SSShomeDeliveryPremiumDetail homeDeliveryPremiumDetail { get; set; }
    }

    public class SSSetdDetail {
        public List<string> attributes { get; set; }
        public List<attachedDocuments> attachedDocuments { get; set; }
        public List<string> requestedDocumentTypes { get; set; }
    }

    public class SSSreturnShipmentDetail {
        public returnEmailDetail returnEmailDetail { get; set; }
        public rma rma { get; set; }
        public returnAssociationDetail returnAssociationDetail { get; set; }
        public string returnType { get; set; }
    }

    public class returnEmailDetail {
        public string merchantPhoneNumber { get; set; }
        public List<string> allowedSpecialService { get; set; }
    }

    public class rma {
        public string reason { get; set; }
    }

    /// <summary>
    /// The ship date and tracking number are both kept as strings, so no format is checked.
    /// </summary>
    public class returnAssociationDetail {
        public string shipDatestamp { get; set; }
        public string trackingNumber { get; set; }
    }

    public class SSSdeliveryOnInvoiceAcceptanceDetail {
        public FedExShipmentRecipients recipient { get; set; }
    }

    public class SSSinternationalTrafficInArmsRegulationsDetail {
        public string licenseOrExemptionNumber { get; set; }
    }

    /// <summary>
    /// processingOptions reuses optionsRequested, a plain list of strings. expirationTimeStamp is
    /// an unparsed string.
    /// </summary>
    public class SSSpendingShipmentDetail {
        public string pendingShipmentType { get; set; }
        public optionsRequested processingOptions { get; set; }
        public recommendedDocumentSpecification recommendedDocumentSpecification { get; set; }
        public emailLabelDetail emailLabelDetail { get; set; }
        public List<attachedDocuments> attachedDocuments { get; set; }
        public string expirationTimeStamp { get; set; }
    }

    public class recommendedDocumentSpecification {
        public List<string> types { get; set; }
    }

    public class emailLabelDetail {
        public List<ELDrecipients> recipients { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Each email recipient carries its own optionsRequested list, separate from the
    /// pending-shipment processingOptions.
    /// </summary>
    public class ELDrecipients {
        public string emailAddress { get; set; }
        public optionsRequested optionsRequested { get; set; }
        public string role { get; set; }
        public string locale { get; set; }
    }

    public class SSSholdAtLocationDetail {
        public string locationId { get; set; }
        public locationContactAndAddress locationContactAndAddress { get; set; }
        public string locationType { get; set; }
    }

    /// <summary>
    /// codRecipient is typed FedExShipmentShipTo, the same base that CCDimporterOfRecord extends.
    /// codCollectionAmount and shipmentCodAmount are both declaredValue, and nothing here relates
    /// one amount to the other.
    /// </summary>
    public class SSSshipmentCODDetail {
        public addTransportationChargesDetail addTransportationChargesDetail { get; set; }
        public FedExShipmentShipTo codRecipient { get; set; }
        public string remitToName { get; set; }
        public string codCollectionType { get; set; }
        public locationContactAndAddress financialInstitutionContactAndAddress { get; set; }
        public declaredValue codCollectionAmount { get; set; }
        public string returnReferenceIndicatorType { get; set; }
        public declaredValue shipmentCodAmount { get; set; }
    }

    /// <summary>
    /// Every part is a string, so leading zeros in codes and numbers are kept as written.
    /// </summary>
    public class phoneNumber {
        public string areaCode { get; set; }
        public string extension { get; set; }
        public string countryCode { get; set; }
        public string personalIdentificationNumber { get; set; }
        public string localNumber { get; set; }
    }

    /// <summary>
    /// deliveryDate is a string, so no date format is enforced.
    /// </summary>
    public class SSShomeDeliveryPremiumDetail {
        public phoneNumber phoneNumber { get; set; }
        public string deliveryDate { get; set; }
        public string homedeliveryPremiumType { get; set; }
    }






    /// <summary>
    /// Root of the freight request family. oneLabelAtATime defaults to false, and
    /// labelResponseOptions is a free string.
    /// </summary>
    public class FreightShipmentFullSchema {
        public FreightShipmentFreightRequestedShipment freightRequestedShipment { get; set; }
        public string labelResponseOptions { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public bool oneLabelAtATime { get; set; }
    }

    /// <summary>
    /// Wraps one string, so an account is set as new FreightShipmentAccountNumber { value = "..." }
    /// rather than as a bare string.
    /// </summary>
    public class FreightShipmentAccountNumber {
        public string value { get; set; }
    }

    /// <summary>
    /// count is an int, so an unset label entry reads 0 copies.
    /// </summary>
    public class FreightShipmentAdditionalLabel {
        public string type { get; set; }
        public int count { get; set; }
    }

    /// <summary>
    /// Same shape as additionalMeasures in the customs clearance model, but a distinct type.
    /// </summary>
    public class FreightShipmentAdditionalMeasure {
        public double quantity { get; set; }
        public string units { get; set; }
    }

    /// <summary>
    /// Has the same four members as FreightShipmentCodRecipient. FreightShipmentBroker2 has those
    /// four plus deliveryInstructions.
    /// </summary>
    public class FreightShipmentAlternateBillingParty {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
    }

    public class FreightShipmentAssociatedFreightLineItem {
        public string id { get; set; }
    }

    public class FreightShipmentBarcoded {
        public string symbology { get; set; }
        public FreightShipmentSpecification specification { get; set; }
    }

    public class FreightShipmentBlanketPeriod {
        public string begins { get; set; }
        public string ends { get; set; }
    }

    /// <summary>
    /// The broker property is typed as FreightShipmentBroker2, which carries the broker's address,
    /// contact and account fields.
    /// </summary>
    public class FreightShipmentBroker {
        public FreightShipmentBroker2 broker { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// The only party class in this family that also carries deliveryInstructions.
    /// </summary>
    public class FreightShipmentBroker2 {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
        public string deliveryInstructions { get; set; }
    }

    public class FreightShipmentCertificateOfOrigin {
        public List<FreightShipmentCustomerImageUsage> customerImageUsages { get; set; }
        public FreightShipmentDocumentFormat documentFormat { get; set; }
    }

    /// <summary>
    /// One of several separate amount-and-currency classes here, alongside coverage, customs value
    /// and declared value. Although their members match, none can be assigned to another.
    /// </summary>
    public class FreightShipmentCodCollectionAmount {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class FreightShipmentCodRecipient {
        public FreightShipmentAddress address { get; set; }
        public FreightShipmentContact contact { get; set; }
        public FreightShipmentAccountNumber accountNumber { get; set; }
        public List<FreightShipmentTin> tins { get; set; }
    }

    /// <summary>
    /// Unlike CCDcommercialInvoice, customerReferences is a list here, and each charge member has
    /// its own class instead of a shared one.
    /// </summary>
    public class FreightShipmentCommercialInvoice {
        public string originatorName { get; set; }
        public List<string> comments { get; set; }
        public List<FreightShipmentCustomerReference> customerReferences { get; set; }
        public FreightShipmentTaxesOrMiscellaneousCharge taxesOrMiscellaneousCharge { get; set; }
        public string taxesOrMiscellaneousChargeType { get; set; }
        public FreightShipmentFreightCharge freightCharge { get; set; }
        public FreightShipmentPackingCosts packingCosts { get; set; }
        public FreightShipmentHandlingCosts handlingCosts { get; set; }
        public string declarationStatement { get; set; }
        public string termsOfSale { get; set; }
        public string specialInstructions { get; set; }
        public string shipmentPurpose { get; set; }
        public FreightShipmentEmailNotificationDetail emailNotificationDetail { get; set; }
    }

    public class FreightShipmentCommercialInvoiceDetail {
        public List<FreightShipmentCustomerImageUsage> customerImageUsages { get; set; }
        public FreightShipmentDocumentFormat documentFormat { get; set; }
    }

    /// <summary>
    /// phoneNumber is a string but phoneExtension is an int, so an unset extension reads 0 and an
    /// extension keeps no leading zeros.
    /// </summary>
    public class FreightShipmentContact {
        public string personName { get; set; }
        public string emailAddress { get; set; }
        public string phoneNumber { get; set; }
        public int phoneExtension { get; set; }
        public string companyName { get; set; }
        public string faxNumber { get; set; }
        public string stateTaxId { get; set; }
        public string fedralTaxId { get; set; }
    }

    public class FreightShipmentCoverageAmount {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// requestDate and requestTime are unparsed strings. The window bounds live in the separate
    /// requestRange object.
    /// </summary>
    public class FreightShipmentCustomDeliveryWindowDetail {
        public string requestDate { get; set; }
        public string requestTime { get; set; }
        public FreightShipmentRequestRange requestRange { get; set; }
        public string type { get; set; }
    }

    public class FreightShipmentCustomerImageUsage {
        public string id { get; set; }
        public string type { get; set; }
        public string providedImageType { get; set; }
    }

    public class FreightShipmentCustomerReference {
        public string customerReferenceType { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// Only maskedData carries the `?` annotation; regulatoryLabels, additionalLabels and
    /// docTabContent also start out null.
    /// </summary>
    public class FreightShipmentCustomerSpecifiedDetail {
        public List<string>? maskedData { get; set; }
        public List<FreightShipmentRegulatoryLabel> regulatoryLabels { get; set; }
        public List<FreightShipmentAdditionalLabel> additionalLabels { get; set; }
        public FreightShipmentDocTabContent docTabContent { get; set; }
    }

    /// <summary>
    /// Has the same sixteen member names, in the same order, as
    /// FedExShipmentCustomsClearanceDetail, but every nested member uses a FreightShipment class
    /// and none carries a `?` annotation. Copying between the two means mapping each nested object
    /// by hand.
    /// </summary>
    public class FreightShipmentCustomsClearanceDetail {
        public List<string> regulatoryControls { get; set; }
        public List<FreightShipmentBroker> brokers { get; set; }
        public FreightShipmentCommercialInvoice commercialInvoice { get; set; }
        public string freightOnValue { get; set; }
        public FreightShipmentDutiesPayment dutiesPayment { get; set; }
        public List<FreightShipmentCommodity> commodities { get; set; }
        public bool isDocumentOnly { get; set; }
        public FreightShipmentRecipientCustomsId recipientCustomsId { get; set; }
        public FreightShipmentCustomsOption customsOption { get; set; }
        public FreightShipmentImporterOfRecord importerOfRecord { get; set; }
        public string generatedDocumentLocale { get; set; }
        public FreightShipmentExportDetail exportDetail { get; set; }
        public FreightShipmentTotalCustomsValue totalCustomsValue { get; set; }
        public bool partiesToTransactionAreRelated { get; set; }
        public FreightShipmentDeclarationStatementDetail declarationStatementDetail { get; set; }
        public FreightShipmentInsuranceCharge insuranceCharge { get; set; }
    }

    /// <summary>
    /// Same two string members as CCDcustomsOption, kept as a separate type.
    /// </summary>
    public class FreightShipmentCustomsOption {
        public string description { get; set; }
        public string type { get; set; }
    }

    public class FreightShipmentCustomsValue {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// A one-member wrapper, like CCDdeclarationStatementDetail, so the USMCA low-value statement
    /// is always reached through it.
    /// </summary>
    public class FreightShipmentDeclarationStatementDetail {
        public FreightShipmentUsmcaLowValueStatementDetail usmcaLowValueStatementDetail { get; set; }
    }

    /// <summary>
    /// The amount is a double, so currency values are held in binary floating point.
    /// </summary>
    public class FreightShipmentDeclaredValue {
        public double amount { get; set; }
        public string currency { get; set; }
    }

}
