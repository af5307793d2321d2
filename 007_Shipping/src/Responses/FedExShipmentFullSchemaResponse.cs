/*
 * Plain data classes with only get/set properties and no logic describe a shipment result as a
 * tree. Data runs from FedExShipmentFullSchemaResponseMaster, which pairs a list of
 * FedExShipmentFullSchemaResponse with a list of error responses. It then goes down through
 * output, transactionShipments and completedShipmentDetail to per-package details, ratings,
 * hazardous-goods data and regulatory prohibitions. No class here has a constructor, so every list
 * and nested object is null until assigned, and code walking down must check each level.
 */
using System.Collections.Generic;
using Shipping.Models.FedExModel;

namespace Shipping.Responses
{
    /// <summary>
    /// One result entry. It derives from BaseResponse just as the master does, so the base members
    /// exist both on the wrapper and on each entry.
    /// </summary>
    public class FedExShipmentFullSchemaResponse : BaseResponse
    {
        public string transactionId { get; set; }
        public string customerTransactionId { get; set; }
        public FedExShipmentOutput output { get; set; }
    }
    /// <summary>
    /// Successes and failures sit in two separate lists, so one master can carry both at once;
    /// either list may be null because nothing creates it here.
    /// </summary>
    public class FedExShipmentFullSchemaResponseMaster : BaseResponse
    {
        public List<FedExShipmentFullSchemaResponse> Response { get; set; }
        public List<FedExRateandTransitErrorResponse> FailureResponse { get; set; }
    }

    public class FedExShipmentAccessDetail
    {
        public List<FedExShipmentAccessorDetail> accessorDetails { get; set; }
    }

    public class FedExShipmentAdrLicense
    {
        public FedExShipmentLicenseOrPermitDetail licenseOrPermitDetail { get; set; }
    }

    /// <summary>
    /// FedExShipmentProhibition uses this directly and FedExShipmentWaiver uses it in a list;
    /// parameters holds id/value pairs, while text and localizedText are separate strings.
    /// </summary>
    public class FedExShipmentAdvisory
    {
        public string code { get; set; }
        public string text { get; set; }
        public List<FedExShipmentParameter> parameters { get; set; }
        public string localizedText { get; set; }
    }

    public class FedExShipmentAdvisory2
    {
        public string code { get; set; }
        public string text { get; set; }
        public List<FedExShipmentParameter> parameters { get; set; }
        public string localizedText { get; set; }
    }

    /// <summary>
    /// The same three strings appear at two levels, output.alerts and each transaction shipment's
    /// alerts, so a full scan of alerts has to read both lists.
    /// </summary>
    public class FedExShipmentAlert
    {
        public string code { get; set; }
        public string alertType { get; set; }
        public string message { get; set; }
    }

    public class FedExShipmentBarcodes
    {
        public List<FedExShipmentBinaryBarcode> binaryBarcodes { get; set; }
        public List<FedExShipmentStringBarcode> stringBarcodes { get; set; }
    }

    /// <summary>
    /// Several weight classes share this units plus int value shape but are separate types, so one
    /// cannot be assigned where another is expected.
    /// </summary>
    public class FedExShipmentBillingWeight
    {
        public string units { get; set; }
        public int value { get; set; }
    }

    public class FedExShipmentBinaryBarcode
    {
        public string type { get; set; }
        public string value { get; set; }
    }

    public class FedExShipmentCompletedEtdDetail
    {
        public string folderId { get; set; }
        public string type { get; set; }
        public List<FedExShipmentUploadDocumentReferenceDetail> uploadDocumentReferenceDetails { get; set; }
    }

    public class FedExShipmentCompletedHoldAtLocationDetail
    {
        public string holdingLocationType { get; set; }
        public FedExShipmentHoldingLocation holdingLocation { get; set; }
    }

    /// <summary>
    /// An entry in completedPackageDetails; sequenceNumber and groupNumber are ints that default to
    /// 0 until set, so a real 0 cannot be told apart from a missing value.
    /// </summary>
    public class FedExShipmentCompletedPackageDetail
    {
        public int sequenceNumber { get; set; }
        public OperationalDetail operationalDetail { get; set; }
        public string signatureOption { get; set; }
        public List<FedExShipmentTrackingId> trackingIds { get; set; }
        public int groupNumber { get; set; }
        public string oversizeClass { get; set; }
        public FedExShipmentPackageRating packageRating { get; set; }
        public FedExShipmentDryIceWeight dryIceWeight { get; set; }
        public FedExShipmentHazardousPackageDetail hazardousPackageDetail { get; set; }
    }

