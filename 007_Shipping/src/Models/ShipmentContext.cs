/*
 * Defines the Entity Framework Core session for the shipping database on MySQL. It exposes DbSets
 * for tables and read-only result shapes, and it maps tables, keys, relationships and MySQL column
 * types. A caller builds it in one of two ways. It can pass a raw connection string, which
 * OnConfiguring turns into a MySQL provider setup. Or it can pass prebuilt options, and then the
 * constructor also switches the context to untracked reads, manual change detection and a
 * 360-second command timeout. EF Core calls OnModelCreating when it builds the model, then caches
 * that model for the context type, so the two construction paths share one model but differ in
 * tracking and timeout behaviour.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Shipping.Models.Lookups;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Dynamic;
using System.Net.Http;
using System.Net.Mail;
using System.Web;

namespace Shipping.Models
{
    /// <summary>
    /// This is Shipping database context methods class
    /// </summary>
    public class ShipmentContext : DbContext
    {
        /// <summary>
        /// Holds the string given to the string constructor; on the options constructor path it
        /// stays null, so OnConfiguring adds nothing there.
        /// </summary>
        private readonly string? _connectionString;
        /// <summary>
        /// Builds a context from a bare connection string and leaves tracking and command timeout
        /// at EF Core defaults; the provider is chosen later in OnConfiguring. A null or empty
        /// string leaves the context with no provider, so the failure shows up on first use of the
        /// context rather than here.
        /// </summary>
        public ShipmentContext(string? connectionString)
        {
            _connectionString = connectionString;

        }

        /// <summary>
        /// EF Core calls this when the context is first used. ServerVersion.AutoDetect opens a
        /// connection to read the server version, so an unreachable server or a bad connection
        /// string raises its error during this configuration step.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // On the options path the field is null, so the provider already carried by the
            // options is left as it is.
            if (!string.IsNullOrEmpty(this._connectionString))
            {
                optionsBuilder.UseMySql(this._connectionString,
                ServerVersion.AutoDetect(this._connectionString));
            }
        }

        /// <summary>
        /// Builds the context from ready-made options, which must name the provider, because
        /// OnConfiguring adds nothing on this path. The three settings below apply only to contexts
        /// created through this constructor.
        /// </summary>
        public ShipmentContext(DbContextOptions<ShipmentContext> options)
            : base(options)
        {
            // With automatic detection off, SaveChanges no longer scans tracked entities for
            // edits. A property change on a tracked entity is saved only if its state is set
            // explicitly, for example through Update or Entry(...).State, or if DetectChanges is
            // called first.
            ChangeTracker.AutoDetectChangesEnabled = false;
            // Queries default to no tracking, so loaded entities are not attached and related
            // results are not fixed up to each other. To save edits, attach or update the entity,
            // or opt the query in with AsTracking.
            ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;
            // Sets a 360-second (six-minute) timeout for every command this context sends; the
            // string constructor keeps the provider default instead.
            this.Database.SetCommandTimeout(360);
        }

        /// <summary>
        /// Read-only result set; its entity is configured keyless in OnModelCreating, as are the
        /// other Select sets.
        /// </summary>
        public virtual DbSet<SelectWelnorexQuantity> SelectWelnorexQuantity { get; set; }
        public virtual DbSet<SelectCurrentQuantity> SelectCurrentQuantity { get; set; }
        public virtual DbSet<SelectItemMapping> SelectItemMapping { get; set; }
        public virtual DbSet<SelectWelnorexPackages> SelectWelnorexPackages { get; set; }
        public virtual DbSet<SelectItemWeight> SelectItemWeight { get; set; }
        /// <summary>
        /// Table-backed sets start here. Where OnModelCreating gives no ToTable call, EF Core's
        /// convention takes the table name from the DbSet property name, so renaming one of these
        /// properties changes the table it expects.
        /// </summary>
        public virtual DbSet<AccountRegistration> AccountRegistrations { get; set; }
        public virtual DbSet<Company> Company { get; set; }
        public virtual DbSet<CompanyPlan> CompanyPlans { get; set; }
        /// <summary>
        /// ItemImage has no ToTable call, so by convention it maps to a table named ItemImages
        /// after this property.
        /// </summary>
        public virtual DbSet<ItemImage> ItemImages { get; set; }
        public virtual DbSet<ItemRegistration> ItemRegistrations { get; set; }
        /// <summary>
        /// LookUp has no ToTable call either, so by convention its table is LookUps.
        /// </summary>
        public virtual DbSet<LookUp> LookUps { get; set; }
        public virtual DbSet<PlanSetup> PlanSetups { get; set; }
        public virtual DbSet<RefreshToken> RefreshTokens { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<CreditCardInformation> CreditCardInfo { get; set; }
        public virtual DbSet<CreditCardContacts> CreditCardContacts { get; set; }
        public virtual DbSet<ProductInfo> ProductInfo { get; set; }
        public virtual DbSet<ProductSales> ProductSales { get; set; }
        public virtual DbSet<ProductListingData> ProductListingData { get; set; }
        public virtual DbSet<ProductCustomsInfo> ProductCustomsInfo { get; set; }
        public virtual DbSet<ProductImage> ProductImage { get; set; }
        public virtual DbSet<ProductAdditionalImages> ProductAdditionalImages { get; set; }
        public virtual DbSet<ProductListingDataCustoms> ProductListingDataCustoms { get; set; }
        public virtual DbSet<ContactTypeCode> ContactTypeCode { get; set; }
        public virtual DbSet<Countries> Countries { get; set; }
        public virtual DbSet<States> States { get; set; }
        public virtual DbSet<CustomDataItemFeatures> CustomDataItemFeatures { get; set; }
        public virtual DbSet<SelectProductModel> SelectProductModel { get; set; }
        public virtual DbSet<ProductItemType> ProductItemType { get; set; }
        public virtual DbSet<ProductVariationType> ProductVariationType { get; set; }
        public virtual DbSet<ProductScanControl> ProductScanControl { get; set; }
        public virtual DbSet<ProductDGType> ProductDGType { get; set; }
        public virtual DbSet<WelnoRexOrders> WelnoRexOrders { get; set; }
        public virtual DbSet<OrderItems> OrderItems { get; set; }
        public virtual DbSet<ActionType> ActionType { get; set; }
        public virtual DbSet<OrderQueueType> OrderQueueType { get; set; }
        public virtual DbSet<Insurance> Insurance { get; set; }
        public virtual DbSet<SignatureRequired> SignatureRequired { get; set; }
        public virtual DbSet<ShipmentMethod> ShipmentMethod { get; set; }
        public virtual DbSet<QuantityAlgorithm> QuantityAlgorithm { get; set; }
        public virtual DbSet<WarehouseType> WarehouseType { get; set; }
        public virtual DbSet<Warehouse> Warehouse { get; set; }
        public virtual DbSet<Units> Units { get; set; }
        public virtual DbSet<UserRole> UserRole { get; set; }
        public virtual DbSet<TimeZones> TimeZones { get; set; }
        public virtual DbSet<UserLanguage> UserLanguage { get; set; }
        public virtual DbSet<WeightUnit> WeightUnit { get; set; }
        public virtual DbSet<DimensionUnit> DimensionUnit { get; set; }
        public virtual DbSet<ItemWeight> ItemWeight { get; set; }
        public virtual DbSet<WelnorexPackages> WelnorexPackages { get; set; }
        public virtual DbSet<WelnorexItemMapping> WelnorexItemMapping { get; set; }

        public virtual DbSet<CostMethods> CostMethods { get; set; }
        public virtual DbSet<ScanMode> ScanMode { get; set; }
        public virtual DbSet<PostType> PostType { get; set; }
        public virtual DbSet<WelnorexQuantity> WelnorexQuantity { get; set; }
        public virtual DbSet<WelnorexCurrentQuantity> WelnorexCurrentQuantity { get; set; }
        public virtual DbSet<WelnorexListing> WelnorexListing { get; set; }
        public virtual DbSet<WelnorexDropship> WelnorexDropship { get; set; }
        public virtual DbSet<OrderStatus> OrderStatus { get; set; }
        public virtual DbSet<OrderInsurance> OrderInsurance { get; set; }
        public virtual DbSet<OrderSignature> OrderSignature { get; set; }
        public virtual DbSet<OrderBillBy> OrderBillBy { get; set; }
        /// <summary>
        /// The property name differs from the entity type name, so by the same convention the
        /// expected table is InsuranceAmountCode, not InsuranceAmount.
        /// </summary>
        public virtual DbSet<InsuranceAmount> InsuranceAmountCode { get; set; }
        public virtual DbSet<WelnorexMarketplaces> WelnorexMarketplaces { get; set; }
        public virtual DbSet<Carrier> Carrier { get; set; }
        /// <summary>
        /// By convention the table here is ReportType, taken from the property, not ReportsType.
        /// </summary>
        public virtual DbSet<ReportsType> ReportType { get; set; }
        public virtual DbSet<ShippingProfile> ShippingProfile { get; set; }
        public virtual DbSet<ExportReasons> ExportReasons { get; set; }
        public virtual DbSet<RememberWeight> RememberWeight { get; set; }
        public virtual DbSet<PackingList> PackingList { get; set; }
        ///<summary>
        ///Packing list Image Table
        ///</summary>
        public virtual DbSet<PackingListImages> PackingListImages { get; set; }
        public virtual DbSet<WelnorexUSPS> WelnorexUSPS { get; set; }
        public virtual DbSet<WelnorexCredentials> WelnorexCredentials { get; set; }
        public virtual DbSet<CompanyAccess> CompanyAccess { get; set; }
        public virtual DbSet<StripePaymentHistory> StripePaymentHistory { get; set; }
        public virtual DbSet<WelnorexZencart> WelnorexZencart { get; set; }
        public virtual DbSet<WelnorexContactRequest> WelnorexContactRequest { get; set; }
        public virtual DbSet<FedEx> FedEx { get; set; }
        public virtual DbSet<DropoffTypes> DropoffTypes { get; set; }

        public virtual DbSet<FSPPickupCarrier> FSPPickupCarrier { get; set; }
        public virtual DbSet<FSPAncillaryEndorsement> FSPAncillaryEndorsement { get; set; }
        public virtual DbSet<FSPHubId> FSPHubId { get; set; }
        public virtual DbSet<PrintFedExReturnLabel> PrintFedExReturnLabel { get; set; }
        public virtual DbSet<AddressValidation> AddressValidation { get; set; }
        public virtual DbSet<FedExInvoice> FedExInvoice { get; set; }
        public virtual DbSet<WelnorexAmazon> WelnorexAmazon { get; set; }
        public virtual DbSet<WelnorexWalmart> WelnorexWalmart { get; set; }
        /// <summary>
        /// The eBay entity types sit in a namespace that is not imported, so the full name is
        /// written out here and for WelnorexEbayConfig below.
        /// </summary>
        public virtual DbSet<Shipping.Models.eBay.WelnorexEbay> WelnorexEbay { get; set; }
        ///<summary>
        ///Fedex shipping methods Table
        ///</summary>
        public virtual DbSet<FedExShippingMethods> FedExShippingMethods { get; set; }
        public virtual DbSet<ShipmentWeightAndUnit> ShipmentWeightAndUnit { get; set; }
        public virtual DbSet<ShipmentRefundHistory> ShipmentRefundHistory { get; set; }
        public virtual DbSet<WelnorexConfiguration> WelnorexConfiguration { get; set; }
        public virtual DbSet<StoreInfo> StoreInfo { get; set; }


        public virtual DbSet<OrderQueue> OrderQueue { get; set; }
        public virtual DbSet<Shipping.Models.eBay.WelnorexEbayConfig> WelnorexEbayConfig { get; set; }

        public virtual DbSet<UserPermission> UserPermissions { get; set; }
        ///<summary>
        ///Added fedex shipping method codes
        ///</summary>

        public virtual DbSet<FedExShipMethod> FedExShipMethod { get; set; }

        ///<summary>
        ///Added Welnorex Address Types
        ///</summary>
        public virtual DbSet<WelnorexAddressType> WelnorexAddressType { get; set; }
        ///<summary>
        ///Added Welnorex Billing
        ///</summary>
        public virtual DbSet<WelnorexBillingPayment> WelnorexBillingPayment { get; set; }
        ///<summary>
        ///Added Welnorex Duties Taxes
        ///</summary>
        public virtual DbSet<WelnorexDutiesTaxes> WelnorexDutiesTaxes { get; set; }
        ///<summary>
        ///Added Welnorex Recipient Tex ID
        ///</summary>
        public virtual DbSet<WelnorexRecipientTaxID> WelnorexRecipientTaxID { get; set; }
        ///<summary>
        ///Added Welnorex Recipient Customs ID
        ///</summary>
        public virtual DbSet<WelnorexRecipientCustomsID> WelnorexRecipientCustomsID { get; set; }
        ///<summary>
        ///Welnorex IntControlledExportDetail
        ///</summary>
        public virtual DbSet<WelnorexIntControlledExportDetail> WelnorexIntControlledExportDetail { get; set; }
        ///<summary>
        ///Welnorex Returns Clearance
        ///</summary>
        public virtual DbSet<WelnorexReturnsClearance> WelnorexReturnsClearance { get; set; }
        ///<summary>
        ///WelnorexSaturdayDelivery
        ///</summary>
        public virtual DbSet<WelnorexSaturdayDelivery> WelnorexSaturdayDelivery { get; set; }
        ///<summary>
        ///Welnorex Fedex Address Types
        ///</summary>
        public virtual DbSet<WelnorexFedexAddressTypes> WelnorexFedexAddressTypes { get; set; }
        ///<summary>
        ///Welnorex CollectionType
        ///</summary>
        public virtual DbSet<WelnorexCollectionType> WelnorexCollectionType { get; set; }
        ///<summary>
        ///Welnorex Reference type
        ///</summary>
        public virtual DbSet<WelnorexReferenceIndicator> WelnorexReferenceIndicator { get; set; }
        ///<summary>
        ///Welnorex TransportationChargesDetail
        ///</summary>
        public virtual DbSet<WelnorexTransportationChargesDetail> WelnorexTransportationChargesDetail { get; set; }
        ///<summary>
        /// Welnorex Carrier
        ///</summary>
        public virtual DbSet<Carrier> Carriers { get; set; }
        public virtual DbSet<WelnorexListingOffer> WelnorexListingOffer { get; set; }

        public virtual DbSet<WelnorexCollectTerms> WelnorexCollectTerms { get; set; }
        public virtual DbSet<WelnorexCoverageType> WelnorexCoverageType { get; set; }

        public virtual DbSet<WelnorexPrintedReference> WelnorexPrintedReference { get; set; }
        public virtual DbSet<WelnorexGuaranteeDetailType> WelnorexGuaranteeDetailType { get; set; }
        public virtual DbSet<WelnorexFreightClass> WelnorexFreightClass { get; set; }
        public virtual DbSet<RateShopShippingMethod> RateShopShippingMethod { get; set; }
        public virtual DbSet<WelnorexRateShop> WelnorexRateShop { get; set; }
        public virtual DbSet<DestinationRegion> DestinationRegion { get; set; }

        public virtual DbSet<PrintersandScales> PrintersandScales { get; set; }
        public virtual DbSet<PrintersandScalesLogos> PrintersandScalesLogos { get; set; }
        public virtual DbSet<Shipping.Models.Lookups.PrinterType> PrinterType { get; set; }
        public virtual DbSet<Shipping.Models.Lookups.ScanAndPrint> ScanAndPrint { get; set; }
        public virtual DbSet<DefaultLabelPrinter> DefaultLabelPrinter { get; set; }
        public virtual DbSet<DefaultLabelDPI> DefaultLabelDPI { get; set; }

        public virtual DbSet<Shipping.Models.Lookups.PSPackingList> PSPackingList { get; set; }
        public virtual DbSet<OrderShipment> OrderShipment { get; set; }
        public virtual DbSet<OrderShipmentTracking> OrderShipmentTracking { get; set; }
        public virtual DbSet<OrderShipmentStatus> OrderShipmentStatus { get; set; }
        ///<summary>
        ///FedexPackages
        ///</summary>
        public virtual DbSet<FedExPackages> FedExPackages { get; set; }
        ///<summary>
        ///Table for Walmart Account Releated Information
        ///</summary>
        public virtual DbSet<WalmartAccountType> WalmartAccountType { get; set; }
        ///<summary>
        /// Walmart Upload Tracking
        ///</summary>
        public virtual DbSet<WalmartUploadTracking> WalmartUploadTracking { get; set; }
        ///<summary>
        /// EOD History
        ///</summary>
        public virtual DbSet<EODHistory> EODHistory { get; set; }
        ///<summary>
        /// EOD History Details
        ///</summary>
        public virtual DbSet<EODHistoryDetail> EODHistoryDetail { get; set; }

        ///<summary>
        /// Welnorex Filter
        ///</summary>
        public virtual DbSet<WelnorexFilters> WelnorexFilters { get; set; }

        ///<summary>
        /// Batch And Scan History
        /// </summary>
        public virtual DbSet<BatchHistory> BatchHistory { get; set; }
        public virtual DbSet<BatchHistoryDetail> BatchHistoryDetail { get; set; }
        public virtual DbSet<ScanandPrintStatus> ScanandPrintStatus { get; set; }
        ///<summary>
        /// EOD Selection
        ///</summary>
        public virtual DbSet<EODSelection> EODSelection { get; set; }

        /// <summary>
        /// The fluent rules here override conventions and attributes for the entities they name.
        /// Entities not listed are mapped purely from their classes and the DbSet names above.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keyless shapes need no primary key column, but EF Core can never track, insert,
            // update or delete them; they only carry query results.
            modelBuilder.Entity<SelectWelnorexQuantity>(e => { e.HasNoKey(); });
            modelBuilder.Entity<SelectCurrentQuantity>(e => { e.HasNoKey(); });
            modelBuilder.Entity<SelectItemMapping>(e => { e.HasNoKey(); });
            modelBuilder.Entity<SelectProductModel>(e => { e.HasNoKey(); });
            modelBuilder.Entity<SelectWelnorexPackages>(e => { e.HasNoKey(); });
            // Composite key of CompanyID plus FedExShipMethodID, so one method ID can exist once
            // per company. For example, (3, 7) and (4, 7) are distinct rows, while a second (3, 7)
            // breaks the key. Find takes both values in this order.
            modelBuilder.Entity<FedExShipMethod>(e => { e.HasKey(k => new { k.CompanyID, k.FedExShipMethodID }); });
            modelBuilder.Entity<SelectItemWeight>(e => { e.HasNoKey(); });

            // Batch header. Its links to profile, status, user and company use WithMany() with no
            // collection on the other side, so none of those types can navigate to their batches.
            // Detail rows reach it through the collection configured below.
            modelBuilder.Entity<BatchHistory>(entity =>
            {
                entity.ToTable("BatchHistory");
                entity.HasKey(e => e.Id);
                entity.HasOne(e => e.ShippingProfile)
                    .WithMany()
                    .HasForeignKey(e => e.ShippingProfileId);
                entity.HasOne(e => e.ScanandPrintStatus)
                    .WithMany()
                    .HasForeignKey(e => e.ScanandPrintStatusId);
                entity.HasOne(e => e.User)
                    .WithMany()
                    .HasForeignKey(e => e.UserId);
                entity.HasOne(e => e.Company)
                    .WithMany()
                    .HasForeignKey(e => e.CompanyId);
                // MEDIUMTEXT holds up to about 16 MB, which suits a long label URL. TINYTEXT is
                // capped at 255 bytes, so batch ID, scan-form ID, source, zip and state must fit
                // that size once encoded.
                entity.Property(e => e.LabelUrl).HasColumnType("MEDIUMTEXT");
                entity.Property(e => e.BatchId).HasColumnType("TINYTEXT");
                entity.Property(e => e.ScanFormId).HasColumnType("TINYTEXT");
                entity.Property(e => e.Source).HasColumnType("TINYTEXT");
                entity.Property(e => e.SourceZipCode).HasColumnType("TINYTEXT");
                entity.Property(e => e.State).HasColumnType("TINYTEXT");
                // Counts are INT and money totals are DOUBLE. DOUBLE is binary floating point, so
                // a sum such as 0.1 + 0.2 reads back as 0.30000000000000004.
                entity.Property(e => e.LabelsRequested).HasColumnType("INT");
                entity.Property(e => e.LabelsPurchased).HasColumnType("INT");
                entity.Property(e => e.TotalPostage).HasColumnType("DOUBLE");
                entity.Property(e => e.TotalInsurance).HasColumnType("DOUBLE");
                // CreationDate gets the server timestamp through a database default. EF Core
                // leaves the column out of the INSERT when the property still holds its CLR
                // default, so an unset value takes the server time while an explicitly set value
                // is kept.
                entity.Property(e => e.CreationDate).HasDefaultValueSql("CURRENT_TIMESTAMP").HasColumnType("DATETIME");
                entity.Property(e => e.BatchCreatedAt).HasColumnType("DATETIME");
                entity.Property(e => e.BatchUpdatedAt).HasColumnType("DATETIME");
            });
            // Each detail row belongs to one batch through BatchHistoryId and appears in that
            // batch's BatchHistoryDetails collection. OrderId links it to an order without a
            // reverse collection on the order side.
            modelBuilder.Entity<BatchHistoryDetail>(entity =>
            {
                entity.ToTable("BatchHistoryDetail");
                entity.HasKey(e => e.Id);
                entity.HasOne(e => e.BatchHistory)
                    .WithMany(x => x.BatchHistoryDetails)
                    .HasForeignKey(e => e.BatchHistoryId);
                entity.HasOne(e => e.WelnoRexOrders)
                    .WithMany()
                    .HasForeignKey(e => e.OrderId);
                // Order number, status, message, shipment ID and tracking code are TINYTEXT, each
                // limited to 255 bytes, including the batch message text.
                entity.Property(e => e.OrderNo).HasColumnType("TINYTEXT");
                entity.Property(e => e.BatchStatus).HasColumnType("TINYTEXT");
                entity.Property(e => e.BatchMessage).HasColumnType("TINYTEXT");
                entity.Property(e => e.ShipmentId).HasColumnType("TINYTEXT");
                entity.Property(e => e.TrackingCode).HasColumnType("TINYTEXT");
                // No relationship is configured here for CompanyId; this line only fixes its
                // column type as INT.
                entity.Property(e => e.CompanyId).HasColumnType("INT");
            });
            // Detail rows hang off an EODHistory header through ManifestId and are reached from
            // the header's Detail collection. The three properties marked required become NOT NULL
            // columns, so an insert with a null tracking code or order number is rejected by the
            // database.
            modelBuilder.Entity<EODHistoryDetail>(entity =>
            {
                entity.ToTable("EODHistoryDetail");
                entity.HasKey(e => e.ID);
                entity.HasOne(e => e.EODHistory)
                    .WithMany(e => e.Detail)
                    .HasForeignKey(e => e.ManifestId);
                entity.Property(e => e.TrackingCode).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.OrderNo).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.CompanyId).HasColumnType("INT").IsRequired();
            });
            // States keeps a single reference to Countries through CountryId, with no reverse
            // collection.
            modelBuilder.Entity<States>(entity =>
            {
                entity.ToTable("States");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Title).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.Code).HasColumnType("TINYTEXT");
                entity.Property(e => e.Description).HasColumnType("MEDIUMTEXT");
                entity.HasOne(e => e.Countries)
                    .WithMany()
                    .HasForeignKey(e => e.CountryId);
                entity.Property(e => e.Active).HasColumnType("TINYINT");
                // CountryName is excluded from the mapping, so EF Core never reads or writes it;
                // it holds only what calling code assigns.
                entity.Ignore(e => e.CountryName);
            });
            // Records a purchased shipment for an order and links it to order, company, shipment
            // status and carrier, each without a reverse collection. CarrierCode is the foreign
            // key to Carrier, so its value must match the key of an existing Carrier row.
            modelBuilder.Entity<OrderShipment>(entity =>
            {
                entity.ToTable("OrderShipment");
                entity.HasKey(e => e.Id);
                entity.HasOne(e => e.WelnoRexOrders)
                     .WithMany()
                     .HasForeignKey(e => e.OrderId);
                entity.HasOne(e => e.Company)
                     .WithMany()
                     .HasForeignKey(e => e.CompanyId);
                entity.HasOne(e => e.OrderShipmentStatus)
                    .WithMany()
                    .HasForeignKey(e => e.StatusId);
                entity.HasOne(e => e.Carrier)
                    .WithMany()
                    .HasForeignKey(e => e.CarrierCode);
                // All seven identifiers and the label URL are NOT NULL TINYTEXT. Each must be
                // supplied on insert (an empty string passes, null does not) and each must fit in
                // 255 bytes.
                entity.Property(e => e.ShipmentId).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.TrackingCode).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.TrackingId).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.SelectedRateId).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.PostageLabelId).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.PostageLabelUrl).HasColumnType("TINYTEXT").IsRequired();
                entity.Property(e => e.ParcelId).HasColumnType("TINYTEXT").IsRequired();
                // Both timestamps are plain DATETIME with no database default, so they hold only
                // what the code writes.
                entity.Property(e => e.ShipmentCreatedAt).HasColumnType("DATETIME");
                entity.Property(e => e.PurchasingDate).HasColumnType("DATETIME");
            });
            // Printer and scale settings per shipping profile. Each lookup (printer type,
            // scan-and-print mode, default printer, DPI, packing list, logo) is a single reference
            // with no reverse collection.
            modelBuilder.Entity<PrintersandScales>(entity =>
            {
                entity.ToTable("PrintersandScales");
                entity.HasKey(e => e.Id);
                entity.HasOne(e => e.ShippingProfile)
                    .WithMany()
                    .HasForeignKey(e => e.ShippingProfileID);
                entity.HasOne(e => e.PrinterType)
                    .WithMany()
                    .HasForeignKey(e => e.PrinterTypeId);
                entity.HasOne(e => e.ScanAndPrint)
                    .WithMany()
                    .HasForeignKey(e => e.ScanAndPrintId);
                // ScanandPrintNumber is a required INT column, separate from the ScanAndPrintId
                // foreign key above.
                entity.Property(e => e.ScanandPrintNumber).HasColumnType("INT").IsRequired();
                entity.HasOne(e => e.DefaultLabelPrinter)
                    .WithMany()
                    .HasForeignKey(e => e.DefaultLabelPrinterId);
                entity.HasOne(e => e.DefaultLabelDPI)
                    .WithMany()
                    .HasForeignKey(e => e.DefaultLabelDPIId);
                entity.HasOne(e => e.PSPackingList)
                    .WithMany()
                    .HasForeignKey(e => e.PackingListId);
                // The two on-label toggles are NOT NULL TINYINT(1), which the MySQL provider maps
                // to bool, so 0 and 1 are the stored values. The SKU text itself goes in a
                // MEDIUMTEXT column.
                entity.Property(e => e.Skuonshippinglabel).HasColumnType("TINYINT(1)").IsRequired();
                entity.Property(e => e.SKU).HasColumnType("MEDIUMTEXT");
                entity.Property(e => e.Logoimageonshippinglabel).HasColumnType("TINYINT(1)").IsRequired();
                // LogoId joins to PrintersandScalesLogos, whose primary key is also named LogoId
                // in the configuration below.
                entity.HasOne(e => e.PrintersandScalesLogos)
                    .WithMany()
                    .HasForeignKey(e => e.LogoId);
                // SetNull means deleting a Company clears CompanyId on these rows instead of
                // deleting or blocking them. This requires CompanyId to be nullable, and the rows
                // stay afterwards with no company.
                entity.HasOne(e => e.Company)
                    .WithMany()
                    .OnDelete(DeleteBehavior.SetNull)
                    .HasForeignKey(e => e.CompanyId);
                entity.HasOne(e => e.User)
                    .WithMany()
                    .HasForeignKey(e => e.UserId);
                // CreatedDate is required and has no database default, unlike the logo table
                // below, so the value inserted is whatever the entity carries.
                entity.Property(e => e.CreatedDate).HasColumnType("DATETIME").IsRequired();
                entity.Property(e => e.ModifiedDate).HasColumnType("DATETIME");
            });
            // The logo key is LogoId, which the Id naming convention would not pick, hence the
            // explicit HasKey.
            modelBuilder.Entity<PrintersandScalesLogos>(entity =>
            {
                entity.ToTable("PrintersandScalesLogos");
                entity.HasKey(e => e.LogoId);
                entity.Property(e => e.LogoTitle).HasColumnType("TINYTEXT");
                entity.Property(e => e.LogoUrl).HasColumnType("MEDIUMTEXT");
                entity.HasOne(e => e.User)
                    .WithMany()
                    .HasForeignKey(e => e.UserId);
                entity.HasOne(e => e.Company)
                    .WithMany()
                    .HasForeignKey(e => e.CompanyId);
                // An insert that leaves CreatedDate at its default gets the server timestamp, the
                // same way as the batch CreationDate.
                entity.Property(e => e.CreatedDate).HasDefaultValueSql("CURRENT_TIMESTAMP");
            });
            // The key RegistrationId does not follow the Id or type-name-Id convention, so it is
            // declared explicitly. The HasColumnName calls bind the PascalCase Id properties to
            // columns spelled with a capital ID, such as RegistrationID.
            modelBuilder.Entity<AccountRegistration>(entity =>
            {
                entity.HasKey(e => e.RegistrationId);

                entity.ToTable("AccountRegistration");

                entity.Property(e => e.RegistrationId)
                    .HasColumnName("RegistrationID");

                entity.Property(e => e.CityId).HasColumnName("CityID");

                entity.Property(e => e.CompanyId).HasColumnName("CompanyID");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                // These limits become column sizes: phone and zip 50, email 150, street 250.
                // IsUnicode(false) requests non-Unicode storage for phone and zip.
                entity.Property(e => e.Phone).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.RegisteredEmail).HasMaxLength(150);

                entity.Property(e => e.StateId).HasColumnName("StateID");

                entity.Property(e => e.Street).HasMaxLength(250);

                entity.Property(e => e.ZipCode).HasMaxLength(50).IsUnicode(false);

                // Each registration points to one Company and appears in
                // Company.AccountRegistrations. The constraint name is fixed rather than
                // generated, and no delete behaviour is set, so EF Core's default for this
                // relationship applies.
                entity.HasOne(d => d.Company)
                    .WithMany(p => p.AccountRegistrations)
                    .HasForeignKey(d => d.CompanyId)
                    .HasConstraintName("FK_AccountRegistration_CompanyID");
            });

            // No HasKey is given, so the key comes from the class or from convention, which for
            // Company is CompanyId, stored in the CompanyID column. CompanyName is capped at 50
            // non-Unicode characters.
            modelBuilder.Entity<Company>(entity =>
            {
                entity.ToTable("Company");

                entity.Property(e => e.CompanyId)
                    .HasColumnName("CompanyID");

                entity.Property(e => e.CompanyName).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");
            });

            // CompanyPlan also relies on convention for its key, CompanyPlanId, mapped to the
            // CompanyPlanID column, and it renames the CompanyId and PlanId columns the same way.
            modelBuilder.Entity<CompanyPlan>(entity =>
            {
                entity.ToTable("CompanyPlan");

                entity.Property(e => e.CompanyPlanId)
                    .HasColumnName("CompanyPlanID");

                entity.Property(e => e.CompanyId).HasColumnName("CompanyID");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                entity.Property(e => e.PlanId).HasColumnName("PlanID");

                // ClientSetNull nulls CompanyId only on plans tracked in this context when their
                // company is deleted; the database constraint does not cascade. With the
                // no-tracking default of the options path, plans are usually not loaded, so the
                // database rejects deleting a company that still has plans.
                entity.HasOne(d => d.Company)
                    .WithMany(p => p.CompanyPlans)
                    .HasForeignKey(d => d.CompanyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CompanyPlan_CompanyID");
            });

            // ItemImage links to both Company and ItemRegistration through the collections
            // configured here. Both links are ClientSetNull, so deleting either parent while image
            // rows remain fails at the constraint unless those rows are loaded and their keys
            // cleared first.
            modelBuilder.Entity<ItemImage>(entity =>
            {
                entity.Property(e => e.ItemImageId)
                    .HasColumnName("ItemImageID");

                entity.Property(e => e.CompanyId).HasColumnName("CompanyID");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                entity.Property(e => e.ItemId).HasColumnName("ItemID");

                entity.HasOne(d => d.Company)
                    .WithMany(p => p.ItemImages)
                    .HasForeignKey(d => d.CompanyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ItemImages_CompanyID");

                entity.HasOne(d => d.Item)
                    .WithMany(p => p.ItemImages)
                    .HasForeignKey(d => d.ItemId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ItemImages_ItemID");
            });

            // The key ItemId matches neither Id nor ItemRegistrationId, so convention would not
            // find it and HasKey names it. The descriptive text fields are capped at 50
            // characters, mostly non-Unicode.
            modelBuilder.Entity<ItemRegistration>(entity =>
            {
                entity.HasKey(e => e.ItemId);

                entity.ToTable("ItemRegistration");

                entity.Property(e => e.ItemId)
                    .HasColumnName("ItemID");

                entity.Property(e => e.BrandName).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.Color).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.CompanyId).HasColumnName("CompanyID");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                entity.Property(e => e.ItemCatId).HasColumnName("ItemCatID");

                entity.Property(e => e.ItemName).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.ManfPartNum).HasMaxLength(50);

                // The column name keeps the property's spelling, ManufactuerID, so the database
                // column must be spelled the same way.
                entity.Property(e => e.ManufactuerId).HasColumnName("ManufactuerID");

                entity.Property(e => e.Shape).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.Size).HasMaxLength(50).IsUnicode(false);

                // Items belong to a company and appear in Company.ItemRegistrations. As with
                // plans, the database will not delete a company whose items are still stored.
                entity.HasOne(d => d.Company)
                    .WithMany(p => p.ItemRegistrations)
                    .HasForeignKey(d => d.CompanyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ItemRegistration_CompanyID");
            });

            // LookUpsId needs an explicit key because it matches no convention. DisplayName allows
            // 500 characters and LookType 50 non-Unicode characters.
            modelBuilder.Entity<LookUp>(entity =>
            {
                entity.HasKey(e => e.LookUpsId);

                entity.Property(e => e.LookUpsId)
                    .HasColumnName("LookUpsID");

                entity.Property(e => e.DisplayName).HasMaxLength(500);

                entity.Property(e => e.LookType).HasMaxLength(50).IsUnicode(false);
            });

            // PlanSetup's key PlanID is declared explicitly; Name is capped at 50 and Description
            // at 250, both non-Unicode.
            modelBuilder.Entity<PlanSetup>(entity =>
            {
                entity.HasKey(e => e.PlanID);

                entity.ToTable("PlanSetup");

                entity.Property(e => e.PlanID)
                    .HasColumnName("PlanID");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                entity.Property(e => e.Description).HasMaxLength(250).IsUnicode(false);

                entity.Property(e => e.Name).HasMaxLength(50).IsUnicode(false);
            });

            // Each refresh token belongs to one user and is listed in User.RefreshTokens.
            // TokenHash allows 1000 characters and TokenSalt 50.
            modelBuilder.Entity<RefreshToken>(entity =>
            {
                entity.ToTable("RefreshToken");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                entity.Property(e => e.ExpiryDate).HasColumnType("smalldatetime");

                entity.Property(e => e.TokenHash).HasMaxLength(1000);

                entity.Property(e => e.TokenSalt).HasMaxLength(50);

                // Under ClientSetNull the database does not cascade, so a user with stored tokens
                // can be deleted only after those tokens are removed or, when tracked, have UserId
                // cleared.
                entity.HasOne(d => d.User)
                    .WithMany(p => p.RefreshTokens)
                    .HasForeignKey(d => d.UserId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_RefreshToken_User");
            });

            // Maps User to a table literally named UserS. MySQL table names are case-sensitive on
            // servers configured that way, so this casing must match the existing table.
            modelBuilder.Entity<Models.User>(entity =>
            {
                entity.ToTable("UserS");

                entity.Property(e => e.UserId).HasColumnName("UserID");

                entity.Property(e => e.CompanyId).HasColumnName("CompanyID");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                // Email is capped at 50, names and phone at 50 non-Unicode characters, and
                // password and salt at 255 each.
                entity.Property(e => e.Email).HasMaxLength(50);

                entity.Property(e => e.FirstName).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.LastName).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.Password).HasMaxLength(255);

                entity.Property(e => e.PasswordSalt).HasMaxLength(255);

                entity.Property(e => e.Phone).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.UserRoleID).HasMaxLength(11).IsUnicode(false);

                // Users belong to a company and appear in Company.Users under a fixed constraint
                // name. As with plans, a company that still has users in the database cannot be
                // deleted unless those users are tracked and their CompanyId is cleared first.
                entity.HasOne(d => d.Company)
                    .WithMany(p => p.Users)
                    .HasForeignKey(d => d.CompanyId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_UserS_UserS_Company_ID");
            });
        }
    }
}
