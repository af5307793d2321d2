/*
 * Carries one order through the shipping code as a flat set of properties: identity and source
 * keys, recipient address, money amounts, parcel size and service options, label and tracking
 * results, payment and refund figures, carrier-specific options and audit fields. It has no logic,
 * so any rule about which fields belong together lives in the code that fills and reads it.
 * Defaults matter: strings with no initializer start as null, strings set to string.Empty start
 * empty, non-nullable DateTime fields start at DateTime.MinValue, and isActive starts true.
 */
namespace Shipping.Models
{
    public class WelnoRexOrders
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// OrderId is text while ID is an int, so they are separate keys; compare OrderId as a
        /// string, not as a number.
        /// </summary>
        public string OrderId { get; set; } 
        /// <summary>
        /// StoreId and SellerId are nullable, so an unset value is null rather than 0; check
        /// HasValue before using them.
        /// </summary>
        public int? StoreId { get; set; }
        public int ActionId { get; set; }
        public int? SellerId { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public string EBayLegacyOrderId { get; set; }
        public string EBayFulfillmentInstructionsType { get; set; }
        public DateTime? EBayMinEstimatedDeliveryDate { get; set; }
        public DateTime? EBayMaxEstimatedDeliveryDate { get; set; }
        public bool? EBaySupportedFulfillment { get; set; }
        public int OrderQueueId { get; set; }
        /// <summary>
        /// OrderDate is non-nullable, so an order built without it reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public string ShippingAddressToParse { get; set; }
        public string RecipientName { get; set; }
        public string CompanyName { get; set; }
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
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
        /// Costs mix nullable and non-nullable decimals: ShippingCost, PriceSubtotal and TotalPaid
        /// may be null, while HandlingCost, TaxCost and DiscountCost read 0 when unset, and adding
        /// them with + gives null if any nullable term is null.
        /// </summary>
        public decimal? ShippingCost { get; set; }
        public decimal HandlingCost { get; set; }
        public decimal? PriceSubtotal { get; set; }
        public decimal TaxCost { get; set; }
        public decimal DiscountCost { get; set; }
        public decimal? TotalPaid { get; set; }
        /// <summary>
        /// default! only silences the nullable warning; Currency is still null at runtime until a
        /// value is assigned.
        /// </summary>
        public string Currency { get; set; } = default!;
        public bool AddressVerifyInd { get; set; }
        public int ParcelShippingMethodId { get; set; }
        /// <summary>
        /// Parcel weight and dimensions are plain decimals; their units come from WeightID,
        /// weightUnit and dimensionUnit, which this type neither ties together nor checks.
        /// </summary>
        public decimal ParcelWeight { get; set; }
        public int WeightID { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public int ShipmentStatusID { get; set; }
        /// <summary>
        /// Insurance and SignatureRequired are int codes rather than bools, so values other than 0
        /// and 1 can be stored; their meaning is set by the code that reads them.
        /// </summary>
        public int Insurance { get; set; }
        public int SignatureRequired { get; set; }
        public int ShipmentMethod { get; set; }
        public int dimensionUnit { get; set; }
        public string weightUnit { get; set; } = default!;
        public int OrderInsuranceCode { get; set; }
        public int OrderSignatureCode { get; set; }
        public int OrderBillByCode { get; set; }
        public int PackageTypeCode { get; set; }
        public int PackageCount { get; set; }
        /// <summary>
        /// SatDeliveryInd is a bool while SaturdayDeliveryIND below is an int?; they are separate
        /// properties, and setting one leaves the other unchanged.
        /// </summary>
        public bool SatDeliveryInd { get; set; }        
        public DateTime? ShipmentDate { get; set; }
        public DateTime BuyShipmentDate { get; set; }
        public int CarrierCode { get; set; }
        public bool MarketplaceInd { get; set; }
        public bool SendEmailInd { get; set; }
        public int InsuranceAmountCode { get; set; }
        public int insertedUserID { get; set; }
        public DateTime insertDate { get; set; }
        public int updateUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public bool isDeleted { get; set; }
        public bool isDimensionSave { get; set; }
        public DateTime TransactionDate { get; set; }
        public int TransactionStatus { get; set; }
        public int OrderActionID { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// RefundDate and PaymentDate are non-nullable, so an order with no refund or payment still
        /// carries DateTime.MinValue in them; test for that value, not for null.
        /// </summary>
        public DateTime RefundDate { get; set; }
        public decimal RefundRate { get; set; }
        public decimal Amount { get; set; }
        public int PaymentStatus { get; set; }
        public DateTime PaymentDate { get; set; }
        public int PaymentType { get; set; }
        public decimal PaymentFee { get; set; }  
        public bool shipmentIND { get; set; }
        /// <summary>
        /// The strings from here through PostalCode start as string.Empty, while others start as
        /// null, so string.IsNullOrEmpty covers both kinds of unset value.
        /// </summary>
        public string Account { get; set; } = string.Empty;
        public string OrderNote { get; set; } = string.Empty;
        public string PrivateNote { get; set; } = string.Empty;
        public string GiftNote { get; set; } = string.Empty;
        public string USPSAddressId { get; set; } = string.Empty;
        public string ParcelId { get; set; } = string.Empty;
        public string postageLabelID { get; set; } = string.Empty;
        public string postageLabelURL { get; set; } = string.Empty;
        public string TrackerID { get; set; } = string.Empty;
        public string ShipmentID { get; set; } = string.Empty;
        public string SelectedRate { get; set; } = string.Empty;
        public string ShipmentStatus { get; set; } = string.Empty;
        public string labelSKU { get; set; } = string.Empty;
        public string AppendToNotes { get; set; } = string.Empty;
        /// <summary>
        /// TrackingNo here and TrackingNumber further down are distinct properties; nothing in this
        /// type keeps them equal.
        /// </summary>
        public string TrackingNo { get; set; } = string.Empty;
        public string AccountNumber { get; set; } = string.Empty;
        public string PostalCode { get; set; } = string.Empty;
        public int ZencartOrderID { get; set; }
        public int ZencartAccountID { get; set; }        
        public bool ZencartProcessIND { get; set; }
        public bool isCombineOrd { get; set; }
        public int CombineOrdID { get; set; }
        public string insertedBy { get; set; } = string.Empty;
        public string updatedBy { get; set; } = string.Empty;
        /// <summary>
        /// A new instance counts as active unless a caller sets isActive to false.
        /// </summary>
        public bool isActive { get; set; } = true;
        /// <summary>
        /// The strings from here on start as null, except PackageID, Postage, Zone and
        /// PaymentAccount, which start empty.
        /// </summary>
        public string BuyerUserId { get; set; }
        public string BuyerFullName { get; set; }
        public string LineItemId { get; set; }
        public string EbaySalesRecord { get; set; }
        public DateTime? ShipByDate { get; set; }
        public decimal? TotalMarketplaceFee { get; set; }
        public bool? GuaranteedDelivery { get; set; }
        public bool? EbayShippedInd { get; set; }
        public string ShippingServiceCode { get; set; }
        private List<OrderItems> Items { get; set; }        
        public string FedexSignatureReleaseNumber { get; set; }
        public bool? HoldAtLocationIND { get; set; }
        public bool? AddressTypeIND { get; set; }
        public int? SaturdayDeliveryIND { get; set; }        
        public int? BillingPaymentIND { get; set; }
        public int? DutiesTaxesIND { get; set; }        
        public bool? FedExCODIND { get; set; }
        /// <summary>
        /// FedExAmount is an int?, so it cannot hold a fractional part, and null is its unset
        /// state.
        /// </summary>
        public int? FedExAmount { get; set; }
        public string FedExCurrency { get; set; }
        public int? FedExCollectionType { get; set; }
        public int? FedExReferenceIndicator { get; set; }
        public int? TransporationChargeDetail { get; set; }
        public string RecipientAccountNumber { get; set; }
        /// <summary>
        /// In the CD-prefixed group, the int?, bool? and DateTime? fields are each nullable, so any
        /// one option can be absent independently of the others.
        /// </summary>
        public int? CDRecipientTaxIDType { get; set; }
        public string CDTaxIDNumber { get; set; }
        public int? CDRecipientCustomsID { get; set; }
        public string CDCustomsIDNumber { get; set; }
        public string CDExportStatement { get; set; }
        public string PackageID { get; set; } = string.Empty;
        public string Postage { get; set; } = string.Empty;
        public string Zone { get; set; } = string.Empty;
        public string PaymentAccount { get; set; } = string.Empty;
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
        /// TotalPalletWeight and HandlingUnits are strings, so any numeric use needs the caller to
        /// parse them.
        /// </summary>
        public string TotalPalletWeight { get; set; }
        public string HandlingUnits { get; set; }
        public string ExpressFreightBooking { get; set; }
        public string DeliveryInstruction { get; set; }
        public bool ProcessIND { get; set; }
        public string OrderID2 { get; set; }
        public int MarketplaceAccountID { get; set; }
        public int WarehouseId { get; set; }
        public string PackageType { get; set; }
        public DateTime? TrackingDate { get; set; }
        public bool isHold { get; set; }
        public bool DividedSplitCost { get; set; }
        /// <summary>
        /// OrderItems starts null, so callers must create the list before adding items.
        /// </summary>
        public List<OrderItems> OrderItems { get; set; }
        public string ShippingType { get; set; }
        public string OnlineCustomerID { get; set; }
        public string SourceStoreId { get; set; }
        public string ItemAccount { get; set; }
        public string ShippingAccount { get; set; }
        /// <summary>
        /// OrderHasGift, AutoLoadDefaultWeight and the is-prefixed fields below hold flag-like
        /// values as strings, so their accepted forms depend on the code that writes and parses
        /// them.
        /// </summary>
        public string OrderHasGift { get; set; }
        public string AutoLoadDefaultWeight { get; set; }
        public string ScanForm { get; set; }
        public string TrackingNumber { get; set; }
        public string isAutoGeneratedLabelSku { get; set; }
        public string ActionComment { get; set; }
        public string isWelnoRexOrder { get; set; }
        public string ShipmentmethodName { get; set; }
        public string insuranceCurrency { get; set; }
        public string insuranceType { get; set; }
        public string isCalledTAMweightAPI { get; set; }
        /// <summary>
        /// ProductWeight is a string separate from the decimal ParcelWeight; this type does no
        /// conversion between the two.
        /// </summary>
        public string ProductWeight { get; set; }
        public string TrackingDescription { get; set; }
        public string CustomMessage { get; set; }
    }
}
