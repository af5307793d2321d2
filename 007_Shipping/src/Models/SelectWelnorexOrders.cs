/*
 * Holds one order as a wide flat record: identity and status, order and note text, recipient
 * address, money amounts, the chosen parcel method, weight and size, marketplace and eBay details,
 * FedEx and customs options, freight options, audit fields and tracking. Line items live in the
 * items list. Most optional values are nullable so that unset stays distinct from 0 or false, but
 * several yes-or-no style values are plain strings, and some counts and costs are non-nullable and
 * read 0 when unset.
 */
using System;
using System.Collections.Generic;

namespace Shipping.Models
{
    public class SelectWelnorexOrders
    {
        public int ID { get; set; }
        public string OrderId { get; set; }
        public int CompanyId { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// UserName and ParcelId start as empty strings; every other string here starts null.
        /// </summary>
        public string UserName { get; set; } = string.Empty;
        public string ParcelId { get; set; } = string.Empty;
        public string ShipmentStatus { get; set; }
        public int ActionId { get; set; }
        public int OrderQueueId { get; set; }
        public DateTime? OrderDate { get; set; }
        public int ShipmentMethod { get; set; }
        /// <summary>
        /// WeightUnit is a string here, while DimensionUnit is an int code, so the two units are
        /// read and compared differently.
        /// </summary>
        public string WeightUnit { get; set; }
        public int DimensionUnit { get; set; }
        public string EbaySalesRecord {  get; set; }
        public string ShippingAddressToParse { get; set; }
        public string OrderNote { get; set; }
        public string PrivateNote { get; set; }
        public string GiftNote { get; set; }
        public string RecipientName { get; set; }
        public string CompanyName { get; set; }
        public string StreetAddress1 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string StateDesc { get; set; }
        public string StateShort { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryDesc { get; set; }
        public string CountryShort { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// ShippingCost, HandlingCost, TotalMarketplaceFee and TotalPaid are nullable decimals, but
        /// TaxCost and DiscountCost are not, so those two read 0 rather than null when never set.
        /// </summary>
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal TaxCost { get; set; }
        public decimal DiscountCost { get; set; }
        public DateTime? ShipByDate { get; set; }
        public decimal? TotalMarketplaceFee { get; set; }
        public decimal? TotalPaid { get; set; }
        public string Currency { get; set; }
        public bool? GuaranteedDelivery { get; set; }
        public int ParcelShippingMethodId { get; set; }
        /// <summary>
        /// ParcelWeight and the three parcel sizes are non-nullable decimals and read 0 until set;
        /// TotalWeight near the end is a separate string.
        /// </summary>
        public decimal ParcelWeight { get; set; }
        public int WeightID { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public string BuyerUserId { get; set; }
        public string BuyerFullName { get; set; }
        /// <summary>
        /// items has no initializer, so it is null on a new instance and must be checked before
        /// use.
        /// </summary>
        public List<OrderItems> items { get; set; }
        public bool isDimensionSave { get; set; }
        public string ShippingServiceCode { get; set; }
        public string SellerName { get; set; }
        public string StoreName { get; set; }
        public DateTime? EBayMinEstimatedDeliveryDate { get; set; }
        public DateTime? EBayMaxEstimatedDeliveryDate { get; set; }
        public string EBayLegacyOrderId { get; set; }
        public int? WarehouseID { get; set; }
        public DateTime? ShipmentDate { get; set; }
        public string Account { get; set; }
        public int? StoreId { get; set; }
        /// <summary>
        /// Insurance and SignatureRequired are non-nullable ints that read 0 when unset;
        /// insuranceCurrency and insuranceType near the end are separate strings.
        /// </summary>
        public int Insurance { get; set; }
        public int SignatureRequired { get; set; }
        public string StreetAddress2 { get; set; }
        public string PackageType { get; set; }
        public string labelSKU { get; set; }
        /// <summary>
        /// insertDate is non-nullable and holds DateTime.MinValue until set, while updateDate can
        /// be null.
        /// </summary>
        public DateTime insertDate { get; set; }
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public int updateUserID { get; set; }
        public string FedexSignatureReleaseNumber { get; set; }
        public bool? HoldAtLocationIND { get; set; }
        public bool? AddressTypeIND { get; set; }
        /// <summary>
        /// The FedEx options use nullable ints and bools so that null stays distinct from 0 and
        /// false; FedExAmount is an int?, so it holds whole amounts only.
        /// </summary>
        public int? SaturdayDeliveryIND { get; set; }
        public int? BillingPaymentIND { get; set; }
        public int? DutiesTaxesIND { get; set; }
        public bool? FedExCODIND { get; set; }
        public int? FedExAmount { get; set; }
        public string FedExCurrency { get; set; }
        public int? FedExCollectionType { get; set; }
        public int? FedExReferenceIndicator { get; set; }
        public int? TransporationChargeDetail { get; set; }
        public string RecipientAccountNumber { get; set; }
        /// <summary>
        /// CDRecipientTaxIDType is an int? while CDTaxIDNumber is a string, and nothing here
        /// requires one when the other is set; the same holds for CDRecipientCustomsID and
        /// CDCustomsIDNumber.
        /// </summary>
        public int? CDRecipientTaxIDType { get; set; }
        public string CDTaxIDNumber { get; set; }
        public int? CDRecipientCustomsID { get; set; }
        public string CDCustomsIDNumber { get; set; }
        public string CDExportStatement { get; set; }
        public int? CDIntControlledExportDetailType { get; set; }
        public string CDForeignZoneCode { get; set; }
        public string CDEntryNumber { get; set; }
        public string CDLicenseNumber { get; set; }
        public DateTime? CDExpirationDate { get; set; }
        public string CDImportRecAccNum { get; set; }
        public bool? CDReturnClearanceIND { get; set; }
        public int? CDReturnOptionsType { get; set; }
        public bool? FedExIntBrokerSelectIND { get; set; }
        public int? FreightClass { get; set; }
        public string FreightOptionsNote { get; set; }
        public int? CollectTerms { get; set; }
        public int? CoverageType { get; set; }
        public int? PrintedReference { get; set; }
        public string PrintedReferenceNumber { get; set; }
        public int? GuaranteedDetailType { get; set; }
        public DateTime? GuaranteedDetailDate { get; set; }
        /// <summary>
        /// TotalPalletWeight and HandlingUnits are strings, so any numeric use needs parsing.
        /// </summary>
        public string TotalPalletWeight { get; set; }
        public string HandlingUnits { get; set; }
        public string ExpressFreightBooking { get; set; }
        public string DeliveryInstruction { get; set; }
        public DateTime? TrackingDate { get; set; }
        public string StatusDesc { get; set; }
        /// <summary>
        /// Created_at and Updated_at are nullable dates kept apart from insertDate and updateDate;
        /// this class does not keep them in step.
        /// </summary>
        public DateTime? Created_at { get; set; }
        public DateTime? Updated_at { get; set; }
        public string onlineCustomerID { get; set; }
        public string SourceStoreId { get; set; }
        public string ItemAccount { get; set; }
        public string ShippingAccount { get; set; }
        /// <summary>
        /// OrderHasGift, AutoLoadDefaultWeight, isAutoGeneratedLabelSku, isWelnoRexOrder and
        /// isCalledTAMweightAPI are strings, not bools, so readers must compare text and handle
        /// null.
        /// </summary>
        public string OrderHasGift { get; set; }
        public string AutoLoadDefaultWeight { get; set; }
        public string ScanForm { get; set; }
        public string TrackingNumber { get; set; }
        public string ShipmentId { get; set; }
        public string isAutoGeneratedLabelSku { get; set; }
        public string ActionComment { get; set; }
        public string isWelnoRexOrder { get; set; }
        public string ShipmentmethodName { get; set; }
        public string insuranceCurrency { get; set; }
        public string insuranceType { get; set; }
        public string isCalledTAMweightAPI { get; set; }
        public string TotalWeight { get; set; }
        public string TrackingDescription { get; set; }
        public string CustomMessage { get; set; }
    }
}
