/*
 * Declares the lookup lists used to fill selection options: states, countries, product and
 * warehouse types, order statuses, printer settings, and carrier and FedEx option sets. Most
 * members take no argument and return a list of one lookup model. The exceptions are scoped by a
 * company or a shipment method.
 */
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface ILookupsData
{

    Task<List<States>> GetStateList();
    Task<List<Countries>> GetCountryList();

    Task<List<ContactTypeCode>> GetContactTypeList();

    Task<List<ProductItemType>> GetItemTypeList();

    Task<List<ProductScanControl>> GetScanControlList();

    Task<List<ProductVariationType>> GetVariationTypeList();

    Task<List<ProductDGType>> GetProductDGTypeList();

    Task<List<QuantityAlgorithm>> GetQuantityAlgorithmTypes();

    Task<List<WarehouseType>> GetWarehouseTypes();

    Task<List<ActionType>> GetActionTypeList();

    Task<List<OrderQueueType>> GetOrderQueueTypeList();

    /// <summary>
    /// This lookup is scoped to a company, and it is one of two members that return a response
    /// object instead of a list.
    /// </summary>
    Task<ShipmentMethodResponse> GetShipmentMethod(int CompanyID);

    Task<List<SignatureRequired>> GetSignatureRequired();

    Task<List<Insurance>> GetInsurance();

    Task<List<UserRole>> GetUserRole();

    Task<List<Models.Lookups.TimeZones>> GetTimeZones();

    Task<List<Models.Lookups.UserLanguage>> GetUserLanguage();

    Task<List<WeightUnit>> GetWeightUnit();

    Task<List<DimensionUnit>> GetDimensionUnit();

    Task<List<CostMethods>> GetCostMethods();

    Task<List<ScanMode>> GetScanMode();

    Task<List<PostType>> GetPostType();

    Task<List<OrderStatus>> GetOrderStatus();

    Task<List<OrderInsurance>> GetOrderInsurance();

    Task<List<OrderSignature>> GetOrderSignature();

    Task<List<OrderBillBy>> GetOrderBillBy();

    Task<List<InsuranceAmount>> GetInsuranceAmount();

    Task<List<WelnorexMarketplaces>> GetMarketplaceList();

    Task<List<Carrier>> GetCarrierList();

    Task<List<ReportsType>> GetReportTypeList();

    Task<List<Models.Lookups.ExportReasons>> GetExportReasons();

    /// <summary>
    /// Returns the shipping profiles of one company rather than a fixed list.
    /// </summary>
    Task<List<GetShippingProfiles>> GetShippingProfile(int CompanyID);

    Task<List<DropoffTypes>> GetDropoffTypes();

    Task<List<FSPPickupCarrier>> GetPickupCarrier();

    Task<List<FSPHubId>> GetFSPHubId();

    Task<List<FSPAncillaryEndorsement>> GetFSPAncillaryEndorsement();

    Task<List<AddressValidation>> GetAddressValidation();

    Task<List<FedExInvoice>> GetFedExInvoice();

    Task<List<PrintFedExReturnLabel>> GetPrintFedExReturnLabel();

    /// <summary>
    /// This member is scoped to a company like GetShipmentMethod, and it is the other member that
    /// returns a response object rather than a list.
    /// </summary>
    Task<FedExShippingMethodResponse> GetFedExShippingMethods(int companyID);

    /// <summary>
    /// This is the only lookup keyed by a shipment method id; it lists the weights and units for
    /// that method.
    /// </summary>
    Task<List<ShipmentWeightAndUnit>> GetShipmentWeight(int ShipmentMethodID);

    /// <summary>
    /// The "Welnorex" lookups below hold shipment and customs option lists, one method per option
    /// set.
    /// </summary>
    Task<List<Models.Lookups.WelnorexAddressType>> GetWelnorexAddressType();

    Task<List<Models.Lookups.WelnorexBillingPayment>> GetWelnorexBillingPayment();

    Task<List<Models.Lookups.WelnorexDutiesTaxes>> GetWelnorexDutiesTaxes();

    Task<List<Models.Lookups.WelnorexRecipientTaxID>> GetWelnorexRecipientTaxID();

    Task<List<Models.Lookups.WelnorexRecipientCustomsID>> GetWelnorexRecipientCustomsID();

    Task<List<Models.Lookups.WelnorexIntControlledExportDetail>> GetWelnorexIntControlledExportDetail();

    Task<List<Models.Lookups.WelnorexReturnsClearance>> GetWelnorexReturnsClearance();

    Task<List<Models.Lookups.WelnorexSaturdayDelivery>> GetWelnorexSaturdayDelivery();

    Task<List<Models.Lookups.WelnorexFedexAddressTypes>> GetWelnorexFedexAddressTypes();

    Task<List<Models.Lookups.WelnorexCollectionType>> GetWelnorexCollectionType();

    Task<List<Models.Lookups.WelnorexReferenceIndicator>> GetWelnorexReferenceIndicator();

    Task<List<Models.Lookups.WelnorexTransportationChargesDetail>> GetWelnorexTransportationChargesDetail();

    Task<List<Models.Lookups.WelnorexCollectTerms>> GetWelnorexCollectTerms();

    Task<List<Models.Lookups.WelnorexCoverageType>> GetWelnorexCoverageType();

    Task<List<Models.Lookups.WelnorexPrintedReference>> GetWelnorexPrintedReference();

    Task<List<Models.Lookups.WelnorexGuaranteeDetailType>> GetWelnorexGuaranteeDetailType();

    Task<List<Models.Lookups.WelnorexFreightClass>> GetWelnorexFreightClass();

    /// <summary>
    /// The Ps-prefixed members and GetPSPackingList cover printer, label and packing list settings.
    /// </summary>
    Task<List<Models.Lookups.PrinterType>> GetPsPrinterType();

    Task<List<Models.Lookups.ScanAndPrint>> GetPsScanAndPrint();

    Task<List<Models.Lookups.DefaultLabelPrinter>> GetPsDefaultLabelPrinter();

    Task<List<Models.Lookups.DefaultLabelDPI>> GetPsDefaultLabelDPI();

    Task<List<Models.Lookups.PSPackingList>> GetPSPackingList();

    Task<List<OrderShipmentStatus>> GetOrderShipmentStatus();

    Task<List<DestinationRegion>> GetDestinationRegion();

    /// <summary>
    /// The Walmart option lists sit beside the carrier ones, and like every parameterless member
    /// they return the whole list.
    /// </summary>
    Task<List<WalmartAccountType>> GetWalmartAccountType();

    Task<List<FedExPackages>> GetFedExPackages();    
    
    Task<List<WalmartUploadTracking>> GetWalmartUploadTracking();

    Task<List<EODSelection>> GetEODSelection();

    Task<List<ScanandPrintStatus>> GetScanandPrintStatus();

}
