/*
 * Reads and updates per-item current quantity records for a company through an EF Core context.
 * GetCurrentQuantity resolves the caller's company to a base company and lists its quantities
 * through SearchCurrentQuantity, which runs the sp_WelnorexCurrentQuantity stored procedure with
 * twenty filter parameters. BulkReserveCurrentQuantity sets reserved and available quantities on
 * chosen records, either as a piece count or as a percentage of on-hand stock. It saves them and
 * returns the refreshed list by calling GetCurrentQuantity. Failures in the bulk path are logged
 * with the serialized request and caller IP and returned as error codes rather than thrown.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Services
{
    public class WelnorexCurrentQuantityService : IWelnorexCurrentQuantity
    {
        private readonly ShipmentContext _context;
        private readonly Microsoft.Extensions.Logging.ILogger<WelnorexCurrentQuantityService> _logger;
        private readonly ICommonService _commSvc;
        public WelnorexCurrentQuantityService(ShipmentContext context, Microsoft.Extensions.Logging.ILogger<WelnorexCurrentQuantityService> logger,
            ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }
        public async Task<GetCurrentQuantityResponse> GetCurrentQuantity(GetCurrentQuantityRequest request)
        {
            // The incoming CompanyID is matched against CompanyAccess.UID, and the search then
            // uses that row's BaseComp, so one access entry resolves to its base company's stock.
            var Com = await _context.CompanyAccess.Where(o => o.UID == request.CompanyID).FirstOrDefaultAsync();
            // An unknown company gives an empty list with Success left unset rather than an error
            // code.
            if (Com == null) return new GetCurrentQuantityResponse() { CurrentQuantities = new List<SelectCurrentQuantity>() };
            // Only CompanyID and an empty SKU are set; every other filter keeps its default value,
            // and how those defaults are read is up to the stored procedure.
            return new GetCurrentQuantityResponse() { Success = true, CurrentQuantities = await SearchCurrentQuantity(new SearchCurrentQuantiyRequest() { CompanyID =Com.BaseComp, SKU = "" }) };
        }
        public async Task<BulkUpdateCurrQuantity> BulkReserveCurrentQuantity(ReserveCurrQuantityRequest request)
        {
            try
            {
                // The scale match is case-sensitive, so "PCS" is rejected; a null ReserveScale
                // throws here and ends in the catch block with EXC_BULK_RESERVE_QTY_UPDATE.
                if(request.ReserveScale.Equals("pcs") || request.ReserveScale.Equals("percent"))
                {
                    var CurrQty = new WelnorexCurrentQuantity();
                    var listCurrQty = new List<WelnorexCurrentQuantity>();
                    // Each id is loaded with its own query; ids with no matching row are skipped
                    // without notice, and a repeated id re-adds the same tracked entity.
                    foreach(int id in request.Id)
                    {
                        CurrQty = await _context.WelnorexCurrentQuantity.Where(w => w.ID == id).FirstOrDefaultAsync();
                        if(CurrQty != null)
                        {
                            if(request.ReserveScale.Equals("pcs"))
                            {
                                // In piece mode the same ReserveQty goes to every selected row: on
                                // hand 50 with ReserveQty 20 gives reserved 20 and available 30.
                                // No bound is checked, so reserving 60 of 50 leaves available at
                                // -10.
                                CurrQty.QtyReserved = request.ReserveQty;
                                CurrQty.QtyAvailable = CurrQty.QtyOnHand - request.ReserveQty ;
                            }
                            else
                            {
                                // The product is taken before dividing by 100: on hand 50 at 30
                                // percent gives 1500 / 100 = 15 reserved.
                                CurrQty.QtyReserved = Convert.ToInt32(CurrQty.QtyOnHand * request.ReserveQty/100);
                                // The same expression is recomputed here, so reserved plus
                                // available always equals on hand in percent mode; the example
                                // above leaves 35 available.
                                CurrQty.QtyAvailable = CurrQty.QtyOnHand - Convert.ToInt32(CurrQty.QtyOnHand * request.ReserveQty / 100);
                            }
                            listCurrQty.Add(CurrQty);
                        }
                    }
                    // All changes are written in one SaveChangesAsync after the loop, so an
                    // exception during a lookup saves none of the rows.
                    _context.WelnorexCurrentQuantity.UpdateRange(listCurrQty);
                    await _context.SaveChangesAsync();
                    // The list is re-read through GetCurrentQuantity, so the CompanyAccess lookup
                    // applies again and the response shows the values just saved.
                    var req = new GetCurrentQuantityRequest() { CompanyID = request.CompanyID };
                    var resp = await GetCurrentQuantity(req);
                    return new BulkUpdateCurrQuantity() { CurrQuantList = resp.CurrentQuantities, Success = true, ErrorCode = "", ErrorMessage = "", Message = "Updated successfully!" };
                }
                else
                {
                    // GetIp is waited on synchronously through Result inside this async method.
                    _logger.LogError($"Please select scale pcs/percent {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                    return new BulkUpdateCurrQuantity() { Success = false, ErrorCode = "ERR_SELECT_SCALE", ErrorMessage = "Please select scale pcs/percent", Message = "" };
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes only to the log; the caller receives just
                // ex.Message.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                return new BulkUpdateCurrQuantity() { Success = false, ErrorCode = "EXC_BULK_RESERVE_QTY_UPDATE", ErrorMessage = ex.Message, Message = "" };
            }
        }
        public async Task<List<SelectCurrentQuantity>> SearchCurrentQuantity(SearchCurrentQuantiyRequest request)
        {
            List<SelectCurrentQuantity> result = new List<SelectCurrentQuantity>();

            try
            {
                // Arguments are placed positionally in the CALL, so their order here must match
                // the procedure's declared parameter order. Names only link each placeholder to
                // its MySqlParameter below.
                string sql = "CALL sp_WelnorexCurrentQuantity " +
                    "(@prmCompanyId " +
                    ",@prmWarehouseID" +
                    ",@prmSKU" +
                    ",@prmProductID" +
                    ",@prmQtyOnHand" +
                    ",@prmQtyToShip" +
                    ",@prmQtyAvailable" +
                    ",@prmQuantityReserve" +
                    ",@prmItemType" +
                    ",@prmItemTitle" +
                    ",@prmASIN" +
                    ",@prmUPC" +
                    ",@prmLocation" +
                    ",@prmXref3" +
                    ",@prmSupplier" +
                    ",@prmSupplierSKU" +
                    ",@prmUnitCost" +
                    ",@prmCategory" +
                    ",@prmTotalCost" +
                    ",@prmFutureQuantity)";

                 MySqlConnector.MySqlParameter prmCompanyId = new MySqlConnector.MySqlParameter("@prmCompanyId", request.CompanyID);
                 MySqlConnector.MySqlParameter prmWarehouseID = new MySqlConnector.MySqlParameter("@prmWarehouseID", request.WarehouseID);
                 MySqlConnector.MySqlParameter prmSKU = new MySqlConnector.MySqlParameter("@prmSKU", request.SKU);
                 MySqlConnector.MySqlParameter prmProductID = new MySqlConnector.MySqlParameter("@prmProductID", request.ProductID);
                 MySqlConnector.MySqlParameter prmQtyOnhand = new MySqlConnector.MySqlParameter("@prmQtyOnHand", request.QtyOnHand);
                 MySqlConnector.MySqlParameter prmQtyToShip = new MySqlConnector.MySqlParameter("@prmQtyToShip", request.QtyToShip);
                 MySqlConnector.MySqlParameter prmQtyAvailable = new MySqlConnector.MySqlParameter("@prmQtyAvailable", request.QtyAvailable);
                 MySqlConnector.MySqlParameter prmQuantityReserve = new MySqlConnector.MySqlParameter("@prmQuantityReserve", request.QuantityReserve);
                 MySqlConnector.MySqlParameter prmItemType = new MySqlConnector.MySqlParameter("@prmItemType", request.ItemType);
                 MySqlConnector.MySqlParameter prmItemTitle = new MySqlConnector.MySqlParameter("@prmItemTitle", request.ItemTitle);
                 MySqlConnector.MySqlParameter prmASIN = new MySqlConnector.MySqlParameter("@prmASIN", request.ASIN);
                 MySqlConnector.MySqlParameter prmUPC = new MySqlConnector.MySqlParameter("@prmUPC", request.UPC);
                 MySqlConnector.MySqlParameter prmLocation = new MySqlConnector.MySqlParameter("@prmLocation", request.Location);
                 MySqlConnector.MySqlParameter prmXref3 = new MySqlConnector.MySqlParameter("@prmXref3", request.Xref3);
                 MySqlConnector.MySqlParameter prmSupplier = new MySqlConnector.MySqlParameter("@prmSupplier", request.Supplier);
                 // The procedure parameter is named SupplierSKU while the request property is
                 // Supplier_SKU.
                 MySqlConnector.MySqlParameter prmSupplierSKU = new MySqlConnector.MySqlParameter("@prmSupplierSKU", request.Supplier_SKU);
                 MySqlConnector.MySqlParameter prmUnitCost = new MySqlConnector.MySqlParameter("@prmUnitCost", request.UnitCost);
                 MySqlConnector.MySqlParameter prmCategory = new MySqlConnector.MySqlParameter("@prmCategory", request.Category);
                 MySqlConnector.MySqlParameter prmTotalCost = new MySqlConnector.MySqlParameter("@prmTotalCost", request.TotalCost);
                 MySqlConnector.MySqlParameter prmFutureQuantity = new MySqlConnector.MySqlParameter("@prmFutureQuantity", request.FutureQuantity);


                // Rows are materialized as SelectCurrentQuantity, so the procedure's result
                // columns must match that entity's mapped properties.
                var res = await _context.SelectCurrentQuantity.FromSqlRaw<SelectCurrentQuantity>(sql,
                    prmCompanyId, prmWarehouseID, prmSKU, prmProductID,
                    prmQtyOnhand, prmQtyToShip, prmQtyAvailable, prmQuantityReserve, prmItemType, prmItemTitle, prmASIN, prmUPC, prmLocation,
                    prmXref3, prmSupplier, prmSupplierSKU, prmUnitCost, prmCategory, prmTotalCost, prmFutureQuantity
                    ).ToListAsync();

                result = res;

                return result;
             }
            catch (Exception)
            {
                throw;
            }
        }
    }
    
}
