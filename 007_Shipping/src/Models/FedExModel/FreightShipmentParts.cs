namespace Shipping.Models.FedExModel
{
    /// <summary>
    /// An address of a freight shipment.
    /// </summary>
    public class FreightShipmentAddress
    {
    }

    /// <summary>
    /// Added transportation charges.
    /// </summary>
    public class FreightShipmentAddTransportationChargesDetail
    {
    }

    /// <summary>
    /// Billing details of a commodity.
    /// </summary>
    public class FreightShipmentBillingDetails
    {
    }

    /// <summary>
    /// A commodity of a freight shipment.
    /// </summary>
    public class FreightShipmentCommodity
    {
    }

    /// <summary>
    /// One content record of a freight package.
    /// </summary>
    public class FreightShipmentContentRecord
    {
    }

    /// <summary>
    /// The dimensions of a freight package.
    /// </summary>
    public class FreightShipmentDimensions
    {
    }

    /// <summary>
    /// One zone of the doc-tab.
    /// </summary>
    public class FreightShipmentDocTabZoneSpecification
    {
    }

    /// <summary>
    /// E-mail notifications of a freight shipment.
    /// </summary>
    public class FreightShipmentEmailNotificationDetail
    {
    }

    /// <summary>
    /// Export details of a freight shipment.
    /// </summary>
    public class FreightShipmentExportDetail
    {
    }

    /// <summary>
    /// The label specification of a freight shipment.
    /// </summary>
    public class FreightShipmentLabelSpecification
    {
    }

    /// <summary>
    /// The master tracking id of a freight shipment.
    /// </summary>
    public class FreightShipmentMasterTrackingId
    {
    }

    /// <summary>
    /// A document specification of a freight shipment.
    /// </summary>
    public class FreightShipmentSpecification
    {
    }

    /// <summary>
    /// USMCA certification of origin.
    /// </summary>
    public class FreightShipmentUsmcaCertificationOfOriginDetail
    {
    }

    /// <summary>
    /// USMCA commercial invoice certification of origin.
    /// </summary>
    public class FreightShipmentUsmcaCommercialInvoiceCertificationOfOriginDetail
    {
    }

    /// <summary>
    /// Added transportation charges.
    /// </summary>
    public class addTransportationChargesDetail
    {
    }

    /// <summary>
    /// A document attached to a shipment.
    /// </summary>
    public class attachedDocuments
    {
    }

    /// <summary>
    /// Billing details of a commodity.
    /// </summary>
    public class billingDetails
    {
    }

    /// <summary>
    /// A commodity of the customs clearance.
    /// </summary>
    public class CCDcommodities
    {
    }

    /// <summary>
    /// Export details of the customs clearance.
    /// </summary>
    public class CCDexportDetail
    {
    }

    /// <summary>
    /// USMCA certification of origin.
    /// </summary>
    public class SDSusmcaCertificationOfOriginDetail
    {
    }

    /// <summary>
    /// USMCA commercial invoice certification of origin.
    /// </summary>
    public class SDSusmcaCommercialInvoiceCertificationOfOriginDetail
    {
    }

    /// <summary>
    /// International controlled export details.
    /// </summary>
    public class SSSinternationalControlledExportDetail
    {
    }
}