    /// <summary>
    /// The central node of a transaction shipment, linking the package list, master tracking id,
    /// ratings, hazardous data and document requirements; usDomestic defaults to false when never
    /// set.
    /// </summary>
    public class FedExShipmentCompletedShipmentDetail
    {
        public List<FedExShipmentCompletedPackageDetail> completedPackageDetails { get; set; }
        public OperationalDetail operationalDetail { get; set; }
        public string carrierCode { get; set; }
        public FedExShipmentCompletedHoldAtLocationDetail completedHoldAtLocationDetail { get; set; }
        public FedExShipmentCompletedEtdDetail completedEtdDetail { get; set; }
        public string packagingDescription { get; set; }
        public FedExShipmentMasterTrackingId masterTrackingId { get; set; }
        public ServiceDescription serviceDescription { get; set; }
        public bool usDomestic { get; set; }
        public FedExShipmentHazardousShipmentDetail hazardousShipmentDetail { get; set; }
        public FedExShipmentShipmentRating shipmentRating { get; set; }
        public FedExShipmentDocumentRequirements documentRequirements { get; set; }
        public string exportComplianceStatement { get; set; }
        public FedExShipmentAccessDetail accessDetail { get; set; }
    }

    /// <summary>
    /// Groups hazardous commodities under the same FedExShipmentHazardousCommodity type that
    /// carries quantity, options and explosive details.
    /// </summary>
    public class FedExShipmentContainer
    {
        public int qvalue { get; set; }
        public List<FedExShipmentHazardousCommodity> hazardousCommodities { get; set; }
    }

    /// <summary>
    /// rate is a double and both currencies are plain strings, with no check here that they are
    /// valid or differ.
    /// </summary>
    public class FedExShipmentCurrencyExchangeRate
    {
        public double rate { get; set; }
        public string fromCurrency { get; set; }
        public string intoCurrency { get; set; }
    }

