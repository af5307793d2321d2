/*
 * Request classes for a shipment with a list of recipients and package line items, along with
 * label and package special-service options. Unlike the freight classes, several constructors here
 * create lists and nested objects up front, so those properties start non-null. A new
 * LabelSpecification also already carries one masked-data entry.
 */
using System.Collections.Generic;

namespace Shipping.Models.FedExModel
{
    public class OneRateShipment
    {
        public string? labelResponseOptions { get; set; }
        public RequestedOneRateShipment? requestedShipment { get; set; }
        public FedExAccountNumber? accountNumber { get; set; }
    }

    public class RequestedOneRateShipment
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can call Add directly. shipper,
        /// payment, special services and label specification still start null.
        /// </summary>
        public RequestedOneRateShipment()
        {
            requestedPackageLineItems = new List<RequestedPackageLineItem>();
            recipients = new List<Recipient>();
        }

        public  Shipper? shipper { get; set; }
        public List<Recipient> recipients { get; set; }
        public string? shipDatestamp { get; set; }
        public string? serviceType { get; set; }
        public string? packagingType { get; set; }
        public string? pickupType { get; set; }
        public bool blockInsightVisibility { get; set; }
        public ShippingChargesPayment? shippingChargesPayment { get; set; }
        public ShipmentSpecialServices? shipmentSpecialServices { get; set; }
        public LabelSpecification? labelSpecification { get; set; }
        public List<RequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }

  public class ShipmentSpecialServices1
  {
    /// <summary>
    /// The list starts empty, so types can be added without creating it first.
    /// </summary>
    public ShipmentSpecialServices1()
    {
      specialServiceTypes = new List<string>();
    }
    public List<string> specialServiceTypes { get; set; }
  }

  public class LabelSpecification
  {
    public CustomerSpecifiedDetail customerSpecifiedDetail { get; set; }
    public string imageType { get; set; } = string.Empty;
    public string labelStockType { get; set; } = string.Empty;

    /// <summary>
    /// This default stays unless the caller assigns another value.
    /// </summary>
    public string labelPrintingOrientation { get; set; } = "TOP_EDGE_OF_TEXT_FIRST";
        /// <summary>
        /// Every new instance starts with maskedData holding TOTAL_WEIGHT. Adding it again creates
        /// a duplicate entry, and replacing customerSpecifiedDetail or its list drops it.
        /// </summary>
        public LabelSpecification()
        {
            customerSpecifiedDetail = new CustomerSpecifiedDetail();
            customerSpecifiedDetail.maskedData.Add("TOTAL_WEIGHT");
        }
    }

    public class CustomerSpecifiedDetail
    {
        public CustomerSpecifiedDetail()
        {
            maskedData = new List<string>();
        }
        public List<string> maskedData { get; set; }
    }

    /// <summary>
    /// Property names here are PascalCase, unlike the lower-camel classes above, so their JSON keys
    /// depend on the serializer's naming policy.
    /// </summary>
    public class  PackageSpecialServices
    {
        public System.Collections.Generic.List<string> SpecialServiceTypes { get; set; }
        public string SignatureOptionType { get; set; }
        public AlcoholDetail AlcoholDetail { get; set; }
        public  DangerousGoodsDetail DangerousGoodsDetail { get; set; }
        public PackageCODDetail PackageCODDetail { get; set; }
        public int PieceCountVerificationBoxCount { get; set; }
        public System.Collections.Generic.List<BatteryDetail> BatteryDetails { get; set; }
        public DryIceWeight DryIceWeight { get; set; }

        /// <summary>
        /// Every nested object and list is created, so none is null when serialized; unused ones
        /// still appear as objects with default values. SignatureOptionType and
        /// PieceCountVerificationBoxCount are left as null and 0.
        /// </summary>
        public PackageSpecialServices()
        {
            SpecialServiceTypes = new List<string>();
            this.AlcoholDetail= new AlcoholDetail();
            this.DangerousGoodsDetail= new DangerousGoodsDetail();
            this.PackageCODDetail = new PackageCODDetail();
            BatteryDetails = new List<BatteryDetail>();
            this.DryIceWeight = new DryIceWeight();
        }
    }

    /// <summary>
    /// The strings start empty rather than null, and Amount holds whole numbers only.
    /// </summary>
    public class Quantity
    {
        public int Amount { get; set; }
        public string QuantityType { get; set; } = string.Empty;
        public string Units { get; set; } = string.Empty;
    }

    public class InnerReceptacle
  {
    public Quantity quantity { get; set; }
  }

  public class Options
  {
        public string labelTextOption { get; set; }
        public string customerSuppliedLabelText { get; set; }
    }

    /// <summary>
    /// SequenceNumber and Percentage are ints, so fractional percentages cannot be held; lists and
    /// nested objects start null.
    /// </summary>
    public class Description
    {
        public int SequenceNumber { get; set; }
        public List<string> ProcessingOptions { get; set; }
        public string SubsidiaryClasses { get; set; }
        public string LabelText { get; set; }
        public string TechnicalName { get; set; }
        public PackingDetails PackingDetails { get; set; }
        public string Authorization { get; set; }
        public bool ReportableQuantity { get; set; }
        public int Percentage { get; set; }
        public string Id { get; set; }
        public string PackingGroup { get; set; }
        public string ProperShippingName { get; set; }
        public string HazardClass { get; set; }
    }
}
