/*
 * Declares plain data classes that hold the customs clearance, per-package special service and
 * shipping document parts of a shipment request. FedExShipmentCustomsClearanceDetail and
 * FedExShipmentShippingDocumentSpecification sit at the top, and each member holds a scalar, a
 * list, or another class from this namespace. There are no constructors, defaults or checks.
 * Reference members start out null, numbers start at 0 and bools at false, so callers must create
 * every nested object and list before setting values inside it.
 */
using System.Collections.Generic;

namespace Shipping.Models.FedExModel {
    public class batteryDetails {
        public string material { get; set; }
        public string regulatorySubType { get; set; }
        public string packing { get; set; }
    }

    public class packageCODDetail {
        public codCollectionAmount codCollectionAmount { get; set; }
        public string codCollectionType { get; set; }
    }

    /// <summary>
    /// Most members carry a `?` mark, but that is only a nullability annotation. batteryDetails and
    /// dryIceWeight, written without it, also start out null.
    /// </summary>
    public class RPLIpackageSpecialServices {
        public List<string>? specialServiceTypes { get; set; }
        public string? signatureOptionType { get; set; }
        public PriorityAlertDetail? priorityAlertDetail { get; set; }
        public SignatureOptionDetail? signatureOptionDetail { get; set; }
        public alcoholDetail? alcoholDetail { get; set; }
        public dangerousGoodsDetail? dangerousGoodsDetail { get; set; }
        public packageCODDetail? packageCODDetail { get; set; }
        /// <summary>
        /// Being a plain int, this always has a value and reads 0 when never set, so a reader
        /// cannot tell an unset count from zero boxes.
        /// </summary>
        public int pieceCountVerificationBoxCount { get; set; }
        public List<batteryDetails> batteryDetails { get; set; }
        public dryIceWeight dryIceWeight { get; set; }
    }

    public class PriorityAlertDetail {
        public List<string> enhancementTypes { get; set; }
        public List<string> content { get; set; }
    }

    public class SignatureOptionDetail {
        public string signatureReleaseNumber { get; set; }
    }


    /// <summary>
    /// shippingDocumentTypes is a free list of strings beside one detail object per document kind.
    /// Nothing here ties a listed type to its detail member, so callers must keep the two
    /// consistent themselves.
    /// </summary>
    public class FedExShipmentShippingDocumentSpecification {
        public SDSgeneralAgencyAgreementDetail generalAgencyAgreementDetail { get; set; }
        public SDSreturnInstructionsDetail? returnInstructionsDetail { get; set; }
        public SDSop900Detail? op900Detail { get; set; }
        public SDSusmcaCertificationOfOriginDetail? usmcaCertificationOfOriginDetail { get; set; }
        public SDSusmcaCommercialInvoiceCertificationOfOriginDetail? usmcaCommercialInvoiceCertificationOfOriginDetail {
            get; set;
        }
        public List<string> shippingDocumentTypes { get; set; }
        public SDScertificateOfOrigin certificateOfOrigin { get; set; }
        public SDScommercialInvoiceDetail commercialInvoiceDetail { get; set; }
    }

    /// <summary>
    /// Wraps a single documentFormat. The same documentFormat class is also used by the
    /// return-instructions, op900, certificate-of-origin and commercial-invoice detail classes, so
    /// changing it changes all five.
    /// </summary>
    public class SDSgeneralAgencyAgreementDetail {
        public documentFormat documentFormat { get; set; }
    }

    public class optionsRequested {
        public List<string> options { get; set; }
    }

    public class dispositions {
        public eMailDetail eMailDetail { get; set; }
        public string dispositionType { get; set; }
    }

    public class eMailRecipients {
        public string emailAddress { get; set; }
        public string recipientType { get; set; }
    }

    public class eMailDetail {
        public List<eMailRecipients> eMailRecipients { get; set; }
        public string locale { get; set; }
        public string grouping { get; set; }
    }

    /// <summary>
    /// Recipients sit three levels down, as in
    /// format.dispositions[i].eMailDetail.eMailRecipients[j]. Each of those lists is null until
    /// assigned, so it must be created before anything is added to it.
    /// </summary>
    public class documentFormat {
        public bool provideInstructions { get; set; }
        public optionsRequested optionsRequested { get; set; }
        public string stockType { get; set; }
        public List<dispositions> dispositions { get; set; }
        public string locale { get; set; }
        public string docType { get; set; }
    }

    public class SDSreturnInstructionsDetail {
        public string customText { get; set; }
        public documentFormat documentFormat { get; set; }
    }

    public class SDSop900Detail {
        public List<customerImageUsages> customerImageUsages { get; set; }
        public string signatureName { get; set; }
        public documentFormat documentFormat { get; set; }
    }

    /// <summary>
    /// Shared element type for the image lists in SDSop900Detail, SDScertificateOfOrigin and
    /// SDScommercialInvoiceDetail. All three members are free strings with no fixed set checked
    /// here.
    /// </summary>
    public class customerImageUsages {
        public string id { get; set; }
        public string type { get; set; }
        public string providedImageType { get; set; }
    }