    public class FedExShipmentCustomerReference
    {
        public string customerReferenceType { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// requiredDocuments and prohibitedDocuments are bare string lists, so comparing document names
    /// against them is left to the reader of this object.
    /// </summary>
    public class FedExShipmentDocumentRequirements
    {
        public List<string> requiredDocuments { get; set; }
        public List<string> prohibitedDocuments { get; set; }
        public List<FedExShipmentGenerationDetail> generationDetails { get; set; }
    }

    /// <summary>
    /// The dry-ice total uses FedExShipmentTotalWeight while each package uses
    /// FedExShipmentDryIceWeight, so the two cannot be swapped even though their fields match.
    /// </summary>
    public class FedExShipmentDryIceDetail
    {
        public FedExShipmentTotalWeight totalWeight { get; set; }
        public int packageCount { get; set; }
        public FedExShipmentProcessingOptions processingOptions { get; set; }
    }

    public class FedExShipmentDryIceWeight
    {
        public string units { get; set; }
        public int value { get; set; }
    }

    /// <summary>
    /// massPoints is an int that defaults to 0; quantity and options are separate objects, and
    /// options may itself carry another quantity.
    /// </summary>
    public class FedExShipmentHazardousCommodity
    {
        public FedExShipmentQuantity quantity { get; set; }
        public FedExShipmentOptions options { get; set; }
        public FedExShipmentDescription description { get; set; }
        public FedExShipmentNetExplosiveDetail netExplosiveDetail { get; set; }
        public int massPoints { get; set; }
    }

    /// <summary>
    /// Reached from completedShipmentDetail, this groups the summary count, adrLicense and dry-ice
    /// details, and any of the three may be null.
    /// </summary>
    public class FedExShipmentHazardousShipmentDetail
    {
        public FedExShipmentHazardousSummaryDetail hazardousSummaryDetail { get; set; }
        public FedExShipmentAdrLicense adrLicense { get; set; }
        public FedExShipmentDryIceDetail dryIceDetail { get; set; }
    }

    public class FedExShipmentHazardousSummaryDetail
    {
        public int smallQuantityExceptionPackageCount { get; set; }
    }

    public class FedExShipmentHoldingLocation
    {
        public FedExShipmentAddress address { get; set; }
        public FedExShipmentContact contact { get; set; }
    }

    public class FedExShipmentInnerReceptacle
    {
        public FedExShipmentQuantity quantity { get; set; }
    }

    /// <summary>
    /// Both dates are strings, so no format and no ordering between effectiveDate and
    /// expirationDate is enforced here.
    /// </summary>
    public class FedExShipmentLicenseOrPermitDetail
    {
        public string number { get; set; }
        public string effectiveDate { get; set; }
        public string expirationDate { get; set; }
    }

    public class FedExShipmentName
    {
        public string type { get; set; }
        public string encoding { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// amount is an int while units and type are strings, so only whole amounts can be held.
    /// </summary>
    public class FedExShipmentNetExplosiveDetail
    {
        public int amount { get; set; }
        public string units { get; set; }
        public string type { get; set; }
    }

    public class FedExShipmentOperationalInstruction
    {
        public int number { get; set; }
        public string content { get; set; }
    }

    public class FedExShipmentOptions
    {
        public FedExShipmentQuantity quantity { get; set; }
        public List<FedExShipmentInnerReceptacle> innerReceptacles { get; set; }
        /// <summary>
        /// This property refers back to FedExShipmentOptions, which allows nesting to any depth; a
        /// chain ends where options is null, and recursive code must stop there.
        /// </summary>
        public FedExShipmentOptions options { get; set; }
        public FedExShipmentDescription description { get; set; }
        public string labelTextOption { get; set; }
        public string customerSuppliedLabelText { get; set; }
    }

    /// <summary>
    /// Sits just below transactionId; jobId is a string, and the alerts list here is separate from
    /// each transaction shipment's own alerts.
    /// </summary>
    public class FedExShipmentOutput
    {
        public List<FedExShipmentTransactionShipment> transactionShipments { get; set; }
        public List<FedExShipmentAlert> alerts { get; set; }
        public string jobId { get; set; }
    }

    /// <summary>
    /// effectiveNetDiscount defaults to 0.0 when not set, so a zero discount and a missing one look
    /// the same.
    /// </summary>
    public class FedExShipmentPackageRating
    {
        public double effectiveNetDiscount { get; set; }
        public string actualRateType { get; set; }
        public List<PackageRateDetail> packageRateDetails { get; set; }
    }

    public class FedExShipmentPackingDetails
    {
        public string packingInstructions { get; set; }
        public bool cargoAircraftOnly { get; set; }
    }

    public class FedExShipmentParameter
    {
        public string id { get; set; }
        public string value { get; set; }
    }

    public class FedExShipmentProcessingOptions
    {
        public List<string> options { get; set; }
    }

    /// <summary>
    /// One regulatory prohibition: advisory holds a single advisory while waiver holds a list of
    /// them; status, type and source are free strings.
    /// </summary>
    public class FedExShipmentProhibition
    {
        public string derivedHarmonizedCode { get; set; }
        public FedExShipmentAdvisory advisory { get; set; }
        public int commodityIndex { get; set; }
        public string source { get; set; }
        public List<string> categories { get; set; }
        public string type { get; set; }
        public FedExShipmentWaiver waiver { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// amount is a double here, unlike the int value fields of the weight classes.
    /// </summary>
    public class FedExShipmentQuantity
    {
        public string quantityType { get; set; }
        public double amount { get; set; }
        public string units { get; set; }
    }

    /// <summary>
    /// Two wrapper levels, shipmentAdvisoryDetails and then regulatoryAdvisory, sit between a
    /// transaction shipment and its prohibitions, and both must be null-checked.
    /// </summary>
    public class FedExShipmentRegulatoryAdvisory
    {
        public List<FedExShipmentProhibition> prohibitions { get; set; }
    }

    public class FedExShipmentShipmentAdvisoryDetails
    {
        public FedExShipmentRegulatoryAdvisory regulatoryAdvisory { get; set; }
    }

    public class FedExShipmentShipmentRating
    {
        public string actualRateType { get; set; }
        public List<ShipmentRateDetail> shipmentRateDetails { get; set; }
    }

    public class FedExShipmentStringBarcode
    {
        public string type { get; set; }
        public string value { get; set; }
    }

    public class FedExShipmentTotalBillingWeight
    {
        public string units { get; set; }
        public int value { get; set; }
    }

    public class FedExShipmentTotalDimWeight
    {
        public string units { get; set; }
        public int value { get; set; }
    }

    public class FedExShipmentTotalWeight
    {
        public string units { get; set; }
        public int value { get; set; }
    }

    public class FedExShipmentTransactionDetail
    {
        public string transactionDetails { get; set; }
        public string transactionId { get; set; }
    }

    /// <summary>
    /// One shipment in output.transactionShipments. masterTrackingNumber is a plain string,
    /// separate from the FedExShipmentMasterTrackingId object under completedShipmentDetail, and
    /// shipDatestamp stays an unparsed string.
    /// </summary>
    public class FedExShipmentTransactionShipment
    {
        public string serviceType { get; set; }
        public string shipDatestamp { get; set; }
        public string serviceCategory { get; set; }
        public List<FedExShipmentShipmentDocument> shipmentDocuments { get; set; }
        public List<FedExShipmentPieceResponse> pieceResponses { get; set; }
        public string serviceName { get; set; }
        public List<FedExShipmentAlert> alerts { get; set; }
        public FedExShipmentCompletedShipmentDetail completedShipmentDetail { get; set; }
        public FedExShipmentShipmentAdvisoryDetails shipmentAdvisoryDetails { get; set; }
        public string masterTrackingNumber { get; set; }
    }

    /// <summary>
    /// Reached from FedExShipmentProhibition.waiver, this holds a list of advisories together with
    /// a description and id.
    /// </summary>
    public class FedExShipmentWaiver
    {
        public List<FedExShipmentAdvisory> advisories { get; set; }
        public string description { get; set; }
        public string id { get; set; }
    }


}
