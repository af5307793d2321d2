/*
 * Reads reference and lookup tables through the Entity Framework context and hands each one back
 * as a list. Nearly every method runs a single query, sometimes keeping only rows whose active
 * flag is true, and on any exception logs the exception text with the caller's IP address from the
 * common service, then returns an empty list instead of throwing. Two methods do more.
 * GetShipmentMethod joins a company's chosen method IDs to their descriptions, and
 * GetFedExShippingMethods splits the method table into three groups by ShippingType and marks
 * which entries the company has chosen. All methods share one context, each awaits its queries one
 * after another, and none writes to the database.
 */
using Microsoft.AspNetCore.Identity;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Responses;
using CsvHelper;
using CsvHelper.Configuration;
using System.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using static Shipping.Utilities.AppConstants;

namespace Shipping.Services
{
    /// <summary>
    /// Implements ILookupsData. Errors are caught and logged, and an empty list (or a response
    /// object with defaults or partial contents) comes back. A caller therefore cannot tell an
    /// empty table from a failed query except by reading the error log.
    /// </summary>
    public class LookupsDataService : ILookupsData
    {
        /// <summary>
        /// Shared by every method. A DbContext runs only one operation at a time, so every query
        /// here is awaited before the next one starts, including the several queries inside one
        /// method.
        /// </summary>
        private readonly ShipmentContext _context;
        /// <summary>
        /// Receives each caught exception. Messages are built by string concatenation rather than
        /// message templates, so the exception and IP end up in one flat text value.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger<LookupsDataService> _logger;
        /// <summary>
        /// Used only inside catch blocks, to append the caller's IP address to the error log entry.
        /// </summary>
        private readonly ICommonService _commSvc;