    public class producer {
        public address address { get; set; }
        public contact contact { get; set; }
        public List<FedExShipmentTins> tins { get; set; }
    }

    /// <summary>
    /// begins and ends are stored as strings, so no date format or ordering between them is
    /// enforced.
    /// </summary>
    public class blanketPeriod {
        public string begins { get; set; }
        public string ends { get; set; }
    }

    /// <summary>
    /// Has the same two members as SDScommercialInvoiceDetail but is a separate type, so an
    /// instance of one cannot be assigned where the other is expected.
    /// </summary>
    public class SDScertificateOfOrigin {
        public List<customerImageUsages> customerImageUsages { get; set; }
        public documentFormat documentFormat { get; set; }
    }

    public class SDScommercialInvoiceDetail {
        public List<customerImageUsages> customerImageUsages { get; set; }
        public documentFormat documentFormat { get; set; }
    }

    /// <summary>
    /// Root of the customs clearance data. Its amount members reuse other classes:
    /// totalCustomsValue is typed codCollectionAmount and insuranceCharge is typed declaredValue,
    /// so any change to those classes reshapes these fields too.
    /// </summary>
    public class FedExShipmentCustomsClearanceDetail {
        public List<string> regulatoryControls { get; set; }
        public List<CCDbrokers>? brokers { get; set; }
        public CCDcommercialInvoice? commercialInvoice { get; set; }
        public string? freightOnValue { get; set; }
        public CCDdutiesPayment? dutiesPayment { get; set; }
        public List<CCDcommodities>? commodities { get; set; }
        /// <summary>
        /// Defaults to false when never set, as does partiesToTransactionAreRelated.
        /// </summary>
        public bool isDocumentOnly { get; set; }
        public CCDrecipientCustomsId? recipientCustomsId { get; set; }
        public CCDcustomsOption customsOption { get; set; }
        public CCDimporterOfRecord? importerOfRecord { get; set; }
        public string generatedDocumentLocale { get; set; }
        public CCDexportDetail? exportDetail { get; set; }
        public codCollectionAmount? totalCustomsValue { get; set; }
        public bool partiesToTransactionAreRelated { get; set; }
        public CCDdeclarationStatementDetail? declarationStatementDetail { get; set; }
        public declaredValue? insuranceCharge { get; set; }
    }

    /// <summary>
    /// Each list entry pairs one CCDbroker with a type string, so adding a broker means building
    /// two objects.
    /// </summary>
    public class CCDbrokers {
        public CCDbroker broker { get; set; }
        public string type { get; set; }
    }

    public class CCDbroker {
        public address address { get; set; }
        public contact contact { get; set; }
        public List<FedExShipmentTins> tins { get; set; }
        public accountNumber accountNumber { get; set; }
    }

    /// <summary>
    /// The four charge members all share the declaredValue type. customerReferences holds a single
    /// RPLIcustomerReferences object rather than a list.
    /// </summary>
    public class CCDcommercialInvoice {
        public string originatorName { get; set; }
        public List<string> comments { get; set; }
        public RPLIcustomerReferences customerReferences { get; set; }
        public declaredValue taxesOrMiscellaneousCharge { get; set; }
        public string taxesOrMiscellaneousChargeType { get; set; }
        public declaredValue freightCharge { get; set; }
        public declaredValue packingCosts { get; set; }
        public declaredValue handlingCosts { get; set; }
        public string declarationStatement { get; set; }
        public string termsOfSale { get; set; }
        public string specialInstructions { get; set; }
        public string shipmentPurpose { get; set; }
        public CCDemailNotificationDetail emailNotificationDetail { get; set; }
    }

    public class CCDemailNotificationDetail {
        public string emailAddress { get; set; }
        public string type { get; set; }
        public string recipientType { get; set; }
    }

    public class CCDdutiesPayment {
        public payor payor { get; set; }
        public billingDetails billingDetails { get; set; }
        public string paymentType { get; set; }
    }

    public class usmcaDetail {
        public string originCriterion { get; set; }
    }

    public class additionalMeasures {
        public double quantity { get; set; }
        public string units { get; set; }
    }

    public class CCDrecipientCustomsId {
        public string type { get; set; }
        public string value { get; set; }
    }

    public class CCDcustomsOption {
        public string description { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Adds no members, so it is exactly a FedExShipmentShipTo and can be passed wherever that base
    /// type is accepted.
    /// </summary>
    public class CCDimporterOfRecord : FedExShipmentShipTo {

    }

    /// <summary>
    /// statementTypes is a single string, while destinationCountries is a list.
    /// </summary>
    public class destinationControlDetail {
        public string endUser { get; set; }
        public string statementTypes { get; set; }
        public List<string> destinationCountries { get; set; }
    }

    /// <summary>
    /// Holds only the USMCA low-value statement, so that statement is reached through this
    /// one-member wrapper.
    /// </summary>
    public class CCDdeclarationStatementDetail {
        public usmcaLowValueStatementDetail usmcaLowValueStatementDetail { get; set; }
    }

    public class usmcaLowValueStatementDetail {
        public bool countryOfOriginLowValueDocumentRequested { get; set; }
        public string customsRole { get; set; }
    }
}
