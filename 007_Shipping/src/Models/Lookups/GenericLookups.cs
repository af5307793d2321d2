/*
 * Defines CSV and lookup models: one order row with no header attributes, two product import rows
 * mapped by CsvHelper [Name] headers, and many small lookup classes, most shaped as an integer ID,
 * a Description and an isActive flag. Other lookups use Id, Name and Active, or a string ID with
 * only a Description, and a few add an Enumerator string. Warehouse and Countries references and
 * [Key] and [Required] attributes tie some lookups to other models and to data-annotation
 * validation. Member casing differs between groups (ID versus Id, isActive versus IsActive), so
 * code binding by name must follow each class exactly.
 */
using CsvHelper.Configuration.Attributes;
using Shipping.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Flat order row. With no [Name] attributes, a CsvHelper mapping would match headers to these
    /// property names. Nullable numeric members take null from a blank cell, while OrderDate and
    /// Qty need a value that converts.
    /// </summary>
    public class CSVWelnorexOrders
    {
        public string OrderId { get; set; }
        public DateTime OrderDate { get; set; }
        public string StoreKey { get; set; }
        public int? OrderItemId { get; set; }
        public int Qty { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// Revenue, commission and ShipWeight are kept as strings, while shipping, tax and discount
        /// are nullable decimals, so only the latter are parsed as numbers on read.
        /// </summary>
        public string ProductRevenue { get; set; }
        public decimal? ShippingCost { get; set; }

        public decimal? TaxCost { get; set; }
        public string Commission { get; set; }
        public decimal? Discount { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ShipToName { get; set; }
        public string BillToFirstName { get; set; }
        public string BillToLastName { get; set; }
        public string ShipToCompany { get; set; }
        public string ShipToStreet1 { get; set; }
        public string ShipToStreet2 { get; set; }
        public string ShipToCity { get; set; }
        public string ShipToState { get; set; }
        public string ShipToZipCode { get; set; }
        public string ShipToCountry { get; set; }
        public string ShippingClass { get; set; }
        public string ShipWeight { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Depth { get; set; }
        /// <summary>
        /// ShipMethod and QueueID are plain nullable ints; nothing here links them to the
        /// ShipmentMethod or OrderQueueType lookups.
        /// </summary>
        public int? ShipMethod { get; set; }
        public int? QueueID { get; set; }
        public string Memo { get; set; }

    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Shares its shape with DefaultLabelPrinter, PrinterType, PSPackingList and ScanAndPrint: Id,
    /// a Name that starts as an empty string rather than null, and Active defaulting to false.
    /// </summary>
    public class DefaultLabelDPI
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;

        public bool Active { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class DefaultLabelPrinter
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;

        public bool Active { get; set; }
    }

}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Common lookup shape: integer ID, a Description that is null until set, and isActive
    /// defaulting to false. The same three members recur in most classes below.
    /// </summary>
    public class DimensionUnit
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Same shape as the common lookups, but the flag is spelled IsActive, so it does not bind to
    /// an isActive key by exact name.
    /// </summary>
    public class ExportReasons
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class FedExInvoice
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Adds Name beside Description, so this lookup carries two independent text fields.
    /// </summary>
    public class FSPAncillaryEndorsement
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class FSPHubId
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class FSPPickupCarrier
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Pairs a profile ID with a name that starts empty rather than null.
    /// </summary>
    public class GetShippingProfiles
    {
        public int ShippingProfileID { get; set; }

        public string ShippingProfileName { get; set; } = string.Empty;
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Product import row mapped by header text. Prices, commission rate, weight and initial
    /// quantity are nullable, so blank cells read as null. Active is a plain bool and needs a value
    /// CsvHelper can convert.
    /// </summary>
    public class ImportProduct
    {
        [Name("Item Type")]
        public string ItemType { get; set; }
        [Name("Scan Control")]
        public string ScanControl { get; set; }

        [Name("Welnorex SKU")]
        public string WelnorexSKU { get; set; }
        /// <summary>
        /// The blank line between the attribute and the property does not detach it: [Name] still
        /// applies to ItemTitle, and likewise for the other split pairs below.
        /// </summary>
        [Name("Item Title")]

        public string ItemTitle { get; set; }
        [Name("Category")]
        public string Category { get; set; }

        [Name("Jet Category Id")]
        public string JetCategoryId { get; set; }

        [Name("Walmart Category Id")]
        public string WalmartCategoryId { get; set; }
        [Name("Walmart Tax Code")]
        public string WalmartTaxCode { get; set; }
        [Name("Supplier")]
        public string Supplier { get; set; }
        [Name("Supplier SKU")]

        public string SupplierSKU { get; set; }
        [Name("Asin")]

        public string Asin { get; set; }
        [Name("UPC")]

        public string UPC  { get; set; }

        [Name("FNSKU")]
        public string FNSKU  { get; set; }
        [Name("Location")]

        public string Location  { get; set; }
        [Name("Xref3")] 

        public string Xref3  { get; set; }
        [Name("Image Small")]
        public string ImageSmall { get; set; }

        [Name("Image Large")]
        public string ImageLarge  { get; set; }

        [Name("Default Price")]
        public double? DefaultPrice { get; set; }

        [Name("MSRP Price")]
        public double? MSRPPrice { get; set; }
        [Name("MAP Price")]
        public double? MAPPrice { get; set; }
        [Name("Customs Value")]
        public string CustomsValue { get; set; }
        [Name("Customs Description")]
        public string CustomsDescription { get; set; }
        [Name("Localized Customs Description")]
        public string LocalizedCustomsDescription { get; set; }
        [Name("Harmonized Tariff Code")]
        public string HarmonizedTariffCode { get; set; }
        [Name("Sales Rep")]
        public string SalesRep { get; set; }
        [Name("Commission Rate")]
        public double? CommissionRate { get; set; }
        /// <summary>
        /// Date is kept as text, so no date parsing or format check happens when a row is read.
        /// </summary>
        [Name("Date")]
        public string Date { get; set; }
        [Name("Dangerous Goods Type")]
        public string DangerousGoodsType  { get; set; }
        [Name("Country of Origin")]
        public string CountryofOrigin  { get; set; }
        [Name("Brand")]
        public string Brand { get; set; }
        [Name("Model")]
        public string Model { get; set; }
        [Name("Manufacturer")]
        public string Manufacturer { get; set; }
        [Name("Manufacturer Part Number")]
        public string ManufacturerPartNumber { get; set; }

        [Name("Active")]
        public bool Active { get; set; }

        [Name("Weight")]
        public double? Weight { get; set; }
        [Name("Weight Unit")]
        public string WeightUnit { get; set; }

        [Name("Initial Qty")]
        public int? InitialQty { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Seven-column subset of ImportProduct with identical header strings, so the same file headers
    /// map to either class for these fields.
    /// </summary>
    public class ImportProductSpecificColumns
    {
        [Name("Item Type")]
        public string ItemType { get; set; }


        [Name("Welnorex SKU")]
        public string WelnorexSKU { get; set; }
        [Name("Item Title")]

        public string ItemTitle { get; set; }

        [Name("UPC")]

        public string UPC { get; set; }


        [Name("Location")]

        public string Location { get; set; }
        [Name("Xref3")]

        public string Xref3 { get; set; }
        [Name("Image Small")]
        public string ImageSmall { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class Insurance
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class InsuranceAmount
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class OrderBillBy
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class OrderInsurance
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class OrderQueueType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class OrderSignature
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class OrderStatus
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class PostType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class PrinterType
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;

        public bool Active { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class PrintFedExReturnLabel
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Code-style lookup keyed by a string ID, with only a Description and no active flag.
    /// ProductItemType, ProductScanControl and ProductVariationType share this shape.
    /// </summary>
    public class ProductDGType
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class ProductItemType
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class ProductScanControl
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class ProductVariationType
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class PSPackingList
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;

        public bool Active { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Id and Name only. The companion QuantityAlgorithmCode instead uses a string ID, an IsActive
    /// flag and a Warehouse reference.
    /// </summary>
    public class QuantityAlgorithm
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class QuantityAlgorithmCode
    {
        public string ID { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Reference to a Warehouse object, null until assigned. It is virtual, so a derived type
        /// may override how it is obtained.
        /// </summary>
        public virtual Warehouse warehouse { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class ReportsType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class ScanAndPrint
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;

        public bool Active { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class ScanMode
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Plain ID and Description lookup with no active flag. Several later ones in this group add an
    /// Enumerator string beside Description.
    /// </summary>
    public class WelnorexAddressType
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Enumerator is a second text value stored beside Description; nothing here derives one from
    /// the other.
    /// </summary>
    public class WelnorexBillingPayment
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Enumerator { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexCollectionType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Enumerator { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexCollectTerms
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexCoverageType
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexDutiesTaxes
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexFedexAddressTypes
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Enumerator { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexFreightClass
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexGuaranteeDetailType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Enumerator { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexIntControlledExportDetail
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Marketplace lookup in the common shape; nothing here connects it to the Marketplace text
    /// column of the listing rows.
    /// </summary>
    public class WelnorexMarketplaces
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexPrintedReference
    {
        public int ID { get; set; }
        public string Description { get; set; }

    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexRecipientCustomsID
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexRecipientTaxID
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexReferenceIndicator
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Enumerator { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexReturnsClearance
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexSaturdayDelivery
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WelnorexTransportationChargesDetail
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Besides the common shape, carries shipmentCompany and ShipmentLevel as free text. The first
    /// is camelCase, so name-based binding must use that spelling.
    /// </summary>
    public class ShipmentMethod
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string shipmentCompany { get; set; }
        public string ShipmentLevel { get; set; }
        
        public bool isActive { get; set; }

    }
}

namespace Shipping.Models.Lookups
{
    public class SignatureRequired
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Title and Code carry [Required], so data-annotation validation rejects null or empty values
    /// for them; Description is optional.
    /// </summary>
    public class States
    {
        public int Id { get; set; }
        [Required]
        public string Title { get; set; }

        [Required]
        public string Code { get; set; }
        public string? Description { get; set; }

        public int CountryId { get; set; }
        /// <summary>
        /// CountryId and the Countries reference describe the same link but are separate members.
        /// This class neither keeps them in step nor derives CountryName from Countries.
        /// </summary>
        public virtual Countries Countries { get; set; }

        public bool Active { get; set; }

        public string CountryName { get; set; }

    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// [Key] marks ID as the identifier. StoreAlias and StoreName are required, while email and
    /// contact number may be null.
    /// </summary>
    public class StoreInfo
    {
        [Key]
        public int ID { get; set; }
        [Required]
        public string StoreAlias { get; set; }

        [Required]
        public string StoreName { get; set; }
        public string? EmailAddress { get; set; }

        public string? ContactNumber { get; set; }

        /// <summary>
        /// Defaults to true, unlike the other lookups whose active flags start false, so a new
        /// store counts as active until cleared.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }
}

namespace Shipping.Models.Lookups
{
    public class TimeZones
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
        /// <summary>
        /// A second text field beside Description; the two are set independently.
        /// </summary>
        public string TimeZoneDesc { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class Units
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class UserLanguage
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class UserRole
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WalmartAccountType
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    public class WalmartUploadTracking
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Uses Id and Name, whereas WarehouseTypeCode below uses a nullable string ID, a Description,
    /// an IsActive flag and a Warehouse reference.
    /// </summary>
    public class WarehouseType
    {
        public int Id { get; set;}
        public string Name { get; set; }
    }
    public class WarehouseTypeCode
    {
        public string? ID { get; set; }
        public string? Description { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Same kind of virtual Warehouse reference as in QuantityAlgorithmCode, null until
        /// assigned.
        /// </summary>
        public virtual Warehouse warehouse { get; set; }
    }
}

namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Last of the common ID, Description and isActive lookups; isActive starts false on a new
    /// instance.
    /// </summary>
    public class WeightUnit
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}
