/*
 * Builds a preview of combining several orders and reads order data for other callers.
 * CombineTheOrders loads the requested orders of one company, stops on a missing or already
 * combined order, and compares each later order's address and contact fields with the first order.
 * It then sums their costs and non-deleted items into one response. No changes are saved in the
 * shown code. GetStamp returns one order's postage label URL, and GetWelnorexOrdersByCompanyID
 * lists a company's orders with status and timestamps; all three query the class's _context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    /// <summary>
    /// Provides services related to WelnoRex orders.
    /// </summary>
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        /// <summary>
        /// The first id in req.ids is the base order: its totals seed the sums and its fields are
        /// the reference for comparison. Validation failures come back as responses with Success
        /// false rather than as exceptions. Thrown exceptions are logged and turned into a
        /// COMBINE_ORD_EXC response.
        /// </summary>
        public async Task<CombineOrderResponse> CombineTheOrders(CombineOrderRequest req)
        {
            try {
                // All queries run inside one database transaction, which is disposed when the
                // using block ends on every return path.
                using (var transaction = _context.Database.BeginTransaction())
                {
                    bool isWarningMessage = false;
                    string warningMessage = "";
                    WelnoRexOrders order1 = new WelnoRexOrders();
                    List<WelnoRexOrders> allOrders = new List<WelnoRexOrders>();
                    List<OrderItems> allOrderItems = new List<OrderItems>();
                    List<OrderItems> newItems = new List<OrderItems>();
                    // Holds the prefix of the already-combined error; the OrderId of each combined
                    // order is appended later.
                    string error = "Order(s):";
                    bool isAlreadyCombined = false;
                    bool isCityEqualForAll = true;
                    bool isNameEqualForAll = true;
                    bool isStateEqualForAll = true;
                    bool isAddress1EqualForAll = true;
                    bool isZipEqualForAll = true;
                    bool isEmailEqualForAll = true;
                    bool isPhoneEqualForAll = true;
                    // Shipping and paid totals are nullable to match the order fields they come
                    // from; handling, tax and discount sums are plain decimals.
                    decimal? totalAmountShipping = 0;
                    decimal totalAmountHandling = 0;
                    decimal totalAmountTax = 0;
                    decimal totalAmountDiscount = 0;
                    decimal? totalPaid = 0;
                    // An empty ids array skips all work and returns Success true with zero totals,
                    // no items and no warning. A null array throws at Length and ends in the catch
                    // block.
                    if (req.ids.Length > 0)
                    {
                        // Both the order and its items are matched on company as well as ID, and
                        // items flagged isDeleted are left out.
                        order1 = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.ids[0] && f.CompanyId == req.companyID);
                        allOrderItems = await _context.OrderItems.Where(w => w.WelnoRexOrderID == req.ids[0] && w.CompanyId == req.companyID && w.isDeleted == false).ToListAsync();
                        if (order1 == null)
                        {
                            return new CombineOrderResponse() { Success = false, ErrorCode = "INVALID_ORDER_ID", ErrorMessage = "Order ID is invalid: " + req.ids[0].ToString(), Message = "" };
                        }
                        allOrders.Add(order1);
                        // An already combined order does not return at once; its OrderId is
                        // recorded so the error can list every such order in the request.
                        if (order1.isCombineOrd)
                        {
                            isAlreadyCombined = true;
                            error += " '" + order1.OrderId + "'";
                        }
                        // The totals start from the first order, and the second loop adds the
                        // rest. Example: shipping costs 5, 3 and null give 5 + 3 + 0 = 8.
                        totalAmountShipping = order1.ShippingCost;
                        totalAmountHandling = order1.HandlingCost;
                        totalAmountTax = order1.TaxCost;
                        totalAmountDiscount = order1.DiscountCost;
                        totalPaid = order1.TotalPaid;
                        // Loads the remaining orders in request order, so allOrders[i] lines up
                        // with req.ids[i] in the next loop. The first id that matches no order of
                        // this company ends the call with its id in the message.
                        for (int i = 1; i < req.ids.Length; i++)
                        {
                            var order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == req.ids[i] && f.CompanyId == req.companyID);
                            if (order == null)
                            {
                                return new CombineOrderResponse() { Success = false, ErrorCode = "INVALID_ORDER_ID", ErrorMessage = "Order ID is invalid: " + req.ids[i].ToString(), Message = "" };
                            }
                            if (order.isCombineOrd)
                            {
                                if (isAlreadyCombined)
                                {
                                    // A comma goes in only after an id has already been written.
                                    // Example: if orders A and C are combined and B is not, the
                                    // message is "Order(s): 'A', 'C' are already combined
                                    // order(s)!".
                                    error += ",";
                                }
                                isAlreadyCombined = true;
                                error += " '" + order.OrderId + "'";
                            }
                            allOrders.Add(order);
                        }
                        if (isAlreadyCombined)
                        {
                            error += " are already combined order(s)!";
                            return new CombineOrderResponse()
                            {
                                Success = false,
                                ErrorCode = "INVALID_ORDER_COMBINE_REQUEST",
                                ErrorMessage = error,
                                Message = ""
                            };
                        }
                        // Runs only after every order has passed validation. Each order is
                        // compared with the first order alone, not with each other, and a flag
                        // that turns false stays false.
                        for (int i = 1; i < req.ids.Length; i++)
                        {


                            if (order1.City != allOrders[i].City)
                            {
                                isCityEqualForAll = false;
                            }
                            if (order1.RecipientName != allOrders[i].RecipientName)
                            {
                                isNameEqualForAll = false;
                            }
                            if (order1.StateDesc != allOrders[i].StateDesc)
                            {
                                isStateEqualForAll = false;
                            }
                            if (order1.StreetAddress1 != allOrders[i].StreetAddress1)
                            {
                                isAddress1EqualForAll = false;
                            }
                            if (order1.ZipCode != allOrders[i].ZipCode)
                            {
                                isZipEqualForAll = false;
                            }
                            if (order1.Email != allOrders[i].Email)
                            {
                                isEmailEqualForAll = false;
                            }
                            if (order1.Phone != allOrders[i].Phone)
                            {
                                isPhoneEqualForAll = false;
                            }
                            // A null cost or payment counts as zero, so the sum is non-null once
                            // one more order has been added. With a single id and a null first
                            // ShippingCost, the total stays null.
                            totalAmountShipping = (totalAmountShipping ?? 0) + (allOrders[i].ShippingCost ?? 0);
                            totalAmountHandling += allOrders[i].HandlingCost;
                            totalAmountTax += allOrders[i].TaxCost;
                            totalAmountDiscount += allOrders[i].DiscountCost;
                            totalPaid = (totalPaid ?? 0) + (allOrders[i].TotalPaid ?? 0);
                            // Items of the later orders are fetched here, after validation; the
                            // first order's items were loaded before its null check.
                            var newOrderItem = await _context.OrderItems.Where(w => w.WelnoRexOrderID == req.ids[i] && w.CompanyId == req.companyID && w.isDeleted == false).ToListAsync();
                            allOrderItems.AddRange(newOrderItem);
                        }

                        // A mismatch only adds a warning: the response still reports Success true.
                        if (!isCityEqualForAll || !isNameEqualForAll || !isStateEqualForAll || !isAddress1EqualForAll || !isZipEqualForAll || !isEmailEqualForAll || !isPhoneEqualForAll)
                        {
                            isWarningMessage = true;
                            // Field labels are appended in a fixed order, each followed by a comma
                            // except the phone label, and the fixed closing text comes last.
                            warningMessage = "Copied order has differences with another selected order on: Pin: ";
                            if (!isCityEqualForAll)
                            {
                                warningMessage = warningMessage + " address_city,";
                            }
                            if (!isNameEqualForAll)
                            {
                                warningMessage = warningMessage + " address_name,";
                            }
                            if (!isStateEqualForAll)
                            {
                                warningMessage = warningMessage + " address_state,";
                            }
                            if (!isAddress1EqualForAll)
                            {
                                warningMessage = warningMessage + " address_street,";
                            }
                            if (!isZipEqualForAll)
                            {
                                warningMessage = warningMessage + " address_zip,";
                            }
                            if (!isEmailEqualForAll)
                            {
                                warningMessage = warningMessage + " payer_email,";
                            }
                            if (!isPhoneEqualForAll)
                            {
                                warningMessage = warningMessage + " contact_phone";
                            }
                            warningMessage = warningMessage + " shipping: Queue_id.";
                        }
                        order1 = null;
                    }
                    // Echoes the requested ids with the summed totals and gathered items; the
                    // currency is always "USD".
                    return new CombineOrderResponse()
                    {
                        Success = true,
                        OrderIds = req.ids,
                        ErrorMessage = "",
                        Message = "",
                        ErrorCode = "",
                        isWarningMessage = isWarningMessage,
                        WarningMessage = warningMessage,
                        allItems = allOrderItems,
                        ShippingCost = totalAmountShipping,
                        HandlingCost = totalAmountHandling,
                        TaxCost = totalAmountTax,
                        DiscountCost = totalAmountDiscount,
                        TotalPaid = totalPaid,
                        Currency = "USD"
                    };
                   
                }
            }
            catch (Exception e)
            {
                // The log entry holds the full exception, the requested ids as JSON and the
                // caller's IP from _commSvc.
                _logger.Log(LogLevel.Error, $"Exception: {e.ToString()} {Environment.NewLine} Request Combine Orders IDs: {JsonConvert.SerializeObject(req.ids)} IP Address: {_commSvc.GetIp().Result}");
                return new CombineOrderResponse()
                {
                    Success = false,
                    ErrorMessage = e.Message,
                    ErrorCode = "COMBINE_ORD_EXC"
                };
            }
        }
        /// <summary>
        /// Reads only the postageLabelURL column of the order with this ID. If no order matches,
        /// FirstOrDefault yields null and the response still has Success true with a null labelUrl.
        /// </summary>
        public async Task<BuyShipmentResponse> GetStamp(int id)
        {
            try
            {
                string stamp = _context.WelnoRexOrders.Where(w => w.ID == id).Select(s => s.postageLabelURL).FirstOrDefault();

                return new BuyShipmentResponse() { Success = true, ErrorCode = "", ErrorMessage = "", Message = "", labelUrl = stamp };
            }
            catch (Exception e)
            {
                // Any exception from the query becomes a failure response carrying the exception's
                // message.
                return new BuyShipmentResponse()
                {
                    Success = false,
                    ErrorCode = "EXCEPTION_CHILD_ACCOUNT",
                    ErrorMessage = e.Message,
                    Message = "",
                };
            }

        }


        /// <summary>
        /// Returns every order of the company as SelectWelnorexOrders with status, ID and insert
        /// and update dates. AsNoTracking keeps the loaded rows out of the context's change
        /// tracking.
        /// </summary>
        public async Task<List<SelectWelnorexOrders>> GetWelnorexOrdersByCompanyID(int CompanyID)
        {
            var osWithFilter = _context.WelnoRexOrders.Include(inc => inc.OrderItems)
                .AsNoTracking()
                .Where(w => w.CompanyId == CompanyID)
                .Select(s => new SelectWelnorexOrders
                {
                    StatusDesc = s.ShipmentStatus,
                    ID = s.ID,
                    Created_at = s.insertDate,
                    Updated_at = s.updateDate
                });

            // The query is built lazily above and runs against the database only here.
            return await osWithFilter.ToListAsync();

        }
    }
}
