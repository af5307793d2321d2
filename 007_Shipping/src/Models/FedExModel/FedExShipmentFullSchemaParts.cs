namespace Shipping.Models.FedExModel
{
    /// <summary>
    /// A contact of a FedEx shipment.
    /// </summary>
    public class contact
    {
        public string personName { get; set; }
        public string phoneNumber { get; set; }
        public string companyName { get; set; }
        public string emailAddress { get; set; }
    }

    /// <summary>
    /// The dimensions of a package.
    /// </summary>
    public class dimensions
    {
    }

    /// <summary>
    /// One content record of a package.
    /// </summary>
    public class contentRecord
    {
    }

    /// <summary>
    /// SmartPost details of a shipment.
    /// </summary>
    public class smartPostInfoDetail
    {
    }

    /// <summary>
    /// One recipient of the e-mail notifications.
    /// </summary>
    public class ENDemailNotificationRecipients
    {
    }

    /// <summary>
    /// One zone of the doc-tab.
    /// </summary>
    public class ZonedocTabZoneSpecifications
    {
    }

    /// <summary>
    /// The label specification of a shipment.
    /// </summary>
    public class FedExShipmentLabelSpecification
    {
        public string imageType { get; set; }
        public string labelStockType { get; set; }
    }

    /// <summary>
    /// The master tracking id of a shipment.
    /// </summary>
    public class FedExShipmentMasterTrackingId
    {
    }

    /// <summary>
    /// Accessor details of a shipped piece.
    /// </summary>
    public class FedExShipmentAccessorDetail
    {
    }

    /// <summary>
    /// An address in a shipment answer.
    /// </summary>
    public class FedExShipmentAddress
    {
    }

    /// <summary>
    /// A contact in a shipment answer.
    /// </summary>
    public class FedExShipmentContact
    {
    }

    /// <summary>
    /// A description in a shipment answer.
    /// </summary>
    public class FedExShipmentDescription
    {
    }

    /// <summary>
    /// A document generation detail.
    /// </summary>
    public class FedExShipmentGenerationDetail
    {
    }

    /// <summary>
    /// Hazardous details of a package.
    /// </summary>
    public class FedExShipmentHazardousPackageDetail
    {
    }

    /// <summary>
    /// One shipped piece.
    /// </summary>
    public class FedExShipmentPieceResponse
    {
        public List<FedExShipmentShipmentDocument> packageDocuments { get; set; }
    }

    /// <summary>
    /// A document of a shipment (label).
    /// </summary>
    public class FedExShipmentShipmentDocument
    {
        public string url { get; set; }
    }

    /// <summary>
    /// A tracking id.
    /// </summary>
    public class FedExShipmentTrackingId
    {
    }

    /// <summary>
    /// A reference to an uploaded document.
    /// </summary>
    public class FedExShipmentUploadDocumentReferenceDetail
    {
    }
}
