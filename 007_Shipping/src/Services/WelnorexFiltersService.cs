/*
 * Stores, reads, lists, soft-deletes and updates saved order filters, each scoped to a company,
 * and turns a filter's search criteria into a SQL WHERE fragment. Adding and updating both pass
 * the incoming FilterSearchModel through SetWhereClause. The built clause is kept in Whereclause
 * and the model itself is kept as JSON in FilterSearch, which GetFilterByID later deserializes
 * back. SetWhereClause starts from a company condition and appends one term per filled-in
 * criterion, quoting text through Escape and parsing numeric comparisons with decimal.Parse.
 * Single-row lookups match both Id and CompanyID, GetAll matches CompanyID, and GetFilterByID,
 * GetAll and UpdateOrderFilter ignore or reject rows marked isDeleted.
 */
using Newtonsoft.Json;
using Shipping.Models;
using Shipping.Extensions;
using Shipping.Interfaces;
using Shipping.Responses;
using Microsoft.EntityFrameworkCore;
using System.Collections;
using Shipping.Responses;
using Microsoft.AspNetCore.Mvc;
using Shipping.Requests;
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Shipping.Services {
    /// <summary>
    /// Implements IWelnorexFiltersService over the EF Core ShipmentContext. Add, get, delete and
    /// update report their outcome through response objects carrying Success, ErrorCode and
    /// ErrorMessage, while GetAll returns a plain list.
    /// </summary>
    public class WelnorexFiltersService : IWelnorexFiltersService {
        /// <summary>
        /// EF Core context holding the WelnorexFilters set; every method both queries and saves
        /// through this one instance.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<UserService> _logger;
        /// <summary>
        /// Used only to fetch the caller's IP for log messages; GetIp().Result waits synchronously
        /// for that task before the message is written.
        /// </summary>
        private readonly ICommonService _commSvc;

        /// <summary>
        /// All three dependencies are supplied by the caller and stored in readonly fields for the
        /// life of the service.
        /// </summary>
        public WelnorexFiltersService(ShipmentContext ShipmentContext, ILogger<UserService> logger, ICommonService commonSvc)
        {
            _context = ShipmentContext;
            _logger = logger;
            _commSvc = commonSvc;

        }
        /// <summary>
        /// Builds a new active, undeleted filter row from the request and inserts it.
        /// SetWhereClause runs in the object initializer, before the try block, so an
        /// ApplicationException from unparsable numeric input reaches the caller instead of
        /// becoming an error response. Insert time comes from the server clock, and the three
        /// update fields start as null.
        /// </summary>
        public async Task<WelnorexFiltersResponse> AddFiltersInfo(FilterSearchModel sc)
        {
            // FilterSearch holds the whole request as JSON so GetFilterByID can rebuild the
            // criteria, while Whereclause holds the SQL text derived from the same request.
            WelnorexFilters model = new WelnorexFilters()
            {
                Whereclause = await SetWhereClause(sc),
                FilterSearch = sc.ToNewtonSoftJson(),
                UserID = sc.UserId,
                CompanyID = sc.CompanyId,
                insertDate = DateTime.Now,
                insertedBy = sc.insertedBy,
                insertedUserID = sc.insertedUserID,
                FilterName = sc.FilterName,
                isActive = true,
                isDeleted = false,
                updateDate = null,
                updatedBy = null,
                updateUserID = null
                
            };

            try
            {
                // AddAsync only stages the row in the change tracker; nothing reaches the database
                // until SaveChangesAsync.
                await _context.WelnorexFilters.AddAsync(model);
                // SaveChangesAsync returns the number of rows written; a single insert gives 1,
                // and a result that is not above 0 is reported as a failure with
                // ERROR_WELNOREX_FILTERS_INFO.
                var result = await _context.SaveChangesAsync();
                if (result > 0)
                {
                    return new WelnorexFiltersResponse()
                    {
                        Success = true,
                        ErrorCode = "",
                        ErrorMessage = "",
                        Message = "Welnorex Filters Added!",
                    };
                }
                return new WelnorexFiltersResponse()
                {
                    Success = false,
                    ErrorCode = "ERROR_WELNOREX_FILTERS_INFO",
                    ErrorMessage = "Error Welnorex Filters Add Info!",
                    Message = ""
                };
            }
            catch (Exception ex)
            {
                // Database errors from AddAsync or SaveChangesAsync end here and return the
                // exception message under the same error code as a zero-row save; this path writes
                // no log entry.
                return new WelnorexFiltersResponse() { Success = false, ErrorCode = "ERROR_WELNOREX_FILTERS_INFO", ErrorMessage = ex.Message , Message = "" };
            }
        }

        
        /// <summary>
        /// Loads one non-deleted filter of the given company and returns its stored criteria as a
        /// FilterSearchModel, not the entity itself. A missing row and a FilterSearch that
        /// deserializes to null both give Filter_NOT_EXIST. A JSON error or database failure gives
        /// FIL0000 with the exception message.
        /// </summary>
        public async Task<WelnorexFilterSearchResponse> GetFilterByID(int Id, int companyId) {
            // These starting instances are replaced by the query and deserialization results
            // before either is read.
            WelnorexFilters welnorexFilter = new WelnorexFilters();
            FilterSearchModel fsm = new FilterSearchModel();
            try { 
                welnorexFilter = await _context.WelnorexFilters.FirstOrDefaultAsync(p => p.Id == Id && p.CompanyID == companyId && p.isDeleted == false);
                // The ternary avoids touching FilterSearch when no row matched; a stored JSON
                // value of null also yields a null model and falls into the same not-found branch.
                fsm = welnorexFilter == null ? null : JsonConvert.DeserializeObject<FilterSearchModel>((welnorexFilter.FilterSearch));
                if (fsm == null)
                {
                    // Logs the requested Id and caller IP so a failed lookup can be traced.
                    _logger.Log(LogLevel.Error, $"Record does not exist. {Environment.NewLine} RequestId: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new WelnorexFilterSearchResponse() { Success = false, ErrorMessage = "Record does not exist.", ErrorCode = "Filter_NOT_EXIST", Message = "" };
                }
                // On success ErrorCode is set to FIL0001 rather than left empty, so an empty
                // ErrorCode does not mark success for this method; Success does.
                return new WelnorexFilterSearchResponse() { filterSearch = fsm, Success = true, ErrorMessage = "", ErrorCode = "FIL0001", Message = "Filter get successfully." };
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, goes to the log, while only
                // ex.Message goes back in the response.
                _logger.Log(LogLevel.Error, $"Exception:{ex.ToString()} {Environment.NewLine} RequestId: {Id} IP Address: {_commSvc.GetIp().Result}"); ;
                return new WelnorexFilterSearchResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "FIL0000", Message = "" };
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each backslash and then each
        /// single quote. For example, a\b becomes a\\b and it's becomes it''s. A null value returns
        /// null through the null-conditional call.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the WHERE fragment for a filter by starting with the company condition and
        /// appending one AND-joined term for each criterion that carries a value. Text criteria
        /// become LIKE '%value%' substring matches. Numeric criteria become comparisons whose
        /// operand is decimal.Parse of the stored string, and comma-separated lists become
        /// parenthesized groups. The terms use the aliases odr, c, pt, w, dg, oi, pi, cmp and scq,
        /// so the query the fragment is attached to must define them.
        /// </summary>
        private async Task<string> SetWhereClause(FilterSearchModel sc) {
            // This first term is written unconditionally, which lets every later term start with
            // AND without checking for a leading operator. Example: company 7 gives " where
            // odr.CompanyID = 7 ".
            string mod = $" where odr.CompanyID = {sc.CompanyId} ";
            // Every step below runs inside this try, so any exception in building the clause ends
            // in the catch at the bottom.
            try
            {
                // ID-style filters apply only when greater than 0, so 0 or a negative value means
                // the criterion is not used.
                if (sc.CarrierId > 0)
                {
                    mod += $" AND c.Id ={sc.CarrierId} ";
                }
                if (!string.IsNullOrEmpty(sc.PaymentType))
                {
                    // Example: PaymentType "Card" appends " AND pt.Description Like '%Card%' ",
                    // matching any description that contains Card.
                    mod += " AND pt.Description Like '%" + Escape(sc.PaymentType) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.OrderId))
                {
                    mod += " AND odr.OrderId Like '%" + Escape(sc.OrderId) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.Order_Source))
                {
                    mod += " AND odr.Account Like '%" + Escape(sc.Order_Source) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.OrderId2))
                {
                    mod += " AND odr.EbaySalesRecord Like '%" + Escape(sc.OrderId2) + "%' ";
                }
                // Queue and MarketPlaceId use the same greater-than-zero test and compare for
                // exact equality.
                if (sc.Queue > 0)
                {
                    mod += $" AND odr.OrderQueueId ={sc.Queue} ";
                }
                if (sc.MarketPlaceId > 0)
                {
                    mod += $" AND odr.MarketPlaceInd ={sc.MarketPlaceId} ";
                }
                if (sc.WarehouseId > 0)
                {
                    mod += $" AND w.Id ={sc.WarehouseId} ";
                }
                if (!string.IsNullOrEmpty(sc.DangerousGoods))
                {
                    mod += " AND dg.Description Like '%" + Escape(sc.DangerousGoods) + "%' ";
                }

                // A comparison criterion needs a non-None operator and a non-empty value. The
                // value goes through decimal.Parse, so text such as "abc" throws a FormatException
                // that the catch below converts. An operator value not matched by these branches
                // adds nothing. Example: Greater with "10.5" appends " And odr.ShippingCost >
                // 10.5".
                if (sc.Shipping.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.Shipping.Value))
                {
                    if (sc.Shipping.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $" And odr.ShippingCost > {decimal.Parse(sc.Shipping.Value)}";
                    }
                    else if (sc.Shipping.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $" And odr.ShippingCost < {decimal.Parse(sc.Shipping.Value)}";
                    }
                    else if (sc.Shipping.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $" And odr.ShippingCost >= {decimal.Parse(sc.Shipping.Value)}";

                    }
                    else if (sc.Shipping.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $" And odr.ShippingCost <= {decimal.Parse(sc.Shipping.Value)}";
                    }
                    else if (sc.Shipping.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $" And odr.ShippingCost <> {decimal.Parse(sc.Shipping.Value)}";

                    }
                    else if (sc.Shipping.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $" And odr.ShippingCost = {decimal.Parse(sc.Shipping.Value)}";
                    }
                }

                // Age compares the hours between now() and the order's insertDate, as computed by
                // the database's TIMEDIFF and HOUR functions; Greater with "48" keeps orders whose
                // hour value exceeds 48.
                if (sc.Age.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.Age.Value))
                {
                    if (sc.Age.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $" And Hour(TIMEDIFF(now(),odr.insertDate)) > {decimal.Parse(sc.Age.Value)}";

                    }
                    else if (sc.Age.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $" And Hour(TIMEDIFF(now(),odr.insertDate)) < {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $" And Hour(TIMEDIFF(now(),odr.insertDate)) >= {decimal.Parse(sc.Age.Value)}";

                    }
                    else if (sc.Age.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $" And Hour(TIMEDIFF(now(),odr.insertDate)) <= {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $" And Hour(TIMEDIFF(now(),odr.insertDate)) <> {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $" And Hour(TIMEDIFF(now(),odr.insertDate)) = {decimal.Parse(sc.Age.Value)}";
                    }
                }

                // TotalPrice maps its operators onto odr.TotalPaid exactly as ShippingCost does.
                if (sc.TotalPrice.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.TotalPrice.Value))
                {
                    if (sc.TotalPrice.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $" And odr.TotalPaid > {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $" And odr.TotalPaid < {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $" And odr.TotalPaid >= {decimal.Parse(sc.TotalPrice.Value)}";

                    }
                    else if (sc.TotalPrice.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $" And odr.TotalPaid <= {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $" And odr.TotalPaid <> {decimal.Parse(sc.TotalPrice.Value)}";

                    }
                    else if (sc.TotalPrice.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $" And odr.TotalPaid = {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                }
                // The weight group opens " And ( " and closes it only if a term went in. It is
                // entered for a usable WeightStart or for any non-empty WeightEnd value. In the
                // second case, a WeightStart with a non-None operator but an empty value still
                // reaches decimal.Parse and throws.
                if ((sc.WeightStart.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.WeightStart.Value)) || !string.IsNullOrEmpty(sc.WeightEnd.Value))
                {
                    mod += " And ( ";
                    if (sc.WeightStart.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $"  odr.ParcelWeight > {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $"  odr.ParcelWeight < {decimal.Parse(sc.WeightStart.Value)}";

                    }
                    else if (sc.WeightStart.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $"  odr.ParcelWeight >= {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $"  odr.ParcelWeight <= {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $"  odr.ParcelWeight != {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $"  odr.ParcelWeight = {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    // The upper bound applies only when WeightRangeType is Range, and only the
                    // Less and LessEqual operators of WeightEnd add a term.
                    if (sc.WeightRangeType == Models.ShippingEnum.RangeType.Range)
                    {
                        // If no lower bound was written, mod still ends with "( " and the upper
                        // bound needs no AND; otherwise the two are joined. Example: GreaterEqual
                        // 1 and LessEqual 5 give " And (   odr.ParcelWeight >= 1 AND
                        // odr.ParcelWeight <= 5 ) ".
                        string weightJoin = mod.EndsWith("( ") ? "" : " AND";
                        if (sc.WeightEnd.Operator == Models.ShippingEnum.Operators.Less)
                        {
                            mod += $"{weightJoin} odr.ParcelWeight < {decimal.Parse(sc.WeightEnd.Value)}";
                        }
                        else if (sc.WeightEnd.Operator == Models.ShippingEnum.Operators.LessEqual)
                        {
                            mod += $"{weightJoin} odr.ParcelWeight <= {decimal.Parse(sc.WeightEnd.Value)}";
                        }
                    }
                    // When neither bound was added, the empty " And ( " is removed from its last
                    // occurrence to the end, leaving mod as it was before this block; otherwise
                    // the group is closed.
                    if (mod.EndsWith("( "))
                    {
                        mod = mod.Remove(mod.LastIndexOf(" And ( "));
                    }
                    else
                    {
                        mod += " ) ";
                    }
                }
                // Item, product and company text criteria each add a LIKE substring term on their
                // own column, joined with AND.
                if (!string.IsNullOrEmpty(sc.ItemName))
                {
                    mod += " AND oi.ItemName Like '%" + Escape(sc.ItemName) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.ItemDescription))
                {
                    mod += " AND oi.ItemDescription Like '%" + Escape(sc.ItemDescription) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.UPCEAN))
                {
                    mod += " AND pi.UPC_EAN Like '%" + Escape(sc.UPCEAN) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.Location))
                {
                    mod += " AND pi.Location Like '%" + Escape(sc.Location) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.Xref3))
                {
                    mod += " AND pi.Xref3 Like '%" + Escape(sc.Xref3) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.ItemNumber))
                {
                    mod += " AND oi.ItemNumber Like '%" + Escape(sc.ItemNumber) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.DangerousGoods))
                {
                    mod += " AND dg.Description Like '%" + Escape(sc.DangerousGoods) + "%' ";
                }

                // Line-item counts come from a subquery that groups OrderItems by OrderId and
                // keeps orders whose row count meets the comparison. Orders with no OrderItems
                // rows form no group and so never match, even for Less or Equal with 0.
                if (sc.LineItemCount.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.LineItemCount.Value))
                {
                    if (sc.LineItemCount.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $" And odr.Id In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) > {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $" And odr.Id In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) < {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $" And odr.Id In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) >= {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $" And odr.Id In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) <= {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $" And odr.Id In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) <> {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $" And odr.Id In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) = {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                }
                if (!string.IsNullOrEmpty(sc.CompanyName))
                {
                    mod += " AND cmp.CompanyName Like '%" + Escape(sc.CompanyName) + "%' ";
                }

                // Comma-separated SKUs are trimmed, and each becomes one term inside a
                // parenthesized group. MultiSKU decides how the terms combine: Any ORs substring
                // matches, None ANDs exact-name exclusions, and All ANDs subqueries that require
                // an item row with that exact name. Example: "A, B" with Any yields " And (
                // oi.ItemName Like '%A%' Or   oi.ItemName Like '%B%' )".
                if (!string.IsNullOrEmpty(sc.SKU) && sc.SKU.Split(',').Any())
                {
                    mod += " And ( ";
                    // The lambda appends to the captured mod, so each pass builds on the text
                    // added by the passes before it.
                    sc.SKU.Split(',').ToList().ForEach(cn =>
                    {
                        if (sc.MultiSKU == Models.ShippingEnum.Conditions.Any)
                        {
                            mod += "  oi.ItemName Like '%" + Escape(cn.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiSKU == Models.ShippingEnum.Conditions.None)
                        {
                            mod += "  oi.ItemName <> '" + Escape(cn.Trim()) + "' And ";
                        }
                        else if (sc.MultiSKU == Models.ShippingEnum.Conditions.All)
                        {
                            // This subquery uses its own alias oi2, separate from the outer oi,
                            // and only counts item rows whose isDeleted is 0.
                            mod += "  odr.Id In (select oi2.WelnoRexOrderID from OrderItems oi2 where oi2.isDeleted = 0 And oi2.ItemName = '" + Escape(cn.Trim()) + "') And ";
                        }
                    });
                    // Drops the connector left after the last term together with the space before
                    // it: LastIndexOf("Or ") - 1 points at that space, so "x Or " becomes "x". If
                    // the chosen condition added no term, neither suffix matches and the group is
                    // closed with nothing inside.
                    if (mod.EndsWith("Or "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("Or ") - 1);
                    }
                    else if (mod.EndsWith("And "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("And ") - 1);
                    }
                    // Closes the group opened above, whichever condition filled it.
                    mod += " )";
                }
                // Buyer IDs, zips, states, cities and countries follow the SKU list pattern. Only
                // Any (OR of substring matches) and None (AND of exact-value exclusions) add terms
                // for them.
                if (!string.IsNullOrEmpty(sc.EBayBuyerId) &&  sc.EBayBuyerId.Split(',').Any())
                {
                    mod += " And ( ";
                    sc.EBayBuyerId.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiEBayBuyerId == Models.ShippingEnum.Conditions.Any)
                        {
                            mod += "  odr.BuyerUserId Like '%" + Escape(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiEBayBuyerId == Models.ShippingEnum.Conditions.None)
                        {
                            mod += "  odr.BuyerUserId != '" + Escape(c.Trim()) + "' And ";
                        }
                    });
                    // Same trailing-connector removal as the SKU group, applied to the buyer ID
                    // terms.
                    if (mod.EndsWith("Or "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("Or ") - 1);
                    }
                    else if (mod.EndsWith("And "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("And ") - 1);
                    }
                    mod += " )";
                }

                // Buyer name and email are single substring matches, not comma lists.
                if (!string.IsNullOrEmpty(sc.Buyername))
                {
                    mod += " AND odr.BuyerFullName Like '%" + Escape(sc.Buyername) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.Buyeremail))
                {
                    mod += " AND odr.Email Like '%" + Escape(sc.Buyeremail) + "%' ";
                }

                // Zip codes: Any matches each entry as a substring of odr.ZipCode, None requires
                // the zip to differ from every entry.
                if (!string.IsNullOrEmpty(sc.Zip) && sc.Zip.Split(',').Any())
                {
                    mod += " And ( ";
                    sc.Zip.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiZip == Models.ShippingEnum.Conditions.Any)
                        {
                            mod += "  odr.ZipCode Like '%" + Escape(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiZip == Models.ShippingEnum.Conditions.None)
                        {
                            mod += "  odr.ZipCode != '" + Escape(c.Trim()) + "' And ";
                        }
                    });


                    if (mod.EndsWith("Or "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("Or ") - 1);
                    }
                    else if (mod.EndsWith("And "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("And ") - 1);
                    }

                    mod += " )";
                }

                // States are matched against odr.StateShort with the same Any and None rules as
                // zips.
                if (!string.IsNullOrEmpty(sc.State) && sc.State.Split(',').Any())
                {
                    mod += " And ( ";
                    sc.State.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiState == Models.ShippingEnum.Conditions.Any)
                        {
                            mod += "  odr.StateShort Like '%" + Escape(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiState == Models.ShippingEnum.Conditions.None)
                        {
                            mod += "  odr.StateShort != '" + Escape(c.Trim()) + "' And ";
                        }
                    });
                    if (mod.EndsWith("Or "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("Or ") - 1);
                    }
                    else if (mod.EndsWith("And "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("And ") - 1);
                    }
                    mod += " )";
                }

                // Cities are matched against odr.City with the same Any and None rules.
                if (!string.IsNullOrEmpty(sc.City) && sc.City.Split(',').Any())
                {
                    mod += " And ( ";
                    sc.City.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiCity == Models.ShippingEnum.Conditions.Any)
                        {
                            mod += "  odr.City Like '%" + Escape(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiCity == Models.ShippingEnum.Conditions.None)
                        {
                            mod += "  odr.City != '" + Escape(c.Trim()) + "' And ";
                        }
                    });
                    if (mod.EndsWith("Or "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("Or ") - 1);
                    }
                    else if (mod.EndsWith("And "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("And ") - 1);
                    }
                    mod += " )";
                }

                // Countries are matched against odr.CountryShort; None uses <> here, which
                // compares the same way as != in the other lists.
                if (!string.IsNullOrEmpty(sc.Country) && sc.Country.Split(',').Any())
                {
                    mod += " And ( ";
                    sc.Country.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiCountry == Models.ShippingEnum.Conditions.Any)
                        {
                            mod += "  odr.CountryShort Like '%" + Escape(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiCountry == Models.ShippingEnum.Conditions.None)
                        {
                            mod += "  odr.CountryShort <> '" + Escape(c.Trim()) + "' And ";
                        }
                    });
                    if (mod.EndsWith("Or "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("Or ") - 1);
                    }
                    else if (mod.EndsWith("And "))
                    {
                        mod = mod.Remove(mod.LastIndexOf("And ") - 1);
                    }
                    mod += " )";
                }

                // Street and phone are single substring matches on their own columns.
                if (!string.IsNullOrEmpty(sc.AddressStreet))
                {
                    mod += " AND odr.StreetAddress1 Like '%" + Escape(sc.AddressStreet) + "%' ";
                }
                if (!string.IsNullOrEmpty(sc.Phone))
                {
                    mod += " AND odr.Phone Like '%" + Escape(sc.Phone) + "%' ";
                }
                // Zone uses the shared operator mapping against odr.Zone.
                if (sc.Zone.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.Zone.Value))
                {
                    if (sc.Zone.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $" And odr.Zone >  {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $" And odr.Zone < {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $" And odr.Zone >= {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $" And odr.Zone <= {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $" And odr.Zone <> {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $" And odr.Zone = {decimal.Parse(sc.Zone.Value)}";
                    }
                }
                // Available quantity is compared on the scq alias rather than on the order row.
                if (sc.QuantityAvailable.Operator != Models.ShippingEnum.Operators.None && !string.IsNullOrEmpty(sc.QuantityAvailable.Value))
                {
                    if (sc.QuantityAvailable.Operator == Models.ShippingEnum.Operators.Greater)
                    {
                        mod += $" And scq.QtyAvailable > {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == Models.ShippingEnum.Operators.Less)
                    {
                        mod += $" And scq.QtyAvailable < {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == Models.ShippingEnum.Operators.GreaterEqual)
                    {
                        mod += $" And scq.QtyAvailable >= {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == Models.ShippingEnum.Operators.LessEqual)
                    {
                        mod += $" And scq.QtyAvailable <= {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == Models.ShippingEnum.Operators.NotEqual)
                    {
                        mod += $" And scq.QtyAvailable <> {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == Models.ShippingEnum.Operators.Equal)
                    {
                        mod += $" And scq.QtyAvailable = {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                }
                // Notes: a single search text is checked against three note columns with OR.
                if (!string.IsNullOrEmpty(sc.Notes))
                {
                    // The surrounding parentheses keep the ORs from binding to the earlier AND
                    // terms; without them an order matching only one note would pass the other
                    // filters.
                    mod += $" AND (odr.OrderNote  Like '%{Escape(sc.Notes)}%' OR odr.PrivateNote Like '%{Escape(sc.Notes)}%' OR odr.GiftNote Like '%{Escape(sc.Notes)}%') ";
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with full detail and replaced by an ApplicationException
                // with a fixed message. The original exception is not attached as its inner
                // exception, so callers see only that message.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                throw new ApplicationException("Getting Errors while Refund Shipment.");
            }
            // Returns only the fragment text; this method never runs it against the database.
            return mod;
        }
        /// <summary>
        /// Lists every non-deleted filter of a company. A database failure is logged and returns
        /// the empty list created up front, so callers cannot tell a failure from a company with no
        /// filters.
        /// </summary>
        public async Task<List<WelnorexFilters>> GetAll(int CompanyId)
        {
            List<WelnorexFilters> welnorexFilters = new List<WelnorexFilters>(); 
            try
            {
                welnorexFilters = await _context.WelnorexFilters.Where(w => w.CompanyID == CompanyId && w.isDeleted == false).ToListAsync();
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Record does not exist. {Environment.NewLine} CompanyId: {CompanyId} IP Address: {_commSvc.GetIp().Result}");
            }
            return welnorexFilters;
        }

        /// <summary>
        /// Soft-deletes a filter by setting isDeleted and clearing isActive, so the row stays in
        /// the table. The lookup does not check isDeleted, so deleting a filter that is already
        /// deleted finds it again and reports success. The SaveChangesAsync count is not checked.
        /// </summary>
        public async Task<WelnorexFiltersResponse> DeleteFilterById(int Id, int companyId)
        {
            try
            {
                WelnorexFilters sf = await _context.WelnorexFilters.FirstOrDefaultAsync(p => p.Id == Id && p.CompanyID == companyId);
                // Only a row missing for this Id and company reaches the not-found response.
                if (sf == null)
                {
                    _logger.Log(LogLevel.Error, $"Filters does not exist. {Environment.NewLine} RequestId: {Id} IP Address: {_commSvc.GetIp().Result}");
                    return new WelnorexFiltersResponse() { Success = false, ErrorMessage = "Filter does not exist.", ErrorCode = "Fil0000", Message = "" };
                }
                sf.isDeleted = true;
                sf.isActive = false;
                // Update marks the entity as modified, so SaveChangesAsync writes all of its
                // columns, not only the two flags changed here.
                _context.WelnorexFilters.Update(sf);
                await _context.SaveChangesAsync();

                return new WelnorexFiltersResponse() { Success = true, ErrorMessage = "", ErrorCode = "Fil0001", Message = "Filters deleted successfully." };

            }
            catch (Exception ex)
            {
                // Database errors are logged with the request Id and returned with code Fil0000,
                // the same code as the not-found case.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} RequestId: {Id} IP Address: {_commSvc.GetIp().Result}");
                return new WelnorexFiltersResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "Fil0000", Message = "" };
            }
        }
        /// <summary>
        /// Replaces a saved filter's name, criteria JSON and rebuilt WHERE clause, finding it by
        /// the request's Id and CompanyId. Missing or soft-deleted rows return FILTERS_NOT_EXIST.
        /// SetWhereClause runs inside the try here, unlike in AddFiltersInfo, so unparsable numeric
        /// input comes back as a Fil0013 response carrying the ApplicationException message.
        /// </summary>
        public async Task<WelnorexFiltersResponse> UpdateOrderFilter(FilterSearchModel mod)
        {
            try
            {
                WelnorexFilters item = await _context.WelnorexFilters.FirstOrDefaultAsync(p => p.Id == mod.Id && p.CompanyID == mod.CompanyId);
                if (item == null || item.isDeleted)
                {
                    // The whole request is serialized into the log entry to show what was asked
                    // for.
                    _logger.Log(LogLevel.Error, $"Record does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                    return new WelnorexFiltersResponse() { Success = false, ErrorMessage = "Record does not exist.", ErrorCode = "FILTERS_NOT_EXIST", Message = "" };
                }
                item.FilterName = mod.FilterName;
                // The clause is rebuilt from the new criteria rather than patched, so criteria
                // removed in the request drop out of the stored clause.
                item.Whereclause = await SetWhereClause(mod);
                // CompanyID is reassigned from the request, but it equals the stored value because
                // the lookup already matched on it.
                item.CompanyID = mod.CompanyId;
                item.UserID = mod.UserId;
                // The insert fields are also taken from the request, so a request that leaves them
                // unset overwrites the stored values with whatever the model holds.
                item.insertedUserID = mod.insertedUserID;
                item.insertDate = mod.insertDate;
                item.insertedBy = mod.insertedBy;
                item.updatedBy = mod.updatedBy;
                item.updateUserID = mod.updateUserID;
                // updateDate comes from the server clock, not from the request.
                item.updateDate = DateTime.Now;
                // FilterSearch is rewritten from the same model used for Whereclause, keeping the
                // stored JSON and clause in step for later GetFilterByID calls.
                item.FilterSearch = mod.ToNewtonSoftJson();
                _context.WelnorexFilters.Update(item);
                // The count returned by SaveChangesAsync is not checked; success is reported
                // whenever no exception occurs.
                await _context.SaveChangesAsync();

                return new WelnorexFiltersResponse() { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Filter Search Updated successfully: " };

            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(mod)} IP Address: {_commSvc.GetIp().Result}");
                // Any exception, including the ApplicationException from SetWhereClause, is
                // returned under code Fil0013.
                return new WelnorexFiltersResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "Fil0013" };
            }
        }
    }
}
