/*
 * Builds the text of a SQL WHERE clause from the search form's filters, hands it to the
 * SearchOrderHistory stored procedure as one string parameter, and maps each returned row into an
 * OrderSearchResponse. The clause starts with the company restriction, and each later filter is
 * appended only when its field is set. Free-text values go through EscapeSqlLiteral before being
 * placed in quotes, and numeric operator filters parse their value with int.Parse or
 * decimal.Parse. Each row's non-deleted items are loaded through a second ShipmentContext while
 * the procedure's reader is still open. Any exception, from parsing or from the database, becomes
 * an EX_ORDER_SEARCH response.
 */
using System.Data;
using Shipping.Helpers;
using Shipping.Utilities;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using MySqlConnector;
using Microsoft.EntityFrameworkCore;
using CsvHelper.Configuration;
using CsvHelper;
using System.Net.Mail;
using NPOI.HPSF;
using Newtonsoft.Json;
using EasyPost;
using System;
namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {

        /// <summary>
        /// Prepares text for use inside a single-quoted SQL literal by doubling backslashes and
        /// single quotes. For example, a\b'c becomes a\\b''c. A null input returns null, and
        /// appending null to a string adds nothing. The characters % and _ are left as they are, so
        /// inside the LIKE filters below they still act as wildcards.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Every filter adds an AND term, so the filters narrow the result together. A field left
        /// at null, empty, zero or its enum default adds nothing, and a search with no filters set
        /// returns every order row the procedure yields for the company.
        /// </summary>
        public async Task<WelnorexOrderSearchResponse> SearchOrderHistory(SearchHistoryModel sc)
        {
            // Dates at or before this value are treated as unset. The comparisons below are
            // strict, so 1900-01-01 itself never adds a date filter.
            var defaultdate = new DateTime(1900, 01, 01);
            // Rows are collected here. If the procedure returns no rows, the list stays empty and
            // the search still reports success.
            List<OrderSearchResponse> orders = new List<OrderSearchResponse>();
            try
            {
                // The company condition always comes first and is never removed. Every later
                // filter starts with And or AND, so it joins onto this clause.
                string whereClause = $" where odr.CompanyID = {sc.CompanyId} ";
                // When none of the three status flags is set, no status condition is added and
                // orders of every ShipmentStatusID are returned.
                bool IsAnyShipStatusPassed = sc.IsShipStatusNew || sc.IsShipStatusshipped || sc.IsShipStatusCancel;
                if (IsAnyShipStatusPassed)
                {
                    // The connector is appended once here, before the status group chosen below.
                    whereClause += $" And ";

                    // The status flags map to ShipmentStatusID values: New is 0, shipped is 1 and
                    // Cancel is 2.
                    bool isNewShippedCancel = sc.IsShipStatusNew && sc.IsShipStatusshipped && sc.IsShipStatusCancel;

                    // The pair flags are computed separately so the chain below can test them
                    // before the single flags.
                    bool isNewShipped = sc.IsShipStatusNew && sc.IsShipStatusshipped;
                    bool isNewCancel = sc.IsShipStatusNew && sc.IsShipStatusCancel;
                    bool isShippedCancel = sc.IsShipStatusshipped && sc.IsShipStatusCancel;
                    bool isNew = sc.IsShipStatusNew;
                    bool isShipped = sc.IsShipStatusshipped;
                    bool isCancel = sc.IsShipStatusCancel;

                    // The order of tests matters, because a single flag is also true in every
                    // combination that contains it. For example, with New and Cancel set,
                    // isNewShippedCancel and isNewShipped are false and isNewCancel is true, which
                    // gives ( odr.ShipmentStatusID=0 Or odr.ShipmentStatusID=2 ).
                    if (isNewShippedCancel)
                        whereClause += $"( odr.ShipmentStatusID=0 Or odr.ShipmentStatusID=1 Or odr.ShipmentStatusID=2)";
                    else if (isNewShipped)
                        whereClause += $"( odr.ShipmentStatusID=0 Or odr.ShipmentStatusID=1 )";
                    else if (isNewCancel)
                        whereClause += $"( odr.ShipmentStatusID=0 Or odr.ShipmentStatusID=2 )";
                    else if (isShippedCancel)
                        whereClause += $"( odr.ShipmentStatusID=1 Or odr.ShipmentStatusID=2 )";


                    else if (isNew)
                        whereClause += $" odr.ShipmentStatusID=0 ";
                    else if (isShipped)
                        whereClause += $" odr.ShipmentStatusID=1 ";
                    else if (isCancel)
                        whereClause += $" odr.ShipmentStatusID=2";


                }

             
                // An operator filter applies only when both the operator and the value are set. An
                // operator that none of the branches below matches adds nothing. The quantity
                // value goes through int.Parse, so text such as 2.5 or abc throws and the whole
                // search returns EX_ORDER_SEARCH.
                if (sc.ItemQuantity.Operator != default && !string.IsNullOrEmpty(sc.ItemQuantity.Value))
                {
                    if (sc.ItemQuantity.Operator == ShippingEnum.Operators.Greater)
                    {
                        // Greater with value 3 appends And oi.Quantity > 3. The condition is on
                        // oi, the item alias, so it tests individual item rows.
                        whereClause += $" And oi.Quantity > {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $" And oi.Quantity < {int.Parse(sc.ItemQuantity.Value)}";
                    }

                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $" And oi.Quantity >= {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $" And oi.Quantity <= {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $" And oi.Quantity <> {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $" And oi.Quantity = {int.Parse(sc.ItemQuantity.Value)}";
                    }
                   
                   
                }


                // Only the date part is kept, and 00:00:00 is added so the whole start day is
                // included.
                if (sc.PaymentDateFrom != null)
                {
                    if (sc.PaymentDateFrom.Value > defaultdate)
                        whereClause += $" AND odr.PaymentDate >= '{sc.PaymentDateFrom.Value.ToString("yyyy-MM-dd")} 00:00:00'";
                }
                // The end of the range uses 23:59:59, so orders paid at any time on the end day
                // are included.
                if (sc.PaymentDateTo != null)
                {
                    if (sc.PaymentDateTo.Value > defaultdate)
                        whereClause += $" AND odr.PaymentDate <= '{sc.PaymentDateTo.Value.ToString("yyyy-MM-dd")} 23:59:59'";
                }


                // A CarrierId of zero or less means no carrier filter. The number is written
                // straight into the clause.
                if (sc.CarrierId > 0)
                {
                    whereClause += $" AND c.Id ={sc.CarrierId} ";
                }

                // The tracking number is matched as a substring: the escaped text sits between two
                // % wildcards.
                if (!string.IsNullOrEmpty(sc.TrackingNumber))
                {
                    whereClause = whereClause + " AND odr.TrackingNo Like '%" + EscapeSqlLiteral(sc.TrackingNumber) + "%' ";
                }



                // The payment type text is matched as a substring of pt.Description, not against a
                // numeric id.
                if (!string.IsNullOrEmpty(sc.PaymentType))
                {
                    whereClause = whereClause + " AND pt.Description Like '%" + EscapeSqlLiteral(sc.PaymentType) + "%' ";
                }



                // The ship date range works like the payment date range: the From day starts at
                // 00:00:00.
                if (sc.ShipDateFrom != null)
                {
                    if (sc.ShipDateFrom > defaultdate)
                    {
                        whereClause = whereClause + " AND odr.ShipmentDate >= '" + sc.ShipDateFrom?.ToString("yyyy-MM-dd") + " 00:00:00' ";
                    }
                }

                // The To day ends at 23:59:59, so the whole day is included.
                if (sc.ShipDateTo != null)
                {
                    if (sc.ShipDateTo > defaultdate)
                    {
                        whereClause = whereClause + " AND odr.ShipmentDate <= '" + sc.ShipDateTo?.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    }
                }



                // The ship-by range on odr.ShipByDate uses the same day bounds as the other date
                // ranges.
                if (sc.ShipByFrom != null)
                {
                    if (sc.ShipByFrom > defaultdate)
                    {
                        whereClause = whereClause + " AND odr.ShipByDate >= '" + sc.ShipByFrom?.ToString("yyyy-MM-dd") + " 00:00:00' ";
                    }
                }
                // The ship-by upper bound is included up to the last second of its day.
                if (sc.ShipByTo != null)
                {
                    if (sc.ShipByTo > defaultdate)
                    {
                        whereClause = whereClause + " AND odr.ShipByDate <= '" + sc.ShipByTo?.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    }
                }
                // The deliver-by range filters odr.DeliverBy with the same day bounds.
                if (sc.DeliverByFrom != null)
                {
                    if (sc.DeliverByFrom > defaultdate)
                    {
                        whereClause = whereClause + " AND odr.DeliverBy >= '" + sc.DeliverByFrom?.ToString("yyyy-MM-dd") + " 00:00:00' ";
                    }
                }
                // The deliver-by upper bound is included up to the last second of its day.
                if (sc.DeliverByTo != null)
                {
                    if (sc.DeliverByTo > defaultdate)
                    {
                        whereClause = whereClause + " AND odr.DeliverBy <= '" + sc.DeliverByTo?.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    }
                }


                // The order id is matched as a substring, so a search for 12 also finds 312 and
                // 1200.
                if (!string.IsNullOrEmpty(sc.OrderId))
                {
                    whereClause = whereClause + " AND odr.OrderId Like '%" + EscapeSqlLiteral(sc.OrderId) + "%' ";
                }

                // The order source filter is matched against odr.Account.
                if (!string.IsNullOrEmpty(sc.OrderSource))
                {
                    whereClause = whereClause + " AND odr.Account Like '%" + EscapeSqlLiteral(sc.OrderSource) + "%' ";
                }
                // The second order id filter is matched as a substring of odr.EbaySalesRecord.
                if (!string.IsNullOrEmpty(sc.OrderId2))
                {
                    whereClause = whereClause + " AND odr.EbaySalesRecord Like '%" + EscapeSqlLiteral(sc.OrderId2) + "%' ";
                }

                // A queue value of zero or less adds no filter. A positive value must equal
                // odr.OrderQueueId.
                if (sc.Queue > 0)
                {
                    whereClause += $" AND odr.OrderQueueId ={sc.Queue} ";
                }
                // A positive marketplace id is compared with odr.MarketPlaceInd.
                if (sc.MarketPlaceId > 0)
                {
                    whereClause += $" AND odr.MarketPlaceInd ={sc.MarketPlaceId} ";
                }
                // The warehouse filter uses the w alias.
                if (sc.WarehouseId > 0)
                {
                    whereClause += $" AND w.Id ={sc.WarehouseId} ";
                }


                // This filter and the DangerousGoods filter further down both test dg.Description.
                // When both are set, both must match.
                if (!string.IsNullOrEmpty(sc.DangerousGoodsTypes))
                {
                    whereClause = whereClause + " AND dg.Description Like '%" + EscapeSqlLiteral(sc.DangerousGoodsTypes) + "%' ";
                }

                // Shipping is an exact match on odr.ShippingCost, and a value of zero or less adds
                // no filter.
                if (sc.Shipping > 0)
                {
                    whereClause += $" AND odr.ShippingCost ={sc.Shipping} ";
                }



                // Age is measured in hours between the app server's current local time and
                // odr.insertDate, using MySQL HOUR(TIMEDIFF(now, insertDate)). For example, an
                // order inserted 30 hours ago gives TIMEDIFF 30:00:00 and HOUR 30, so Greater with
                // value 24 matches it. The current time is captured again in each branch, but only
                // one branch runs.
                if (sc.Age.Operator != default && !string.IsNullOrEmpty(sc.Age.Value))
                {
                    if (sc.Age.Operator == ShippingEnum.Operators.Greater)
                    {
                        // The timestamp is written as a quoted literal in yyyy-MM-dd HH:mm:ss
                        // form, so the database compares it against its own insertDate values.
                        whereClause += $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) > {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) < {decimal.Parse(sc.Age.Value)}";
                    }

                    else if (sc.Age.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) >= {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) <= {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) <> {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) = {decimal.Parse(sc.Age.Value)}";
                    }

                }


                // The total price filter compares odr.TotalPaid. Its value goes through
                // decimal.Parse, and both the parse and the interpolated output follow the current
                // culture's number format.
                if (sc.TotalPrice.Operator != default && !string.IsNullOrEmpty(sc.TotalPrice.Value))
                {

                    // Each of the six operators maps to one SQL comparison, with NotEqual written
                    // as <>.
                    if (sc.TotalPrice.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause += $" And odr.TotalPaid > {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $" And odr.TotalPaid < {decimal.Parse(sc.TotalPrice.Value)}";
                    }

                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $" And odr.TotalPaid >= {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $" And odr.TotalPaid <= {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $" And odr.TotalPaid <> {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $" And odr.TotalPaid = {decimal.Parse(sc.TotalPrice.Value)}";
                    }



                }


                // && binds tighter than ||, so this block is entered when the start operator and
                // start value are both set, or when the end value is set on its own. With the
                // start operator set but its value empty and an end value given, decimal.Parse("")
                // throws and the search returns EX_ORDER_SEARCH.
                if (sc.WeightStart.Operator != default && !string.IsNullOrEmpty(sc.WeightStart.Value) || (!string.IsNullOrEmpty(sc.WeightEnd.Value)))
                {

                    // The start and end conditions are grouped in parentheses. If neither adds
                    // anything, the group is removed again at the end of this block.
                    whereClause += $" And ( ";
                    // The start condition tests odr.WeightID. Here NotEqual is written as !=,
                    // which MySQL treats the same as <>.
                    if (sc.WeightStart.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause += $"  odr.WeightID > {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $"  odr.WeightID < {decimal.Parse(sc.WeightStart.Value)}";
                    }

                    else if (sc.WeightStart.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $"  odr.WeightID >= {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $"  odr.WeightID <= {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $"  odr.WeightID != {decimal.Parse(sc.WeightStart.Value)}";
                    }
                    else if (sc.WeightStart.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $"  odr.WeightID = {decimal.Parse(sc.WeightStart.Value)}";
                    }


                    // The end bound is used only for the Range type, and only its Less and
                    // LessEqual operators add anything. Any other end operator adds nothing.
                    if (sc.WeightRangeType == ShippingEnum.RangeType.Range)
                    {
                        if (sc.WeightEnd.Operator == ShippingEnum.Operators.Less)
                        {
                            // If the group still ends with "( ", no start condition was written,
                            // so no And is placed before the end condition. For example, Start
                            // Greater 2 with End Less 5 gives And (   odr.WeightID > 2 And
                            // odr.WeightID < 5 ).
                            whereClause += $"{(whereClause.EndsWith("( ") ? "" : " And")} odr.WeightID < {decimal.Parse(sc.WeightEnd.Value)}";
                        }
                        else if (sc.WeightEnd.Operator == ShippingEnum.Operators.LessEqual)
                        {
                            whereClause += $"{(whereClause.EndsWith("( ") ? "" : " And")} odr.WeightID <= {decimal.Parse(sc.WeightEnd.Value)}";
                        }

                    }
                    // When neither part wrote a condition, everything from the last " And ( " to
                    // the end is removed, so no empty parentheses reach the SQL. Otherwise the
                    // group is closed.
                    if (whereClause.EndsWith(" And ( "))
                        whereClause = whereClause.Remove(whereClause.LastIndexOf(" And ( "));
                    else
                        whereClause += $" ) ";
                }







                // The item filters use the oi alias for item rows and the pi alias for product
                // columns such as UPC_EAN, Location and Xref3.
                if (!string.IsNullOrEmpty(sc.ItemName))
                {
                    whereClause = whereClause + " AND oi.ItemName Like '%" + EscapeSqlLiteral(sc.ItemName) + "%' ";
                }

                // The item description is matched as a substring of oi.ItemDescription.
                if (!string.IsNullOrEmpty(sc.ItemDescription))
                {
                    whereClause = whereClause + " AND oi.ItemDescription Like '%" + EscapeSqlLiteral(sc.ItemDescription) + "%' ";
                }

                // The UPC/EAN filter matches a substring of pi.UPC_EAN.
                if (!string.IsNullOrEmpty(sc.UPCEAN))
                {
                    whereClause = whereClause + " AND pi.UPC_EAN Like '%" + EscapeSqlLiteral(sc.UPCEAN) + "%' ";
                }

                // The location filter matches a substring of pi.Location.
                if (!string.IsNullOrEmpty(sc.Location))
                {
                    whereClause = whereClause + " AND pi.Location Like '%" + EscapeSqlLiteral(sc.Location) + "%' ";
                }

                // The Xref3 filter matches a substring of pi.Xref3.
                if (!string.IsNullOrEmpty(sc.Xref3))
                {
                    whereClause = whereClause + " AND pi.Xref3 Like '%" + EscapeSqlLiteral(sc.Xref3) + "%' ";
                }

                // The item number filter matches a substring of oi.ItemNumber.
                if (!string.IsNullOrEmpty(sc.ItemNumber))
                {
                    whereClause = whereClause + " AND oi.ItemNumber Like '%" + EscapeSqlLiteral(sc.ItemNumber) + "%' ";
                }

                // The DangerousGoods filter tests the same dg.Description column as the
                // DangerousGoodsTypes filter above.
                if (!string.IsNullOrEmpty(sc.DangerousGoods))
                {
                    whereClause = whereClause + " AND dg.Description Like '%" + EscapeSqlLiteral(sc.DangerousGoods) + "%' ";
                }


                // The line item count is taken by a subquery that groups every OrderItems row by
                // its OrderId text and applies the HAVING comparison. The outer query then keeps
                // orders whose odr.OrderId is in that set. The subquery has no isDeleted
                // condition, so deleted item rows are counted too.
                if (sc.LineItemCount.Operator != default && !string.IsNullOrEmpty(sc.LineItemCount.Value))
                {
                    if (sc.LineItemCount.Operator == ShippingEnum.Operators.Greater)
                    {
                        // Greater with value 1 keeps orders that have more than one item row.
                        whereClause += $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) > {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) < {decimal.Parse(sc.LineItemCount.Value)})";
                    }

                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) >= {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) <= {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) <> {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) = {decimal.Parse(sc.LineItemCount.Value)})";
                    }

                }

                // The company name filter uses the cmp alias and matches a substring.
                if (!string.IsNullOrEmpty(sc.CompanyName))
                {
                    whereClause = whereClause + " AND cmp.CompanyName Like '%" + EscapeSqlLiteral(sc.CompanyName) + "%' ";
                }

                // Split always returns at least one element, so Any() is true whenever the
                // non-empty check passes. An empty entry, as in A,,B, becomes LIKE '%%' in the
                // default mode and matches any non-null item name.
                if (!string.IsNullOrEmpty(sc.SKU) &&
                       sc.SKU.Split(',').Any())
                {
                    // The SKU values are joined inside one parenthesised group, so the OR mode
                    // cannot combine with the surrounding ANDs.
                    whereClause += $" And ( ";
                    // Each comma-separated value is trimmed and escaped. The mode decides the
                    // joining word: the default mode ORs substring matches on oi.ItemName, None
                    // ANDs exact inequalities, and All ANDs subqueries. In the All mode, the order
                    // must have a non-deleted item with each exact name.
                    sc.SKU.Split(',').ToList().ForEach(cn =>
                    {
                        if (sc.MultiSKU == default)
                            whereClause = whereClause + "  oi.ItemName Like '%" + EscapeSqlLiteral(cn.Trim()) + "%' Or ";
                        else if (sc.MultiSKU == ShippingEnum.Conditions.None)
                            whereClause = whereClause + "  oi.ItemName <> '" + EscapeSqlLiteral(cn.Trim()) + "' And ";
                        else if (sc.MultiSKU == ShippingEnum.Conditions.All)
                            whereClause = whereClause + "  odr.ID In (select oi2.WelnoRexOrderID from OrderItems oi2 where oi2.isDeleted = 0 And oi2.ItemName = '" + EscapeSqlLiteral(cn.Trim()) + "') And ";

                    });

                    // LastIndexOf points at the trailing joiner, and the -1 also removes the space
                    // before it. For example, "  oi.ItemName Like '%A%' Or " becomes "
                    // oi.ItemName Like '%A%'" before the group is closed.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }

                    // The closing parenthesis matches the " And ( " opened for this group.
                    whereClause += " )";

                }

                // Buyer ids work like the SKU list, but only the default mode (an OR of substring
                // matches on odr.BuyerUserId) and None (an AND of exact inequalities) add terms.
                if (!string.IsNullOrEmpty(sc.EBayBuyerId) &&
                       sc.EBayBuyerId.Split(',').Any())
                {
                    // The buyer id terms are grouped in parentheses of their own.
                    whereClause += $" And ( ";
                    // Each buyer id is trimmed and escaped. The trailing Or or And is removed
                    // after the loop.
                    sc.EBayBuyerId.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiEBayBuyerId == default)
                            whereClause = whereClause + "  odr.BuyerUserId Like '%" + EscapeSqlLiteral(c.Trim()) + "%' Or ";
                        else if (sc.MultiEBayBuyerId == ShippingEnum.Conditions.None)
                            whereClause = whereClause + "  odr.BuyerUserId != '" + EscapeSqlLiteral(c.Trim()) + "' And ";

                    });

                    // The trailing joiner is removed together with the space before it, as in the
                    // SKU group.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }

                    // This closes the buyer id group.
                    whereClause += " )";

                }


                // The buyer name is matched as a substring of odr.BuyerFullName.
                if (!string.IsNullOrEmpty(sc.Buyername))
                {
                    whereClause = whereClause + " AND odr.BuyerFullName Like '%" + EscapeSqlLiteral(sc.Buyername) + "%' ";
                }


                // The buyer email is matched as a substring of odr.Email.
                if (!string.IsNullOrEmpty(sc.Buyeremail))
                {
                    whereClause = whereClause + " AND odr.Email Like '%" + EscapeSqlLiteral(sc.Buyeremail) + "%' ";
                }

                // The zip list follows the same pattern: the default mode ORs substring matches on
                // odr.ZipCode, and None ANDs exact inequalities.
                if (!string.IsNullOrEmpty(sc.Zip) &&
                      sc.Zip.Split(',').Any())
                {
                    // The zip terms are grouped in parentheses of their own.
                    whereClause += $" And ( ";
                    // Each zip value is trimmed before escaping, so "A, B" tests A and B without
                    // spaces.
                    sc.Zip.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiZip == default)
                            whereClause = whereClause + "  odr.ZipCode Like '%" + EscapeSqlLiteral(c.Trim()) + "%' Or ";
                        else if (sc.MultiZip == ShippingEnum.Conditions.None)
                            whereClause = whereClause + "  odr.ZipCode != '" + EscapeSqlLiteral(c.Trim()) + "' And ";
                    });


                    // The trailing joiner and the space before it are removed.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }


                    // This closes the zip group.
                    whereClause += " )";

                }

                // The state list filters odr.StateShort with the same default OR and None AND
                // modes.
                if (!string.IsNullOrEmpty(sc.State) &&
                      sc.State.Split(',').Any())
                {
                    // The state terms are grouped in parentheses of their own.
                    whereClause += $" And ( ";
                    // Each state value is trimmed and escaped.
                    sc.State.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiState == default)
                            whereClause = whereClause + "  odr.StateShort Like '%" + EscapeSqlLiteral(c.Trim()) + "%' Or ";
                        else if (sc.MultiState == ShippingEnum.Conditions.None)
                            whereClause = whereClause + "  odr.StateShort != '" + EscapeSqlLiteral(c.Trim()) + "' And ";
                    });


                    // The trailing joiner and the space before it are removed.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }


                    // This closes the state group.
                    whereClause += " )";

                }

                // The city list filters odr.City with the same default OR and None AND modes.
                if (!string.IsNullOrEmpty(sc.City) &&
                 sc.City.Split(',').Any())
                {
                    // The city terms are grouped in parentheses of their own.
                    whereClause += $" And ( ";
                    // Each city value is trimmed and escaped.
                    sc.City.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiCity == default)
                            whereClause = whereClause + "  odr.City Like '%" + EscapeSqlLiteral(c.Trim()) + "%' Or ";
                        else if (sc.MultiCity == ShippingEnum.Conditions.None)
                            whereClause = whereClause + "  odr.City != '" + EscapeSqlLiteral(c.Trim()) + "' And ";
                    });
                    // The trailing joiner and the space before it are removed.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }


                    // This closes the city group.
                    whereClause += " )";

                }

                // The country list filters odr.CountryShort. Its None mode writes <> where the
                // other lists write !=, and MySQL treats both the same.
                if (!string.IsNullOrEmpty(sc.Country) &&
                        sc.Country.Split(',').Any())
                {
                    // The country terms are grouped in parentheses of their own.
                    whereClause += $" And ( ";
                    // Each country value is trimmed and escaped.
                    sc.Country.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiCountry == default)
                            whereClause = whereClause + "  odr.CountryShort Like '%" + EscapeSqlLiteral(c.Trim()) + "%' Or ";
                        else if (sc.MultiCountry == ShippingEnum.Conditions.None)
                            whereClause = whereClause + "  odr.CountryShort <> '" + EscapeSqlLiteral(c.Trim()) + "' And ";
                    });

                    // The trailing joiner and the space before it are removed.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }

                    // This closes the country group.
                    whereClause += " )";

                }


                // The street filter matches only odr.StreetAddress1.
                if (!string.IsNullOrEmpty(sc.Street))
                {
                    whereClause = whereClause + " AND odr.StreetAddress1 Like '%" + EscapeSqlLiteral(sc.Street) + "%' ";
                }

                // The phone filter matches a substring of odr.Phone as stored, so the stored
                // format decides what matches.
                if (!string.IsNullOrEmpty(sc.Phone))
                {
                    whereClause = whereClause + " AND odr.Phone Like '%" + EscapeSqlLiteral(sc.Phone) + "%' ";
                }


                // The zone filter compares odr.Zone with a decimal-parsed value. The same value
                // rules apply as for the other operator filters.
                if (sc.Zone.Operator != default && !string.IsNullOrEmpty(sc.Zone.Value))
                {
                    // Only one of these six operator branches runs for a given operator.
                    if (sc.Zone.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause += $" And odr.Zone >  {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $" And odr.Zone < {decimal.Parse(sc.Zone.Value)}";
                    }

                    else if (sc.Zone.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $" And odr.Zone >= {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $" And odr.Zone <= {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $" And odr.Zone <> {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $" And odr.Zone = {decimal.Parse(sc.Zone.Value)}";
                    }

                }





                // The available quantity filter tests scq.QtyAvailable, which must be an alias the
                // procedure's query defines.
                if (sc.QuantityAvailable.Operator != default && !string.IsNullOrEmpty(sc.QuantityAvailable.Value))
                {
                    // A decimal value is allowed here, unlike ItemQuantity, which uses int.Parse.
                    if (sc.QuantityAvailable.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause += $" And scq.QtyAvailable > {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause += $" And scq.QtyAvailable < {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }

                    else if (sc.QuantityAvailable.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause += $" And scq.QtyAvailable >= {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause += $" And scq.QtyAvailable <= {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause += $" And scq.QtyAvailable <> {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }
                    else if (sc.QuantityAvailable.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause += $" And scq.QtyAvailable = {decimal.Parse(sc.QuantityAvailable.Value)}";
                    }

                }

                // The note is escaped once and reused for all three note columns. The parentheses
                // matter: without them, AND binds tighter than OR, and a match in PrivateNote or
                // GiftNote would bypass the company and all other filters.
                if (!string.IsNullOrEmpty(sc.Notes))
                {
                    var notes = EscapeSqlLiteral(sc.Notes);
                    whereClause += $" AND (odr.OrderNote  Like '%{notes}%' OR odr.PrivateNote Like '%{notes}%' OR odr.GiftNote Like '%{notes}%') ";
                }




                // The whole clause, starting with " where", is sent as the procedure's single
                // string parameter, not as separate typed values.
                MySqlParameter[] @params = {
            new MySqlParameter () { ParameterName = "@prm_whereClause", DbType = DbType.String, Value = whereClause }
            };
                // This separate context is used only for the per-row item queries below, so those
                // queries do not use the connection whose reader is still open.
                var connectionString = AppConstants.ConnectionString;
                var context = new ShipmentContext(connectionString);
                // The connection belongs to _context. The using block disposes it once all rows
                // have been read.
                using (var connection = _context.Database.GetDbConnection())
                {
                    var dbCommand = connection.CreateCommand();
                    // The command calls the SearchOrderHistory stored procedure by name, not a
                    // text query.
                    dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    dbCommand.CommandText = "SearchOrderHistory";
                    dbCommand.Connection = connection;
                    dbCommand.Parameters.AddRange(@params);
                    // Open and ExecuteReader are synchronous, so this async method blocks its
                    // thread while the procedure runs.
                    connection.Open();

                    // The reader stays open across the whole loop, and each row is mapped as soon
                    // as it is read.
                    var reader = dbCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        // Only the four date columns are checked for DBNull. A NULL in a column
                        // passed to Convert.ToInt32 or Convert.ToDecimal throws, and the search
                        // returns EX_ORDER_SEARCH. String columns turn NULL into "" through
                        // ToString. Each row also runs one extra query to load its non-deleted
                        // items by Id.
                        orders.Add(new OrderSearchResponse()
                        {
                            DeliverBy = (reader["DeliverBy"] != DBNull.Value) ? Convert.ToDateTime(reader["DeliverBy"].ToString()) : null,
                            ShipByDate = (reader["ShipByDate"] != DBNull.Value) ? Convert.ToDateTime(reader["ShipByDate"].ToString()) : null,
                            MarketPlaceInd = Convert.ToInt32(reader["MarketplaceInd"]),
                            CompanyID = Convert.ToInt32(reader["CompanyId"].ToString()),
                            EbaySalesRecord = reader["EbaySalesRecord"].ToString(),
                            ShipMethodDescription = reader["ShipMethodDescription"].ToString(),
                            CompanyName = reader["CompanyName"].ToString(),
                            ShipmentDate = (reader["ShipmentDate"] != DBNull.Value) ? Convert.ToDateTime(reader["ShipmentDate"].ToString()) : null,
                            Zone = reader["Zone"].ToString(),
                            ShipCarrier = Convert.ToInt32(reader["ShipCarrier"].ToString()),
                            StreetAddress1 = reader["StreetAddress1"].ToString(),
                            City = reader["City"].ToString(),
                            State = reader["State"].ToString(),
                            ParcelWeight = Convert.ToDecimal(reader["ParcelWeight"]),
                            ZipCode = reader["ZipCode"].ToString(),
                            CountryCode = reader["CountryCode"].ToString(),
                            Carrier = reader["Carrier"].ToString(),
                            Email = reader["Email"].ToString(),
                            TotalPaid = Convert.ToDecimal(reader["TotalPaid"]),
                            InsertedBy = reader["InsertedBy"].ToString(),
                            InsertedUserID = Convert.ToInt32(reader["InsertedUserID"]),
                            ActionId = Convert.ToInt32(reader["ActionId"]),
                            RecipientName = reader["RecipientName"].ToString(),
                            StateDesc = reader["StateDesc"].ToString(),
                            StateShort = reader["StateShort"].ToString(),
                            CountryDesc = reader["CountryDesc"].ToString(),
                            CountryShort = reader["CountryShort"].ToString(),
                            OrderNote = reader["OrderNote"].ToString(),
                            PrivateNote = reader["PrivateNote"].ToString(),
                            GiftNote = reader["GiftNote"].ToString(),
                            WeightID = Convert.ToInt32(reader["WeightID"]),
                            ParcelLength = Convert.ToDecimal(reader["ParcelLength"]),
                            ParcelWidth = Convert.ToDecimal(reader["ParcelWidth"]),
                            ParcelDepth = Convert.ToDecimal(reader["ParcelDepth"]),
                            InsertDate = (reader["InsertDate"] != DBNull.Value) ? Convert.ToDateTime(reader["InsertDate"].ToString()) : null,
                            ShipmentStatus = reader["ShipmentStatus"].ToString(),
                            Currency = reader["Currency"].ToString(),
                            WeightUnit = reader["WeightUnit"].ToString(),
                            DimensionUnit = Convert.ToInt32(reader["DimensionUnit"]),
                            Id = Convert.ToInt32(reader["Id"]),
                            OrderId = reader["OrderId"].ToString(),
                            items = context.OrderItems.Where(w => w.isDeleted == false && w.WelnoRexOrderID == Convert.ToInt32(reader["Id"])).ToList(),
               Order_Source = reader["Order_Source"].ToString(),
                            TrackingNo = reader["TrackingNo"].ToString(),
                            PaymentType = Convert.ToInt32(reader["PaymentType"]),
                            PaymentTypeDesc = reader["PaymentTypeDesc"].ToString(),
                            UserID = Convert.ToInt32(reader["UserID"]),
                            OrderQueue = reader["OrderQueue"].ToString(),
                            Marketplace = reader["Marketplace"].ToString(),
                            ShipmentMethod = Convert.ToInt32(reader["ShipmentMethod"]),
                            ShippingCost = Convert.ToDecimal(reader["ShippingCost"]),

                        });
                    }
                }


                // Success is reported even when the list is empty.
                return new WelnorexOrderSearchResponse()
                {
                    list = orders,
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Order search successfully."
                };


            }
            catch (Exception ex)
            {
                // Any failure, including a parse error, a database error or a mapping error,
                // discards the rows already read and returns only the exception message. Nothing
                // is logged here.
                return new WelnorexOrderSearchResponse()
                {
                    Success = false,
                    ErrorCode = "EX_ORDER_SEARCH",
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }

        }
    }
}