        /// <summary>
        /// Dependencies arrive by injection. The context, logger and common service are kept in
        /// readonly fields for the lifetime of this service instance.
        /// </summary>
        public LookupsDataService(
            ShipmentContext context,
            ITokenService tokenService,
            Microsoft.Extensions.Logging.ILogger<LookupsDataService> logger,
                    ICommonService commSvc
            )
        {
            this._context = context;
            this._logger = logger;
            this._commSvc = commSvc;
        }
        /// <summary>
        /// Returns every quantity-algorithm row with no active filter. The list is created before
        /// the try block so that a failed query still yields a non-null, empty list.
        /// </summary>
        public async Task<List<QuantityAlgorithm>> GetQuantityAlgorithmTypes()
        {
            List<QuantityAlgorithm> QATypeList = new List<QuantityAlgorithm>();
            try
            {
                // The query runs here, and the whole table is loaded into memory in one round
                // trip. Order is whatever the database returns, since no OrderBy is applied.
                QATypeList = await _context.QuantityAlgorithm
                .ToListAsync();
                return QATypeList;
            }
            catch (Exception ex)
            {
                // The log entry holds the exception's full ToString text (type, message, stack
                // trace), then a line with the caller IP. The .Result call blocks until GetIp
                // completes. If GetIp itself fails, that exception leaves this catch block and
                // reaches the caller.
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            // Reached only after the catch has run. The variable still holds the empty list from
            // the top, because the throwing assignment never completed.
            return QATypeList;
        }
        /// <summary>
        /// Returns all warehouse-type rows, inactive ones included, because no filter is applied. A
        /// failure gives the same empty-list fallback as above.
        /// </summary>
        public async Task<List<WarehouseType>> GetWarehouseTypes()
        {
            List<WarehouseType> WarehouseTypeList = new List<WarehouseType>();
            try
            {
                // Loads the full table. With no rows the caller gets an empty list, the same
                // result as a logged failure.
                WarehouseTypeList = await _context.WarehouseType
                .ToListAsync();
                return WarehouseTypeList;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return WarehouseTypeList;
        }
        /// <summary>
        /// Returns every contact-type code without filtering or sorting.
        /// </summary>
        public async Task<List<ContactTypeCode>> GetContactTypeList()
        {
            List<ContactTypeCode> ContactTypeList = new List<ContactTypeCode>();
            try
            {
                ContactTypeList = await _context.ContactTypeCode
                .ToListAsync();
                return ContactTypeList;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return ContactTypeList;
        }

        /// <summary>
        /// Loads the entire countries table. No active flag is checked here, so every stored
        /// country is offered.
        /// </summary>
        public async Task<List<Countries>> GetCountryList()
        {
            List<Countries> CountryList = new List<Countries>();
            try
            {
                // Runs as one query. The caller receives rows in database order, because nothing
                // sorts them.
                CountryList = await _context.Countries.ToListAsync();
                return CountryList;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return CountryList;
        }
        /// <summary>
        /// Returns every state row for all countries together. The list is not narrowed by country,
        /// so a caller that needs one country's states must filter it afterwards.
        /// </summary>
        public async Task<List<States>> GetStateList()
        {
            List<States> StateList = new List<States>();
            try
            {
                StateList = await _context.States.ToListAsync();
                return StateList;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return StateList;
        }

        /// <summary>
        /// Returns all product item-type rows, unfiltered.
        /// </summary>
        public async Task<List<ProductItemType>> GetItemTypeList()
        {
            List<ProductItemType> Items = new List<ProductItemType>();
            try
            {
                // No active check here, so retired item types still appear in the result.
                Items = await _context.ProductItemType.ToListAsync();
                return Items;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return Items;
        }        
        /// <summary>
        /// Returns all product scan-control rows, unfiltered.
        /// </summary>
        public async Task<List<ProductScanControl>> GetScanControlList()
        {
            List<ProductScanControl> ScanControlItems = new List<ProductScanControl>();
            try
            {
                ScanControlItems = await _context.ProductScanControl.ToListAsync();
                return ScanControlItems;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return ScanControlItems;
        }
        /// <summary>
        /// Returns all product variation-type rows, unfiltered. On error the empty list created
        /// above is returned.
        /// </summary>
        public async Task<List<ProductVariationType>> GetVariationTypeList()
        {
            List<ProductVariationType> variationTypeList = new List<ProductVariationType>();
            try
            {
                variationTypeList = await _context.ProductVariationType.ToListAsync();
                return variationTypeList;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return variationTypeList;
        }
        /// <summary>
        /// Returns every ProductDGType row with no filter.
        /// </summary>
        public async Task<List<ProductDGType>> GetProductDGTypeList()
        {
            List<ProductDGType> productDGType = new List<ProductDGType>();
            try
            {
                productDGType = await _context.ProductDGType.ToListAsync();
                return productDGType;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return productDGType;
        }
        /// <summary>
        /// First of the methods that filter on isActive. The comparison is translated into the SQL
        /// WHERE clause, so rows whose flag is false never leave the database. If the column is
        /// nullable, rows holding null are left out too, because null == true is false.
        /// </summary>
        public async Task<List<ActionType>> GetActionTypeList()
        {
            List<ActionType> _actionType = new List<ActionType>();
            try
            {
                // Only active action types are loaded. Deactivating a row hides it from every
                // caller of this method without deleting it.
                _actionType = await _context.ActionType.Where(w => w.isActive == true).ToListAsync();
                return _actionType;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _actionType;
        }
        /// <summary>
        /// Returns active order-queue types only. A table where every row is inactive gives an
        /// empty list.
        /// </summary>
        public async Task<List<OrderQueueType>> GetOrderQueueTypeList()
        {
            List<OrderQueueType> _orderQueue = new List<OrderQueueType>();
            try
            {
                _orderQueue = await _context.OrderQueueType.Where(w => w.isActive == true).ToListAsync();
                return _orderQueue;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _orderQueue;
        }

        /// <summary>
        /// The type is written fully qualified as Models.Lookups.Insurance. Only active rows of the
        /// Insurance set are returned, and the OrderInsurance set is read separately by
        /// GetOrderInsurance.
        /// </summary>
        public async Task<List<Models.Lookups.Insurance>> GetInsurance()
        {
            List<Models.Lookups.Insurance> _insurance = new List<Models.Lookups.Insurance>();
            try
            {
                _insurance = await _context.Insurance.Where(w => w.isActive == true).ToListAsync();
                return _insurance;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _insurance;
        }
        /// <summary>
        /// Returns active signature-required options. These come from SignatureRequired, while
        /// GetOrderSignature reads the OrderSignature set.
        /// </summary>
        public async Task<List<SignatureRequired>> GetSignatureRequired()
        {
            List<SignatureRequired> _signatureList = new List<SignatureRequired>();
            try
            {
                _signatureList = await _context.SignatureRequired.Where(w => w.isActive == true).ToListAsync();
                return _signatureList;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _signatureList;

        }

        /// <summary>
        /// Returns two lists for one company. res.USPS holds every active ShipmentMethod row and is
        /// the same for all companies. res.FedEx holds one entry per distinct method ID the company
        /// has in FedExShipMethod, with its description taken from FedExShippingMethods.
        /// </summary>
        public async Task<ShipmentMethodResponse> GetShipmentMethod(int CompanyID)
        {
            // Both lists are assigned only after every query succeeds. On failure the response
            // keeps whatever defaults ShipmentMethodResponse gives its properties.
            ShipmentMethodResponse res = new ShipmentMethodResponse();
            List<ShipmentMethod> _USPSShipmentMethod = new List<ShipmentMethod>();
            List<ShipmentMethod> _FedExShipmentMethod = new List<ShipmentMethod>();
            try
            {
                // Not narrowed by CompanyID, so every company gets the same active shipment
                // methods in this list.
                _USPSShipmentMethod = await _context.ShipmentMethod.Where(w => w.isActive == true).ToListAsync();
                       // Distinct drops repeated IDs. Company rows with method IDs 3, 3 and 7
                       // yield [3, 7], so each method is described once.
                       var  ShipmentMethods = await _context.FedExShipMethod.Where(w => w.CompanyID == CompanyID).Select(s => s.FedExShipMethodID).Distinct().ToListAsync();
                // One extra query runs per distinct ID, each awaited before the next. With ten
                // chosen methods this loop makes ten round trips.
                foreach (var i in ShipmentMethods)
                {
                    ShipmentMethod SM = new ShipmentMethod();
                    // Looks up the method's details by primary ID. FirstOrDefaultAsync gives null
                    // when no FedExShippingMethods row has that ID.
                    var FSM = await _context.FedExShippingMethods.FirstOrDefaultAsync(f => f.ID == i);
                    // When the lookup is null the fields are left unset, yet the object is still
                    // added below. A chosen ID 7 with no matching row produces an entry holding
                    // ShipmentMethod's default property values.
                    if (FSM != null)
                    {
                        SM.ID = FSM.ID;
                        SM.Description = FSM.Description;
                        // shipmentCompany takes the row's ShippingType text, so each entry carries
                        // its group name, such as "FedEx", "OneRate" or "Freight".
                        SM.shipmentCompany = FSM.ShippingType;
                        // Set to true for every method that was found, without reading any active
                        // flag from the source row.
                        SM.isActive = true;
                    }
                    // Added after the null check, once per distinct ID, so res.FedEx has exactly
                    // as many entries as ShipmentMethods.
                    _FedExShipmentMethod.Add(SM);
                }
                res.USPS = _USPSShipmentMethod;
                res.FedEx = _FedExShipmentMethod;

            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                                         Environment.NewLine + " IP Address: " +
                                         _commSvc.GetIp().Result);
            }
            return res;
        }
        /// <summary>
        /// Returns active user roles only.
        /// </summary>
        public async Task<List<UserRole>> GetUserRole()
        {
            List<UserRole> _UserRole = new List<UserRole>();
            try
            {
                // Filters in the database, so inactive roles are never loaded and a role can be
                // withdrawn from selection by clearing its flag.
                _UserRole = await _context.UserRole.Where(w => w.isActive == true).ToListAsync();
                return _UserRole;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _UserRole;
        }

        /// <summary>
        /// Returns active time-zone rows in database order.
        /// </summary>
        public async Task<List<TimeZones>> GetTimeZones()
        {
            List<TimeZones> _TimeZones = new List<TimeZones>();
            try
            {
                _TimeZones = await _context.TimeZones.Where(w => w.isActive == true).ToListAsync();
                return _TimeZones;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _TimeZones;
        }

        /// <summary>
        /// Returns active user-language rows.
        /// </summary>
        public async Task<List<UserLanguage>> GetUserLanguage()
        {
            List<UserLanguage> _UserLanguage = new List<UserLanguage>();
            try
            {
                _UserLanguage = await _context.UserLanguage.Where(w => w.isActive == true).ToListAsync();
                return _UserLanguage;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _UserLanguage;
        }

        /// <summary>
        /// Returns active weight units. Deactivating a unit removes it from this list without
        /// affecting rows that already reference it elsewhere.
        /// </summary>
        public async Task<List<WeightUnit>> GetWeightUnit()
        {
            List<WeightUnit> _WeightUnit = new List<WeightUnit>();
            try
            {
                _WeightUnit = await _context.WeightUnit.Where(w => w.isActive == true).ToListAsync();
                return _WeightUnit;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _WeightUnit;
        }
        /// <summary>
        /// Returns active dimension units, read the same way as the weight units.
        /// </summary>
        public async Task<List<DimensionUnit>> GetDimensionUnit()
        {
            List<DimensionUnit> _DimensionUnit = new List<DimensionUnit>();
            try
            {
                _DimensionUnit = await _context.DimensionUnit.Where(w => w.isActive == true).ToListAsync();
                return _DimensionUnit;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _DimensionUnit;
        }
        /// <summary>
        /// Returns active cost-method rows. An error gives an empty list.
        /// </summary>
        public async Task<List<CostMethods>> GetCostMethods()
        {
            List<CostMethods> _CostMethods = new List<CostMethods>();
            try
            {
                _CostMethods = await _context.CostMethods.Where(w => w.isActive == true).ToListAsync();
                return _CostMethods;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _CostMethods;
        }
        /// <summary>
        /// Returns active scan modes.
        /// </summary>
        public async Task<List<ScanMode>> GetScanMode()
        {
            List<ScanMode> _ScanMode = new List<ScanMode>();
            try
            {
                _ScanMode = await _context.ScanMode.Where(w => w.isActive == true).ToListAsync();
                return _ScanMode;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _ScanMode;
        }
        /// <summary>
        /// Returns active post-type rows.
        /// </summary>
        public async Task<List<PostType>> GetPostType()
        {
            List<PostType> _PostType = new List<PostType>();
            try
            {
                _PostType = await _context.PostType.Where(w => w.isActive == true).ToListAsync();
                return _PostType;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _PostType;
        }
        /// <summary>
        /// Returns the active order statuses from the OrderStatus set. GetOrderShipmentStatus reads
        /// a separate set filtered on a differently named flag.
        /// </summary>
        public async Task<List<OrderStatus>> GetOrderStatus()
        {
            List<OrderStatus> _OrderStatus = new List<OrderStatus>();
            try
            {
                _OrderStatus = await _context.OrderStatus.Where(w => w.isActive == true).ToListAsync();
                return _OrderStatus;
              }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _OrderStatus;
        }
        /// <summary>
        /// Returns active order-insurance options from OrderInsurance, a set distinct from the one
        /// GetInsurance reads.
        /// </summary>
        public async Task<List<OrderInsurance>> GetOrderInsurance()
        {
            List<OrderInsurance> _OrderInsurance = new List<OrderInsurance>();
            try
            {
                _OrderInsurance = await _context.OrderInsurance.Where(w => w.isActive == true).ToListAsync();
                return _OrderInsurance;
              }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _OrderInsurance;
        }
        /// <summary>
        /// Returns active order-signature options.
        /// </summary>
        public async Task<List<OrderSignature>> GetOrderSignature()
        {
            List<OrderSignature> _OrderSignature = new List<OrderSignature>();
            try
            {
                _OrderSignature = await _context.OrderSignature.Where(w => w.isActive == true).ToListAsync();
                return _OrderSignature;
              }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _OrderSignature;
        }
        /// <summary>
        /// Returns active bill-by options for orders.
        /// </summary>
        public async Task<List<OrderBillBy>> GetOrderBillBy()
        {
            List<OrderBillBy> _OrderBillBy = new List<OrderBillBy>();
            try
            {
                _OrderBillBy = await _context.OrderBillBy.Where(w => w.isActive == true).ToListAsync();
                return _OrderBillBy;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _OrderBillBy;
        }
        /// <summary>
        /// The method and element type are named InsuranceAmount, but the rows come from the
        /// InsuranceAmountCode set. Only active ones are kept.
        /// </summary>
        public async Task<List<InsuranceAmount>> GetInsuranceAmount()
        {
            List<InsuranceAmount> _InsuranceAmount = new List<InsuranceAmount>();
            try
            {
                _InsuranceAmount = await _context.InsuranceAmountCode.Where(w => w.isActive == true).ToListAsync();
                return _InsuranceAmount;
              }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _InsuranceAmount;
        }
        /// <summary>
        /// Returns active marketplace rows. Inactive marketplaces are filtered out in the query.
        /// </summary>
        public async Task<List<WelnorexMarketplaces>> GetMarketplaceList()
        {
            List<WelnorexMarketplaces> _MarcketList = new List<WelnorexMarketplaces>();
            try
            {
                _MarcketList = await _context.WelnorexMarketplaces.Where(w => w.isActive == true).ToListAsync();
                return _MarcketList;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _MarcketList;
        }
        /// <summary>
        /// Returns active carrier rows.
        /// </summary>
        public async Task<List<Carrier>> GetCarrierList()
        {
            List<Carrier> _CarrierList = new List<Carrier>();
            try
            {
                _CarrierList = await _context.Carrier.Where(w => w.isActive == true).ToListAsync();
                return _CarrierList;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _CarrierList;
            
        }


        /// <summary>
        /// Reads the ReportType set into a List&lt;ReportsType&gt;, keeping only rows whose
        /// isActive is true.
        /// </summary>
        public async Task<List<ReportsType>> GetReportTypeList()
        {
            List<ReportsType> _ReportType = new List<ReportsType>();
            try
            {
                _ReportType = await _context.ReportType.Where(w => w.isActive == true).ToListAsync();
                return _ReportType;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _ReportType;
        }

        /// <summary>
        /// The flag on export reasons is spelled IsActive, unlike most sets above. Only rows where
        /// it is true are returned.
        /// </summary>
        public async Task<List<ExportReasons>> GetExportReasons()
        {
            List<ExportReasons> _ExportReason = new List<ExportReasons>();
            try
            {
                _ExportReason = await _context.ExportReasons.Where(w =>  w.IsActive == true).ToListAsync();
                return _ExportReason;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _ExportReason;
        }

        /// <summary>
        /// Returns only the given company's shipping profiles that are not soft-deleted (IsDeleted
        /// false); no active flag is checked. An unknown CompanyID, or a company with no profiles,
        /// gives an empty list.
        /// </summary>
        public async Task<List<GetShippingProfiles>> GetShippingProfile(int CompanyID)
        {
            List<GetShippingProfiles> _GetShippingProfiles = new List<GetShippingProfiles>();
            try
            {
                // The Select projection means only the ID and profile-name columns are read.
                // ProfileName is exposed to callers as ShippingProfileName.
                _GetShippingProfiles = await _context.ShippingProfile.Where(w => w.CompanyID == CompanyID
                                                                 && w.IsDeleted == false).Select(s => new GetShippingProfiles()
                                                                 {
                                                                     ShippingProfileID = s.ShippingProfileID,
                                                                     ShippingProfileName = s.ProfileName
                                                                 }).ToListAsync();
                return _GetShippingProfiles;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _GetShippingProfiles;
        }
        /// <summary>
        /// Returns active drop-off types.
        /// </summary>
        public async Task<List<DropoffTypes>> GetDropoffTypes()
        {
            List<DropoffTypes> _dropoffTypesList = new List<DropoffTypes>();
            try
            {
                _dropoffTypesList = await _context.DropoffTypes.Where(w => w.isActive == true).ToListAsync();
                return _dropoffTypesList;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _dropoffTypesList;
        }


        /// <summary>
        /// Returns active FSPPickupCarrier rows.
        /// </summary>
        public async Task<List<FSPPickupCarrier>> GetPickupCarrier()
        {
            List<FSPPickupCarrier> _List = new List<FSPPickupCarrier>();
            try
            {
                _List = await _context.FSPPickupCarrier.Where(w => w.isActive == true).ToListAsync();
                return _List;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _List;
        }
        /// <summary>
        /// Returns active FSPAncillaryEndorsement rows.
        /// </summary>
        public async Task<List<FSPAncillaryEndorsement>> GetFSPAncillaryEndorsement()
        {
            List<FSPAncillaryEndorsement> _List = new List<FSPAncillaryEndorsement>();
            try
            {
                _List = await _context.FSPAncillaryEndorsement.Where(w => w.isActive == true).ToListAsync();
                return _List;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _List;
        }
        /// <summary>
        /// Returns active FSPHubId rows. An empty table and a failed query look the same to the
        /// caller.
        /// </summary>
        public async Task<List<FSPHubId>> GetFSPHubId()
        {
            List<FSPHubId> _List = new List<FSPHubId>();
            try
            {
                _List = await _context.FSPHubId.Where(w => w.isActive == true).ToListAsync();
                return _List;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _List;
        }

        /// <summary>
        /// Returns the active options from the PrintFedExReturnLabel set.
        /// </summary>
        public async Task<List<PrintFedExReturnLabel>> GetPrintFedExReturnLabel()
        {
            List<PrintFedExReturnLabel> _List = new List<PrintFedExReturnLabel>();
            try
            {
                _List = await _context.PrintFedExReturnLabel.Where(w => w.isActive == true).ToListAsync();
                return _List;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _List;
        }



        /// <summary>
        /// Returns the active rows of the FedExInvoice set.
        /// </summary>
        public async Task<List<FedExInvoice>> GetFedExInvoice()
        {
            List<FedExInvoice> _List = new List<FedExInvoice>();
            try
            {
                _List = await _context.FedExInvoice.Where(w => w.isActive == true).ToListAsync();
                return _List;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _List;
        }

        /// <summary>
        /// Returns active address-validation options.
        /// </summary>
        public async Task<List<AddressValidation>> GetAddressValidation()
        {
            List<AddressValidation> _List = new List<AddressValidation>();
            try
            {
                _List = await _context.AddressValidation.Where(w => w.isActive == true).ToListAsync();
                return _List;
            }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return _List;
        }
        /// <summary>
        /// Builds the method-selection view for one company. Every FedExShippingMethods row whose
        /// ShippingType is "FedEx", "OneRate" or "Freight" goes into the matching list, flagged
        /// isSelected when the company has chosen it. The raw chosen IDs are returned alongside.
        /// Rows with any other ShippingType appear in none of the lists.
        /// </summary>
        public async Task<FedExShippingMethodResponse> GetFedExShippingMethods(int companyID)
        {
            List<GetFedexShipMethods> list1 = new List<GetFedexShipMethods>();
            FedExShippingMethodResponse response = new FedExShippingMethodResponse();
            List<FedExShippingMethods> fedexShipList = new List<FedExShippingMethods>();
            List<FedExShippingMethods> oneRateShipList = new List<FedExShippingMethods>();
            List<FedExShippingMethods> FreightShipList = new List<FedExShippingMethods>();

            try
            {
                // Unlike GetShipmentMethod there is no Distinct here. A method chosen twice
                // appears twice in FedExShipIDSelected, but the isSelected checks are unaffected
                // because Contains only asks whether an ID is present.
                List<int> ShipmentMethods = await _context
                                                   .FedExShipMethod
                                                   .Where(w => w.CompanyID == companyID)
                                                   .Select(s => s.FedExShipMethodID)
                                                   .ToListAsync();
                // Three separate queries, one per group, awaited in turn on the shared context.
                // The string comparison runs in the database, so whether letter case matters
                // depends on the column's collation.
                fedexShipList = await _context.FedExShippingMethods.Where(w => w.ShippingType == "FedEx").ToListAsync();
                oneRateShipList = await _context.FedExShippingMethods.Where(w => w.ShippingType == "OneRate").ToListAsync();
                var FrieghtShipMethod = await _context.FedExShippingMethods.Where(w => w.ShippingType == "Freight").ToListAsync();

                // The freight rows are copied over by reference, so FreightShipList and
                // FrieghtShipMethod name the same list.
                FreightShipList = FrieghtShipMethod;
                // Each loop copies five display fields into a new GetFedexShipMethods and sets
                // isSelected. Example: chosen IDs [2, 5] and "FedEx" rows with IDs 1, 2 and 3 give
                // entries flagged false, true, false.
                foreach (var s in fedexShipList)
                {
                    GetFedexShipMethods shipMethod = new GetFedexShipMethods();
                    shipMethod.ID = s.ID;
                    shipMethod.Description = s.Description;
                    shipMethod.ShippingType = s.ShippingType;
                    shipMethod.Enumerator = s.Enumerator;
                    shipMethod.FedExCode = s.FedExCode;
                    // Contains scans ShipmentMethods from the start for each row, so the work per
                    // row grows with the number of chosen IDs.
                    if (ShipmentMethods.Contains(s.ID))
                    {
                        shipMethod.isSelected = true;
                    }
                    else
                    {
                        shipMethod.isSelected = false;
                    }
                    // Entries are added straight onto the returned response. If an exception is
                    // thrown partway through the loops, the entries already added are still
                    // returned after logging.
                    response.FedEx.Add(shipMethod);
                }
                // Same mapping for the "OneRate" group. Its entries are judged against the same
                // chosen-ID list as the first group.
                foreach (var s1 in oneRateShipList)
                {
                    GetFedexShipMethods shipMethod = new GetFedexShipMethods();
                    shipMethod.ID = s1.ID;
                    shipMethod.Description = s1.Description;
                    shipMethod.ShippingType = s1.ShippingType;
                    shipMethod.Enumerator = s1.Enumerator;
                    shipMethod.FedExCode = s1.FedExCode;
                    if (ShipmentMethods.Contains(s1.ID))
                    {
                        shipMethod.isSelected = true;
                    }
                    else
                    {
                        shipMethod.isSelected = false;
                    }
                    // OneRate entries land only in response.OneRate, so a method ID appears under
                    // one group only, unless the table repeats it under another ShippingType.
                    response.OneRate.Add(shipMethod);
                }
                // Same mapping for the "Freight" group.
                foreach (var s2 in FreightShipList)
                {
                    GetFedexShipMethods shipMethod = new GetFedexShipMethods();
                    shipMethod.ID = s2.ID;
                    shipMethod.Description = s2.Description;
                    shipMethod.ShippingType = s2.ShippingType;
                    shipMethod.Enumerator = s2.Enumerator;
                    shipMethod.FedExCode = s2.FedExCode;
                    if (ShipmentMethods.Contains(s2.ID))
                    {
                        shipMethod.isSelected = true;
                    }
                    else
                    {
                        shipMethod.isSelected = false;
                    }
                    response.Freight.Add(shipMethod);
                }
                // Assigned last, so it is left at its default whenever any earlier step throws.
                response.FedExShipIDSelected = ShipmentMethods;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception: " + ex.ToString() + " " +
                           Environment.NewLine + " IP Address: " +
                           _commSvc.GetIp().Result);
            }
            return response;
        }
        /// <summary>
        /// Returns the active weight-and-unit rows for one shipment method. An ID with no rows, or
        /// only inactive ones, gives an empty list.
        /// </summary>
        public async Task<List<ShipmentWeightAndUnit>> GetShipmentWeight(int ShipmentMethodID)
        {
            List<ShipmentWeightAndUnit> ListShipWeight = new List<ShipmentWeightAndUnit>();
            try
            {
                // Both conditions are combined into one WHERE clause, so inactive rows of the
                // requested method are excluded as well.
                ListShipWeight = await _context.ShipmentWeightAndUnit.Where(w => w.ShipmentMethodID == ShipmentMethodID && w.isActive == true).ToListAsync();
                  return ListShipWeight;
              }
            catch (Exception f)
            {
                _logger.LogError("Exception: " + f.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
            }
            return ListShipWeight;
        }


        /// <summary>
        /// Returns every address-type row from WelnorexAddressType, with no active filter.
        /// </summary>
        public async Task<List<WelnorexAddressType>> GetWelnorexAddressType()
        {
            List<WelnorexAddressType> _listWelnorexAddressType = new List<WelnorexAddressType>();
            try
            {
                _listWelnorexAddressType = await _context.WelnorexAddressType.ToListAsync();
                return _listWelnorexAddressType;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                
            }
            return _listWelnorexAddressType;

        }
        /// <summary>
        /// Returns all billing-payment rows, unfiltered.
        /// </summary>
        public async Task<List<WelnorexBillingPayment>> GetWelnorexBillingPayment()
        {
            List<WelnorexBillingPayment> _listWelnorexBillingPayment = new List<WelnorexBillingPayment>();
            try
            {
                _listWelnorexBillingPayment = await _context.WelnorexBillingPayment.ToListAsync();
                return _listWelnorexBillingPayment;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexBillingPayment;

        }
        /// <summary>
        /// Returns all duties-and-taxes rows, unfiltered.
        /// </summary>
        public async Task<List<WelnorexDutiesTaxes>> GetWelnorexDutiesTaxes()
        {
            List<WelnorexDutiesTaxes> _listWelnorexDutiesTaxes = new List<WelnorexDutiesTaxes>();
            try
            {

                _listWelnorexDutiesTaxes = await _context.WelnorexDutiesTaxes.ToListAsync();
                return _listWelnorexDutiesTaxes;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexDutiesTaxes;
        }

        /// <summary>
        /// Returns all recipient tax-ID rows without filtering or sorting.
        /// </summary>
        public async Task<List<WelnorexRecipientTaxID>> GetWelnorexRecipientTaxID()
        {
            List<WelnorexRecipientTaxID> _listWelnorexRecipientTaxID = new List<WelnorexRecipientTaxID>();
            try
            {

                _listWelnorexRecipientTaxID = await _context.WelnorexRecipientTaxID.ToListAsync();
                return _listWelnorexRecipientTaxID;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexRecipientTaxID;
        }

        /// <summary>
        /// Returns all recipient customs-ID rows.
        /// </summary>
        public async Task<List<WelnorexRecipientCustomsID>> GetWelnorexRecipientCustomsID()
        {
            List<WelnorexRecipientCustomsID> _listWelnorexRecipientCustomsID = new List<WelnorexRecipientCustomsID>();
            try
            {

                _listWelnorexRecipientCustomsID = await _context.WelnorexRecipientCustomsID.ToListAsync();
                return _listWelnorexRecipientCustomsID;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexRecipientCustomsID;
        }

        /// <summary>
        /// Returns every returns-clearance row.
        /// </summary>
        public async Task<List<WelnorexReturnsClearance>> GetWelnorexReturnsClearance()
        {
            List<WelnorexReturnsClearance> _listWelnorexReturnsClearance = new List<WelnorexReturnsClearance>();
            try
            {

                _listWelnorexReturnsClearance = await _context.WelnorexReturnsClearance.ToListAsync();
                return _listWelnorexReturnsClearance;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexReturnsClearance;
        }
        /// <summary>
        /// Returns all controlled-export detail rows.
        /// </summary>
        public async Task<List<WelnorexIntControlledExportDetail>> GetWelnorexIntControlledExportDetail()
        {
            List<WelnorexIntControlledExportDetail> _listWelnorexIntControlledExportDetail = new List<WelnorexIntControlledExportDetail>();
            try
            {

                _listWelnorexIntControlledExportDetail = await _context.WelnorexIntControlledExportDetail.ToListAsync();
                return _listWelnorexIntControlledExportDetail;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexIntControlledExportDetail;
        }
        /// <summary>
        /// Returns all Saturday-delivery rows.
        /// </summary>
        public async Task<List<WelnorexSaturdayDelivery>> GetWelnorexSaturdayDelivery()
        {
            List<WelnorexSaturdayDelivery> _listWelnorexSaturdayDelivery = new List<WelnorexSaturdayDelivery>();
            try
            {

                _listWelnorexSaturdayDelivery = await _context.WelnorexSaturdayDelivery.ToListAsync();
                return _listWelnorexSaturdayDelivery;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexSaturdayDelivery;
        }
        /// <summary>
        /// Returns all rows of WelnorexFedexAddressTypes, a set separate from the one
        /// GetWelnorexAddressType reads.
        /// </summary>
        public async Task<List<WelnorexFedexAddressTypes>> GetWelnorexFedexAddressTypes()
        {
            List<WelnorexFedexAddressTypes> _listWelnorexFedexAddressTypes = new List<WelnorexFedexAddressTypes>();
            try
            {

                _listWelnorexFedexAddressTypes = await _context.WelnorexFedexAddressTypes.ToListAsync();
                return _listWelnorexFedexAddressTypes;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexFedexAddressTypes;
        }
        /// <summary>
        /// Returns every collection-type row.
        /// </summary>
        public async Task<List<WelnorexCollectionType>> GetWelnorexCollectionType()
        {
            List<WelnorexCollectionType> _listWelnorexCollectionType = new List<WelnorexCollectionType>();
            try
            {

                _listWelnorexCollectionType = await _context.WelnorexCollectionType.ToListAsync();
                return _listWelnorexCollectionType;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexCollectionType;
        }
        /// <summary>
        /// Returns every reference-indicator row.
        /// </summary>
        public async Task<List<WelnorexReferenceIndicator>> GetWelnorexReferenceIndicator()
        {
            List<WelnorexReferenceIndicator> _listWelnorexReferenceIndicator = new List<WelnorexReferenceIndicator>();
            try
            {

                _listWelnorexReferenceIndicator = await _context.WelnorexReferenceIndicator.ToListAsync();
                return _listWelnorexReferenceIndicator;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexReferenceIndicator;
        }
        /// <summary>
        /// Returns all transportation-charges detail rows.
        /// </summary>
        public async Task<List<WelnorexTransportationChargesDetail>> GetWelnorexTransportationChargesDetail()
        {
            List<WelnorexTransportationChargesDetail> _listWelnorexTransportationChargesDetail = new List<WelnorexTransportationChargesDetail>();
            try
            {

                _listWelnorexTransportationChargesDetail = await _context.WelnorexTransportationChargesDetail.ToListAsync();
                return _listWelnorexTransportationChargesDetail;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexTransportationChargesDetail;
        }

        /// <summary>
        /// Returns all collect-terms rows.
        /// </summary>
        public async Task<List<WelnorexCollectTerms>> GetWelnorexCollectTerms()
        {
            List<WelnorexCollectTerms> _listWelnorexCollectTerms = new List<WelnorexCollectTerms>();
            try
            {

                _listWelnorexCollectTerms = await _context.WelnorexCollectTerms.ToListAsync();
                return _listWelnorexCollectTerms;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexCollectTerms;
        }

        /// <summary>
        /// Returns all coverage-type rows.
        /// </summary>
        public async Task<List<WelnorexCoverageType>> GetWelnorexCoverageType()
        {
            List<WelnorexCoverageType> _listWelnorexCoverageType = new List<WelnorexCoverageType>();
            try
            {

                _listWelnorexCoverageType = await _context.WelnorexCoverageType.ToListAsync();
                return _listWelnorexCoverageType;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexCoverageType;
        }

        /// <summary>
        /// Returns all printed-reference rows.
        /// </summary>
        public async Task<List<WelnorexPrintedReference>> GetWelnorexPrintedReference()
        {
            List<WelnorexPrintedReference> _listWelnorexPrintedReference = new List<WelnorexPrintedReference>();
            try
            {

                _listWelnorexPrintedReference = await _context.WelnorexPrintedReference.ToListAsync();
                return _listWelnorexPrintedReference;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexPrintedReference;
        }
        /// <summary>
        /// Returns all guarantee-detail-type rows.
        /// </summary>
        public async Task<List<WelnorexGuaranteeDetailType>> GetWelnorexGuaranteeDetailType()
        {
            List<WelnorexGuaranteeDetailType> _listWelnorexGuaranteeDetailType = new List<WelnorexGuaranteeDetailType>();
            try
            {

                _listWelnorexGuaranteeDetailType = await _context.WelnorexGuaranteeDetailType.ToListAsync();
                return _listWelnorexGuaranteeDetailType;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexGuaranteeDetailType;
        }
        /// <summary>
        /// Returns all freight-class rows in database order.
        /// </summary>
        public async Task<List<WelnorexFreightClass>> GetWelnorexFreightClass()
        {
            List<WelnorexFreightClass> _listWelnorexFreightClass = new List<WelnorexFreightClass>();
            try
            {

                _listWelnorexFreightClass = await _context.WelnorexFreightClass.ToListAsync();
                return _listWelnorexFreightClass;
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);

            }
            return _listWelnorexFreightClass;
        }
        /// <summary>
        /// This group of methods returns the query result directly and creates the empty list
        /// inside the catch. The caller sees the same outcome as with the earlier methods. The flag
        /// checked here is named Active.
        /// </summary>
        public async Task<List<PrinterType>> GetPsPrinterType()
        {
            try
            {
                // Awaited inside the try, so a failing query is caught here rather than in the
                // caller.
                return await _context.PrinterType.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                // A fresh empty list is returned on every failure, never null.
                return new List<PrinterType>();
            }
        }

        /// <summary>
        /// Returns the scan-and-print options whose Active flag is true.
        /// </summary>
        public async Task<List<ScanAndPrint>> GetPsScanAndPrint()
        {
            try
            {
                return await _context.ScanAndPrint.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<ScanAndPrint>();
            }
        }

        /// <summary>
        /// Returns active default label-printer options.
        /// </summary>
        public async Task<List<DefaultLabelPrinter>> GetPsDefaultLabelPrinter()
        {
            try
            {
                return await _context.DefaultLabelPrinter.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<DefaultLabelPrinter>();
            }
        }

        /// <summary>
        /// Returns active default label-DPI options.
        /// </summary>
        public async Task<List<DefaultLabelDPI>> GetPsDefaultLabelDPI()
        {
            try
            {
                return await _context.DefaultLabelDPI.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<DefaultLabelDPI>();
            }
        }

        /// <summary>
        /// Returns active packing-list options.
        /// </summary>
        public async Task<List<PSPackingList>> GetPSPackingList()
        {
            try
            {
                return await _context.PSPackingList.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<PSPackingList>();
            }
        }

        /// <summary>
        /// Returns active order-shipment statuses, filtered on Active rather than the isActive used
        /// by GetOrderStatus.
        /// </summary>
        public async Task<List<OrderShipmentStatus>> GetOrderShipmentStatus()
        {
            try
            {
                return await _context.OrderShipmentStatus.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<OrderShipmentStatus>();
            }
        }
        /// <summary>
        /// Returns every destination-region row; there is no active filter on this set.
        /// </summary>
        public async Task<List<DestinationRegion>> GetDestinationRegion()
        {
            try
            {
                // Loads the whole table with no filter, so inactive or retired regions, if stored,
                // are included.
                return await _context.DestinationRegion.ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<DestinationRegion>();
            }
        }
        /// <summary>
        /// Returns all account-type rows from WalmartAccountType, unfiltered.
        /// </summary>
        public async Task<List<WalmartAccountType>> GetWalmartAccountType()
        {
            try
            {
                return await _context.WalmartAccountType.ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<WalmartAccountType>();
            }
        }
        /// <summary>
        /// Returns active package rows from the FedExPackages set.
        /// </summary>
        public async Task<List<FedExPackages>> GetFedExPackages()
        {
            try
            {
                return await _context.FedExPackages.Where(x => x.Active == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<FedExPackages>();
            }
        }
        /// <summary>
        /// Returns every upload-tracking row from WalmartUploadTracking, with no filter.
        /// </summary>
        public async Task<List<WalmartUploadTracking>> GetWalmartUploadTracking()
        {
            try
            {
                return await _context.WalmartUploadTracking.ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<WalmartUploadTracking>();
            }
        }
        /// <summary>
        /// Returns end-of-day selection rows whose IsActive is true.
        /// </summary>
        public async Task<List<EODSelection>> GetEODSelection()
        {
            try
            {
                return await _context.EODSelection.Where(x => x.IsActive == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<EODSelection>();
            }
        }
        /// <summary>
        /// Returns scan-and-print status rows whose IsActive is true. Like every method here, an
        /// error yields an empty list after logging.
        /// </summary>
        public async Task<List<ScanandPrintStatus>> GetScanandPrintStatus()
        {
            try
            {
                return await _context.ScanandPrintStatus.Where(x => x.IsActive == true).ToListAsync();
            }
            catch (Exception e)
            {
                _logger.LogError("Exception: " + e.ToString() + " " +
                                           Environment.NewLine + " IP Address: " +
                                           _commSvc.GetIp().Result);
                return new List<ScanandPrintStatus>();
            }
        }
    }
}
