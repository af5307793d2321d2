/*
 * Builds a MySQL WHERE clause from an OrderSearchCriteria, passes it as the one parameter of the
 * SearchOrders stored procedure, and turns each returned row into an OrderSearchResponse with its
 * non-deleted order items attached. The clause starts with fixed filters for company, shipment
 * status 0 and non-deleted orders. It then appends one AND fragment per criterion that is set, so
 * criteria narrow the result together. Operator-and-value criteria are parsed and written into the
 * text as literals, free-text criteria become escaped substring LIKE tests, and comma lists become
 * parenthesised OR or AND groups. Any exception along the way yields a failure response instead of
 * a partial list.
 */
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Shipping.Helpers;
using Shipping.Utilities;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace Shipping.Services
{
    /// <summary>
    /// Order service
    /// </summary>
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        /// <summary>
        /// AllOrderSearch method help to search order with use of required Ids and required parameters
        /// </summary>
        public async Task<WelnorexOrderSearchResponse> AllOrderSearch(OrderSearchCriteria sc)
        {
            // Filled only inside the try. If anything throws, the rows gathered so far are dropped
            // and only the error response is returned.
            List<OrderSearchResponse> res = new List<OrderSearchResponse>();
            // Every parse, SQL and cast failure below lands in the single catch. This includes a
            // FormatException from int.Parse, decimal.Parse or DateTime.Parse on a malformed
            // criterion value, so one bad input fails the whole search.
            try
            {
                // Base filters for every search: ShipmentStatusId 0, not soft-deleted, and the
                // caller's CompanyId. Each later fragment begins with its own leading space and
                // AND, so fragments can be appended in any order and tokens never run together.
                // The aliases used throughout (odr, oi, pi, cmp, u, c, pt, w) are not defined in
                // this method and must match the names wherever this text is applied.
                string whereClause = $" where odr.ShipmentStatusId = 0 AND odr.IsDeleted = false And odr.CompanyID = {sc.CompanyId}  ";
                // Zero or a negative id means no marketplace filter. A positive id must equal
                // odr.MarketPlaceInd exactly.
                if (sc.MarketPlaceId > 0)
                {
                    whereClause = whereClause + $" AND odr.MarketPlaceInd ={sc.MarketPlaceId} ";
                }
                // Free-text criteria are substring tests. The value is passed through
                // MySqlHelper.EscapeString for quoting and wrapped in % on both sides, so "ab"
                // matches any item number that contains ab anywhere.
                if (!String.IsNullOrEmpty(sc.ItemNumber))
                {
                    whereClause = whereClause + " AND oi.ItemNumber Like '%" + MySqlHelper.EscapeString(sc.ItemNumber) + "%' ";
                }
                // Operator-and-value criteria share one pattern. They are skipped when the
                // operator is None or the value is null or empty; otherwise one comparison is
                // appended for the matching operator, and any operator outside the six handled
                // adds nothing. Here the value goes through int.Parse: Greater with "3" appends
                // oi.Quantity > 3, while "3.5" or "abc" throws and the search returns the
                // EX_ORDER_SEARCH failure.
                if (sc.ItemQuantity.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.ItemQuantity.Value))
                {
                    if (sc.ItemQuantity.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And oi.Quantity > {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And oi.Quantity < {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And oi.Quantity >= {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And oi.Quantity <= {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And oi.Quantity <> {int.Parse(sc.ItemQuantity.Value)}";
                    }
                    else if (sc.ItemQuantity.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And oi.Quantity = {int.Parse(sc.ItemQuantity.Value)}";
                    }
                }
                // Age is the HOUR of TIMEDIFF between the application's current local time,
                // written as a literal, and odr.insertDate, so it counts whole elapsed hours and
                // can exceed 23. The value may be fractional. With Greater and "1.5", an order 1
                // hour 59 minutes old reads 1 and is excluded, while one 2 hours old reads 2 and
                // is included.
                if (sc.Age.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.Age.Value))
                {
                    if (sc.Age.Operator == ShippingEnum.Operators.Greater)
                    {
                        // The clock is the application process's DateTime.Now, formatted to
                        // seconds, not the database server's time. Only one branch runs, so the
                        // clause holds a single "now". TIMEDIFF results are bounded by MySQL's
                        // TIME range, so ages beyond 838 hours all read as 838.
                        whereClause = whereClause + $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) > {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) < {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) >= {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) <= {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) <> {decimal.Parse(sc.Age.Value)}";
                    }
                    else if (sc.Age.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And Hour(TIMEDIFF('{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',odr.insertDate)) = {decimal.Parse(sc.Age.Value)}";
                    }
                }
                // WeightOz is compared against the odr.WeightID column with a decimal-parsed
                // value. For example, LessEqual "16" appends odr.WeightID <= 16.
                if (sc.WeightOz.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.WeightOz.Value))
                {
                    if (sc.WeightOz.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.WeightID > {decimal.Parse(sc.WeightOz.Value)}";
                    }
                    else if (sc.WeightOz.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.WeightID < {decimal.Parse(sc.WeightOz.Value)}";
                    }
                    else if (sc.WeightOz.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.WeightID >= {decimal.Parse(sc.WeightOz.Value)}";
                    }
                    else if (sc.WeightOz.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.WeightID <= {decimal.Parse(sc.WeightOz.Value)}";
                    }
                    else if (sc.WeightOz.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And odr.WeightID <> {decimal.Parse(sc.WeightOz.Value)}";
                    }
                    else if (sc.WeightOz.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And odr.WeightID = {decimal.Parse(sc.WeightOz.Value)}";
                    }
                    // Added whenever a weight filter applies, whatever the operator. Rows with
                    // WeightID 0 or less are therefore excluded even for NotEqual "5" or Less "1".
                    whereClause = whereClause + " And odr.WeightID > 0 ";
                }
                if (sc.PaymentDate.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.PaymentDate.Value))
                {
                    // Only the date part of the parsed value is used below, so any time of day in
                    // the input is dropped. Parsing follows the current culture.
                    var val = DateTime.Parse(sc.PaymentDate.Value);
                    // Bounds are whole-day strings. Greater compares against midnight at the start
                    // of day D, so a payment at noon on D still matches Greater D. Less compares
                    // against 23:59:59 on D, so most of day D matches Less D. Greater and
                    // GreaterEqual thus differ only for a payment at exactly midnight, and Less
                    // and LessEqual only at exactly 23:59:59.
                    if (sc.PaymentDate.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.PaymentDate >'{val.ToString("yyyy-MM-dd")} 00:00:00' ";
                    }
                    else if (sc.PaymentDate.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.PaymentDate < '{val.ToString("yyyy-MM-dd")} 23:59:59' ";
                    }
                    else if (sc.PaymentDate.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.PaymentDate >= '{val.ToString("yyyy-MM-dd")} 00:00:00'";
                    }
                    else if (sc.PaymentDate.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.PaymentDate <= '{val.ToString("yyyy-MM-dd")} 23:59:59'";
                    }
                    else if (sc.PaymentDate.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        // NotEqual and Equal wrap the column in Date(), so only the calendar day
                        // is compared and the time of day is ignored.
                        whereClause = whereClause + $" And Date(odr.PaymentDate) <> '{val.ToString("yyyy-MM-dd")}'";
                    }
                    else if (sc.PaymentDate.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And Date(odr.PaymentDate) = '{val.ToString("yyyy-MM-dd")} '";
                    }
                    // Appended for every PaymentDate operator. It excludes rows whose payment date
                    // is null or not after year 1, so NotEqual D does not return orders that lack
                    // a real payment date.
                    whereClause = whereClause + " And (Date(odr.PaymentDate) > '0001-01-01' And Date(odr.PaymentDate) Is Not Null)";
                }
                // Same whole-day bounds, Date() comparisons and null/year-1 guard as PaymentDate,
                // applied to odr.DeliverBy.
                if (sc.DeliverBy.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.DeliverBy.Value))
                {
                    var val = DateTime.Parse(sc.DeliverBy.Value);
                    if (sc.DeliverBy.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.DeliverBy >'{val.ToString("yyyy-MM-dd")} 00:00:00' ";
                    }
                    else if (sc.DeliverBy.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.DeliverBy < '{val.ToString("yyyy-MM-dd")} 23:59:59' ";
                    }
                    else if (sc.DeliverBy.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.DeliverBy >= '{val.ToString("yyyy-MM-dd")} 00:00:00'";
                    }
                    else if (sc.DeliverBy.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.DeliverBy <= '{val.ToString("yyyy-MM-dd")} 23:59:59'";
                    }
                    else if (sc.DeliverBy.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And Date(odr.DeliverBy) <> '{val.ToString("yyyy-MM-dd")}'";
                    }
                    else if (sc.DeliverBy.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And Date(odr.DeliverBy) = '{val.ToString("yyyy-MM-dd")} '";
                    }
                    whereClause = whereClause + " And (Date(odr.DeliverBy) > '0001-01-01' And Date(odr.DeliverBy) Is Not Null)";
                }
                // Same pattern again, applied to odr.ShipByDate.
                if (sc.ShipBy.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.ShipBy.Value))
                {
                    var val = DateTime.Parse(sc.ShipBy.Value);
                    if (sc.ShipBy.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.ShipByDate >'{val.ToString("yyyy-MM-dd")} 00:00:00' ";
                    }
                    else if (sc.ShipBy.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.ShipByDate < '{val.ToString("yyyy-MM-dd")} 23:59:59' ";
                    }
                    else if (sc.ShipBy.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.ShipByDate >= '{val.ToString("yyyy-MM-dd")} 00:00:00'";
                    }
                    else if (sc.ShipBy.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.ShipByDate <= '{val.ToString("yyyy-MM-dd")} 23:59:59'";
                    }
                    else if (sc.ShipBy.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And Date(odr.ShipByDate) <> '{val.ToString("yyyy-MM-dd")}'";
                    }
                    else if (sc.ShipBy.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And Date(odr.ShipByDate) = '{val.ToString("yyyy-MM-dd")} '";
                    }
                    whereClause = whereClause + " And (Date(odr.ShipByDate) > '0001-01-01' And Date(odr.ShipByDate) Is Not Null)";
                }
                // TotalPrice filters on the odr.TotalPaid column. Unlike the weight and date
                // filters it adds no extra guard, so orders with a zero total can match Less or
                // NotEqual.
                if (sc.TotalPrice.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.TotalPrice.Value))
                {
                    if (sc.TotalPrice.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.TotalPaid > {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.TotalPaid < {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.TotalPaid >= {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.TotalPaid <= {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And odr.TotalPaid <> {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                    else if (sc.TotalPrice.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And odr.TotalPaid = {decimal.Parse(sc.TotalPrice.Value)}";
                    }
                }
                // The subquery groups OrderItems by OrderId and keeps only groups whose row count
                // passes the test; odr.OrderId must then be among them. It has no deleted-item
                // filter, so every OrderItems row counts. An order with no OrderItems rows forms
                // no group, so Equal "0" or Less "1" never matches it. GreaterEqual "2" keeps
                // orders with two or more item rows.
                if (sc.LineItemCount.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.LineItemCount.Value))
                {
                    if (sc.LineItemCount.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) > {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) < {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) >= {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) <= {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) <> {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                    else if (sc.LineItemCount.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And odr.OrderId In (select oi.OrderId from OrderItems oi group by oi.OrderId having count(oi.OrderId) = {decimal.Parse(sc.LineItemCount.Value)})";
                    }
                }
                // Zone uses the same six-operator pattern on odr.Zone, with a decimal-parsed
                // value.
                if (sc.Zone.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.Zone.Value))
                {
                    if (sc.Zone.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.Zone >  {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.Zone < {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.Zone >= {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.Zone <= {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And odr.Zone <> {decimal.Parse(sc.Zone.Value)}";
                    }
                    else if (sc.Zone.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And odr.Zone = {decimal.Parse(sc.Zone.Value)}";
                    }
                }
                // Description, SKU and ItemName filters all use the escaped substring pattern on
                // order item columns.
                if (!String.IsNullOrEmpty(sc.ItemDescription))
                {
                    whereClause = whereClause + " AND oi.ItemDescription Like '%" + MySqlHelper.EscapeString(sc.ItemDescription) + "%' ";
                }
                // SKU tests oi.ItemName, the same column as the ItemName filter below. Giving both
                // requires the item name to contain both substrings.
                if (!String.IsNullOrEmpty(sc.SKU))
                {
                    whereClause = whereClause + " AND oi.ItemName Like '%" + MySqlHelper.EscapeString(sc.SKU) + "%' ";
                }
                // Location, Xref3, UPC/EAN and dangerous-goods filters test columns on the pi
                // alias rather than on the order or item.
                if (!String.IsNullOrEmpty(sc.Location))
                {
                    whereClause = whereClause + " AND pi.Location Like '%" + MySqlHelper.EscapeString(sc.Location) + "%' ";
                }
                if (!String.IsNullOrEmpty(sc.Xref3))
                {
                    whereClause = whereClause + " AND pi.Xref3 Like '%" + MySqlHelper.EscapeString(sc.Xref3) + "%' ";
                }
                // The value is split on commas, and each trimmed entry becomes one term in a
                // parenthesised group. With Like, terms are substring matches joined by Or, so any
                // entry may match. With None, terms are != tests joined by And, so the city must
                // differ from every entry. Any other condition adds no term. An empty entry, as in
                // "a,,b", becomes Like '%%' or != ''.
                if (!String.IsNullOrEmpty(sc.City) && sc.City.Split(',').Any())
                {
                    whereClause = whereClause + " And ( ";
                    // The lambda reassigns the captured whereClause, so each entry appends to the
                    // same growing string in list order.
                    sc.City.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiCity == ShippingEnum.Conditions.Like)
                        {
                            whereClause = whereClause + "  odr.City Like '%" + MySqlHelper.EscapeString(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiCity == ShippingEnum.Conditions.None)
                        {
                            // None mode excludes exact matches only. A city that merely contains
                            // an entry as a substring still passes.
                            whereClause = whereClause + "  odr.City != '" + MySqlHelper.EscapeString(c.Trim()) + "' And ";
                        }
                    });
                    // Every term carries a trailing joiner, so the last one is cut off. Remove
                    // starts one character before the last "Or " and drops " Or " together with
                    // its leading space. For "A, B" in Like mode, the group ends with ...'%B%' Or
                    // , the trim leaves ...'%B%', and " )" closes it.
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }
                    whereClause = whereClause + " )";
                }
                // Same list handling for states, tested against odr.StateShort.
                if (!String.IsNullOrEmpty(sc.State) && sc.State.Split(',').Any())
                {
                    whereClause = whereClause + " And ( ";
                    sc.State.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiState == ShippingEnum.Conditions.Like)
                        {
                            whereClause = whereClause + "  odr.StateShort Like '%" + MySqlHelper.EscapeString(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiState == ShippingEnum.Conditions.None)
                        {
                            whereClause = whereClause + "  odr.StateShort != '" + MySqlHelper.EscapeString(c.Trim()) + "' And ";
                        }
                    });
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }
                    whereClause = whereClause + " )";
                }
                // Same list handling for zip codes against odr.ZipCode. In Like mode an entry of
                // "902" matches any zip that contains 902.
                if (!String.IsNullOrEmpty(sc.Zip) && sc.Zip.Split(',').Any())
                {
                    whereClause = whereClause + " And ( ";
                    sc.Zip.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiZip == ShippingEnum.Conditions.Like)
                        {
                            whereClause = whereClause + "  odr.ZipCode Like '%" + MySqlHelper.EscapeString(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiZip == ShippingEnum.Conditions.None)
                        {
                            whereClause = whereClause + "  odr.ZipCode != '" + MySqlHelper.EscapeString(c.Trim()) + "' And ";
                        }
                    });
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }
                    whereClause = whereClause + " )";
                }
                if (!String.IsNullOrEmpty(sc.UPCEAN))
                {
                    whereClause = whereClause + " AND pi.UPC_EAN Like '%" + MySqlHelper.EscapeString(sc.UPCEAN) + "%' ";
                }
                if (!String.IsNullOrEmpty(sc.DangerousGoods))
                {
                    whereClause = whereClause + " AND pi.DGTypeCode Like '%" + MySqlHelper.EscapeString(sc.DangerousGoods) + "%' ";
                }
                if (!String.IsNullOrEmpty(sc.ItemName))
                {
                    whereClause = whereClause + " AND oi.ItemName Like '%" + MySqlHelper.EscapeString(sc.ItemName) + "%' ";
                }
                if (!String.IsNullOrEmpty(sc.Email))
                {
                    whereClause = whereClause + " AND odr.Email Like '%" + MySqlHelper.EscapeString(sc.Email) + "%' ";
                }
                // CompanyName is a substring test on the cmp alias's CompanyName column, separate
                // from the numeric CompanyId in the base filters.
                if (!String.IsNullOrEmpty(sc.CompanyName))
                {
                    whereClause = whereClause + " AND cmp.CompanyName Like '%" + MySqlHelper.EscapeString(sc.CompanyName) + "%' ";
                }
                if (!String.IsNullOrEmpty(sc.StreetAddress1))
                {
                    whereClause = whereClause + " AND odr.StreetAddress1 Like '%" + MySqlHelper.EscapeString(sc.StreetAddress1) + "%' ";
                }
                // Same list handling for countries against odr.CountryShort. None mode writes <>
                // instead of !=, which MySQL treats the same.
                if (!String.IsNullOrEmpty(sc.Country) && sc.Country.Split(',').Any())
                {
                    whereClause = whereClause + " And ( ";
                    sc.Country.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiCountry == ShippingEnum.Conditions.Like)
                        {
                            whereClause = whereClause + "  odr.CountryShort Like '%" + MySqlHelper.EscapeString(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiCountry == ShippingEnum.Conditions.None)
                        {
                            whereClause = whereClause + "  odr.CountryShort <> '" + MySqlHelper.EscapeString(c.Trim()) + "' And ";
                        }
                    });
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }
                    whereClause = whereClause + " )";
                }
                if (!String.IsNullOrEmpty(sc.Phone))
                {
                    whereClause = whereClause + " AND odr.Phone Like '%" + MySqlHelper.EscapeString(sc.Phone) + "%' ";
                }
                // OrderId2 is matched against odr.EbaySalesRecord, not against an id column.
                if (!String.IsNullOrEmpty(sc.OrderId2))
                {
                    whereClause = whereClause + " AND odr.EbaySalesRecord Like '%" + MySqlHelper.EscapeString(sc.OrderId2) + "%' ";
                }
                // OrderId is a substring test too, so "12" matches both 112 and 1203.
                if (!String.IsNullOrEmpty(sc.OrderId))
                {
                    whereClause = whereClause + " AND odr.OrderId Like '%" + MySqlHelper.EscapeString(sc.OrderId) + "%' ";
                }
                // Name is tested only against u.FirstName.
                if (!String.IsNullOrEmpty(sc.Name))
                {
                    whereClause = whereClause + " AND u.FirstName Like '%" + MySqlHelper.EscapeString(sc.Name) + "%' ";
                }
                // Shipment method, carrier and warehouse filters are exact integer matches applied
                // only for positive ids. A value of 0 means no filter.
                if (sc.ShipmentMethod > 0)
                {
                    whereClause = whereClause + $" AND odr.ShipmentMethod ={sc.ShipmentMethod} ";
                }
                // The carrier id is compared with c.Id, not with the order's ShipCarrier column
                // read back below.
                if (sc.CarrierId > 0)
                {
                    whereClause = whereClause + $" AND c.Id ={sc.CarrierId} ";
                }
                // PaymentType here is text matched against pt.Description, while the result row's
                // PaymentType is read as an integer.
                if (!String.IsNullOrEmpty(sc.PaymentType))
                {
                    whereClause = whereClause + " AND pt.Description Like '%" + MySqlHelper.EscapeString(sc.PaymentType) + "%' ";
                }
                // Shipping price compares odr.ShippingCost with a decimal-parsed value under the
                // same six-operator pattern.
                if (sc.ShippingPrice.Operator != ShippingEnum.Operators.None && !String.IsNullOrEmpty(sc.ShippingPrice.Value))
                {
                    if (sc.ShippingPrice.Operator == ShippingEnum.Operators.Greater)
                    {
                        whereClause = whereClause + $" And odr.ShippingCost > {decimal.Parse(sc.ShippingPrice.Value)} ";
                    }
                    else if (sc.ShippingPrice.Operator == ShippingEnum.Operators.Less)
                    {
                        whereClause = whereClause + $" And odr.ShippingCost < {decimal.Parse(sc.ShippingPrice.Value)}";
                    }
                    else if (sc.ShippingPrice.Operator == ShippingEnum.Operators.GreaterEqual)
                    {
                        whereClause = whereClause + $" And odr.ShippingCost >= {decimal.Parse(sc.ShippingPrice.Value)}";
                    }
                    else if (sc.ShippingPrice.Operator == ShippingEnum.Operators.LessEqual)
                    {
                        whereClause = whereClause + $" And odr.ShippingCost <= {decimal.Parse(sc.ShippingPrice.Value)}";
                    }
                    else if (sc.ShippingPrice.Operator == ShippingEnum.Operators.NotEqual)
                    {
                        whereClause = whereClause + $" And odr.ShippingCost <> {decimal.Parse(sc.ShippingPrice.Value)}";
                    }
                    else if (sc.ShippingPrice.Operator == ShippingEnum.Operators.Equal)
                    {
                        whereClause = whereClause + $" And odr.ShippingCost = {decimal.Parse(sc.ShippingPrice.Value)}";
                    }
                }
                // Order_Source is matched against odr.Account.
                if (!String.IsNullOrEmpty(sc.Order_Source))
                {
                    whereClause = whereClause + " AND odr.Account Like '%" + MySqlHelper.EscapeString(sc.Order_Source) + "%' ";
                }
                // Matches if the escaped text occurs in any one of the three note columns. The OR
                // group is parenthesised so it does not loosen the surrounding AND conditions.
                if (!String.IsNullOrEmpty(sc.Notes))
                {
                    whereClause = whereClause + $" AND (odr.OrderNote  Like '%{MySqlHelper.EscapeString(sc.Notes)}%' OR odr.PrivateNote Like '%{MySqlHelper.EscapeString(sc.Notes)}%' OR odr.GiftNote Like '%{MySqlHelper.EscapeString(sc.Notes)}%') ";
                }
                if (sc.WarehouseId > 0)
                {
                    whereClause = whereClause + $" AND w.Id ={sc.WarehouseId} ";
                }
                // Buyer id list against odr.BuyerUserId, with the same Like/None terms and
                // trailing-joiner trim as the city list.
                if (!String.IsNullOrEmpty(sc.EBayBuyerId) && sc.EBayBuyerId.Split(',').Any())
                {
                    whereClause = whereClause + " And ( ";
                    sc.EBayBuyerId.Split(',').ToList().ForEach(c =>
                    {
                        if (sc.MultiEBayBuyerId == ShippingEnum.Conditions.Like)
                        {
                            whereClause = whereClause + "  odr.BuyerUserId Like '%" + MySqlHelper.EscapeString(c.Trim()) + "%' Or ";
                        }
                        else if (sc.MultiEBayBuyerId == ShippingEnum.Conditions.None)
                        {
                            whereClause = whereClause + "  odr.BuyerUserId != '" + MySqlHelper.EscapeString(c.Trim()) + "' And ";
                        }
                    });
                    if (whereClause.EndsWith("Or "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("Or ") - 1);
                    }
                    else if (whereClause.EndsWith("And "))
                    {
                        whereClause = whereClause.Remove(whereClause.LastIndexOf("And ") - 1);
                    }
                    whereClause = whereClause + " )";
                }
                // The finished clause goes to the stored procedure as a single string parameter.
                // None of the criterion values are sent as separate parameters; they are already
                // embedded in the text as literals.
                var parms = new[]
                {
                    new MySqlParameter
                    {
                        ParameterName = "@prm_whereClause",
                        DbType = DbType.String,
                        Value = whereClause
                    }
                };
                // A second context, built from the application connection string, serves the
                // per-row item lookups. _context's connection is occupied by the open reader for
                // the whole loop and cannot run another command at the same time.
                var _scConstr = AppConstants.ConnectionString;
                var _pshipContext = new ShipmentContext(_scConstr);
                // The connection taken from _context is opened below and closed when this using
                // block ends.
                using (var cmd = _context.Database.GetDbConnection())
                {
                    // The command is configured as a stored procedure call, so CommandText holds
                    // only the procedure name, and its one parameter carries the clause.
                    var command = cmd.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "SearchOrders";
                    command.Connection = cmd;
                    command.Parameters.AddRange(parms);
                    cmd.Open();
                    // Rows stream one at a time. Each iteration builds one response object and,
                    // through items, runs one more database query.
                    DbDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Nullable dates, BuyerFullName, BuyerUserId and SellerId check for DBNull
                        // first, giving null or 0. Fields read with ToString turn a null column
                        // into an empty string. Any other Convert.ToInt32 or Convert.ToDecimal on
                        // a null column throws (CompanyId via an empty string) and fails the whole
                        // search. items loads the non-deleted OrderItems whose WelnoRexOrderID
                        // equals the row's Id.
                        res.Add(new OrderSearchResponse
                        {
                            Order_Source = reader["Order_Source"].ToString(),
                            DangoursGoods = reader["DangoursGoods"].ToString(),
                            CompanyID = Convert.ToInt32(reader["CompanyId"].ToString()),
                            UserName = reader["UserName"].ToString(),
                            ShipMethodDescription = reader["ShipMethodDescription"].ToString(),
                            CompanyName = reader["CompanyName"].ToString(),
                            ShipmentDate = (reader["ShipmentDate"] != DBNull.Value) ? Convert.ToDateTime(reader["ShipmentDate"].ToString()) : (DateTime?)null,
                            Zone = reader["Zone"].ToString(),
                            ShipCarrier = Convert.ToInt32(reader["ShipCarrier"]),
                            StreetAddress1 = reader["StreetAddress1"].ToString(),
                            City = reader["City"].ToString(),
                            State = reader["State"].ToString(),
                            ParcelWeight = Convert.ToDecimal(reader["ParcelWeight"]),
                            ZipCode = reader["ZipCode"].ToString(),
                            CountryCode = reader["CountryCode"].ToString(),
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
                            ShippingCost = Convert.ToDecimal(reader["ShippingCost"]),
                            ParcelLength = Convert.ToDecimal(reader["ParcelLength"]),
                            ParcelWidth = Convert.ToDecimal(reader["ParcelWidth"]),
                            ParcelDepth = Convert.ToDecimal(reader["ParcelDepth"]),
                            InsertDate = (reader["InsertDate"] != DBNull.Value) ? Convert.ToDateTime(reader["InsertDate"].ToString()) : (DateTime?)null,
                            PaymentDate = (reader["PaymentDate"] != DBNull.Value) ? Convert.ToDateTime(reader["PaymentDate"].ToString()) : (DateTime?)null,
                            DeliverBy = (reader["DeliverBy"] != DBNull.Value) ? Convert.ToDateTime(reader["DeliverBy"].ToString()) : (DateTime?)null,
                            ShipmentStatus = reader["ShipmentStatus"].ToString(),
                            Currency = reader["Currency"].ToString(),
                            WeightUnit = reader["WeightUnit"].ToString(),
                            DimensionUnit = Convert.ToInt32(reader["DimensionUnit"]),
                            BuyerFullName = (reader["BuyerFullName"] == DBNull.Value) ? null : reader["BuyerFullName"].ToString(),
                            BuyerUserId = (reader["BuyerUserId"] == DBNull.Value) ? null : reader["BuyerUserId"].ToString(),
                            SellerId = (reader["SellerId"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["SellerId"]),
                            Id = Convert.ToInt32(reader["Id"]),
                            OrderId = reader["OrderId"].ToString(),
                            ShipmentStatusId = Convert.ToInt32(reader["ShipmentStatusId"]),
                            ShipmentMethod = Convert.ToInt32(reader["ShipmentMethod"]),
                            EbaySalesRecord = reader["EbaySalesRecord"].ToString(),
                            PaymentType = Convert.ToInt32(reader["PaymentType"]),
                            items = _pshipContext.OrderItems.Where(w => w.isDeleted == false && w.WelnoRexOrderID == Convert.ToInt32(reader["Id"])).ToList()
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Error path: Success is false, ErrorCode is EX_ORDER_SEARCH and ErrorMessage
                // carries the exception message; list is left unset.
                return new WelnorexOrderSearchResponse { Success = false, ErrorCode = "EX_ORDER_SEARCH", ErrorMessage = ex.Message, Message = "" };
            }
            // Reached only when every row mapped without error. An empty result still counts as
            // success, with an empty list.
            return new WelnorexOrderSearchResponse
            {
                list = res,
                Success = true,
                ErrorMessage = "",
                ErrorCode = "",
                Message = "Order search successfully."
            };
        }
    }
}
