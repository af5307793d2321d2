/*
 * Creates and dissolves combined orders for a company. AddCombineWelnorexOrder validates the
 * request and creates a new order marked isCombineOrd. It copies the recipient and address of the
 * first listed order into it and saves its items. It then points each listed order's CombineOrdID
 * at the new order's ID, all inside one database transaction, and afterwards updates quantities to
 * ship. SplitCombineOrder reverses this: it finds the combined order by OrderId, clears
 * CombineOrdID on each linked order, gives each an equal integer share of the combined TotalPaid
 * and clears their cached label data, then deletes the combined order and its items. Both methods
 * report failures through response objects carrying error codes instead of throwing.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Newtonsoft.Json.Linq;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Data;

namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        #region Add Combine Welnorex Orders
        /// <summary>
        /// Returns Success false with a code when the item list is empty, when the OrderId is
        /// already used in the company, or when the first ID matches no order of the company. Any
        /// thrown exception rolls back every save made so far and returns ADD_ORD_EXC.
        /// </summary>
        public async Task<WelnoRexOrdersResponse> AddCombineWelnorexOrder(AddCombineOrderRequest Order)
        {
            WelnoRexOrdersResponse Response;
            IDbContextTransaction _transaction = null;
            // The transaction begins before the checks, so the early validation returns leave
            // through the finally block, which disposes it without a commit and before anything is
            // written.
            _transaction = _context.Database.BeginTransaction();
            try
            {
                var orderItems = new List<OrderItems>();

                if (Order.Items.Count < 1)
                {
                    _logger.LogError("One Item is required for welnorex order. " + Environment.NewLine + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(Order) + " IP Address: " + _commSvc.GetIp().Result);
                    Response = new WelnoRexOrdersResponse { Success = false, ErrorMessage = "One Item is required for welnorex combine order.", ErrorCode = "ORDER_ITEM_COUNT_IS_ZERO" };
                    return Response;
                }

                // Uniqueness is scoped per company, so the same OrderId may already exist under
                // another CompanyId.
                var checkIfExist = await _context.WelnoRexOrders.AnyAsync(o => o.OrderId == Order.OrderId && o.CompanyId == Order.CompanyId);

                if (checkIfExist)
                {
                    _logger.LogError("Order ID already exist. " + Environment.NewLine + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(Order) + " IP Address: " + _commSvc.GetIp().Result);
                    Response = new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order ID already exist.", ErrorCode = "ORD002" };
                    return Response;
                }

                // Only the first ID in Order.Ids supplies the recipient, address and contact
                // fields; the other IDs are only linked further down.
                WelnoRexOrders orderDetails = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == Order.Ids[0] && f.CompanyId == Order.CompanyId);
                if (orderDetails == null)
                {
                    _logger.LogError("Order ID Invalid. " + Environment.NewLine + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(Order) + " IP Address: " + _commSvc.GetIp().Result);
                    Response = new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order ID invalid.", ErrorCode = "ORDER_ID_NOT_EXIST" };
                    return Response;
                }

                // Builds the label text from item names, adding a quantity tag only above 1 and a
                // trailing space after each item; items A with quantity 2 and B with quantity 1
                // give "A[x2] B ".
                string labelSKU = "";
                foreach (var item in Order.Items)
                {
                    labelSKU = labelSKU + item.ItemName;
                    if (item.Quantity > 1)
                    {
                        labelSKU = labelSKU + "[x" + item.Quantity + "]";
                    }

                    labelSKU = labelSKU + " ";
                }

                WelnoRexOrders newOrder = new WelnoRexOrders();
                newOrder.OrderId = Order.OrderId;
                // Status, account, notes and all cost fields come from the request or fixed
                // values, while the contact and address fields below are copied from orderDetails.
                newOrder.ShipmentStatus = "New";
                newOrder.UserId = Order.UserId;
                newOrder.CompanyId = Order.CompanyId;
                newOrder.ActionId = 1;
                newOrder.OrderQueueId = Order.OrderQueueId;
                newOrder.OrderDate = DateTime.UtcNow;
                newOrder.Account = "manual";
                newOrder.ShippingAddressToParse = orderDetails.ShippingAddressToParse;
                newOrder.OrderNote = Order.OrderNote;
                newOrder.PrivateNote = Order.PrivateNote;
                newOrder.RecipientName = orderDetails.RecipientName;
                newOrder.CompanyName = orderDetails.CompanyName;
                newOrder.StreetAddress1 = orderDetails.StreetAddress1;
                newOrder.StreetAddress2 = orderDetails.StreetAddress2;
                newOrder.City = orderDetails.City;
                newOrder.StateCode = orderDetails.StateCode;
                newOrder.StateDesc = orderDetails.StateDesc;
                newOrder.StateShort = orderDetails.StateShort;
                newOrder.ZipCode = orderDetails.ZipCode;
                newOrder.CountryCode = orderDetails.CountryCode;
                newOrder.CountryDesc = orderDetails.CountryDesc;
                newOrder.CountryShort = orderDetails.CountryShort;
                newOrder.Email = orderDetails.Email;
                newOrder.Phone = orderDetails.Phone;
                newOrder.ShippingCost = Order.ShippingCost;
                newOrder.HandlingCost = Order.HandlingCost;
                newOrder.TaxCost = Order.TaxCost;
                newOrder.DiscountCost = Order.DiscountCost;
                newOrder.TotalPaid = Order.TotalPaid;
                newOrder.Currency = Order.Currency;
                newOrder.labelSKU = labelSKU;
                newOrder.insertedBy = Order.insertedBy;
                newOrder.insertedUserID = Order.UserId;
                newOrder.insertDate = DateTime.UtcNow;
                // ShipmentDate gets DateTime.MinValue, parsed from text, and shipmentIND starts
                // false.
                newOrder.ShipmentDate = Convert.ToDateTime("0001-01-01 00:00:00");
                newOrder.shipmentIND = false;
                // isCombineOrd true is what SplitCombineOrder checks before it will split;
                // CombineOrdID stays 0 because this order is the one others point to, not a
                // member.
                newOrder.isCombineOrd = true;
                newOrder.CombineOrdID = 0;

                await _context.WelnoRexOrders.AddAsync(newOrder);
                // This is saved before the items are built so the database-generated newOrder.ID
                // is available as their WelnoRexOrderID.
                await _context.SaveChangesAsync();

                foreach (var item in Order.Items)
                {
                    OrderItems orderItem = new OrderItems();

                    // newOrder.ID is set here only because the order was saved above; each item
                    // also copies OrderId, UserId and CompanyId from newOrder.
                    orderItem.WelnoRexOrderID = newOrder.ID;
                    orderItem.OrderId = newOrder.OrderId;
                    orderItem.UserId = newOrder.UserId;
                    orderItem.CompanyId = newOrder.CompanyId;
                    orderItem.ItemName = item.ItemName;
                    orderItem.ItemNumber = item.ItemNumber;
                    orderItem.ItemDescription = item.ItemDescription;
                    orderItem.Quantity = item.Quantity;
                    orderItem.SubTotal = item.SubTotal;
                    orderItem.isDeleted = false;

                    orderItems.Add(orderItem);
                }

                await _context.OrderItems.AddRangeAsync(orderItems);
                await _context.SaveChangesAsync();

                WelnoRexOrders order = new WelnoRexOrders();

                // Each listed order, including the first, is reloaded and its CombineOrdID set to
                // the new order's ID, which is how SplitCombineOrder later finds the members. An
                // ID matching no order of the company is skipped silently, and each update is
                // saved on its own inside the same transaction.
                foreach (var id in Order.Ids)
                {
                    order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == id && f.CompanyId == Order.CompanyId);
                    if (order != null)
                    {
                        order.CombineOrdID = newOrder.ID;
                        _context.WelnoRexOrders.Update(order);
                        await _context.SaveChangesAsync();
                    }
                }

                // Commit the transaction if all my statements succeed
                await _transaction.CommitAsync();



                // This runs only after the commit, so the quantity update works against the
                // committed combined order and items. A failure here is logged; the saved
                // combined order stays.
                try
                {
                    // UpdateQtyToShip runs once per request item, so an item name repeated in the
                    // request is updated more than once.
                    foreach (var item in Order.Items)
                    {
                        // update item qty to ship
                        await UpdateQtyToShip(newOrder.CompanyId, item.ItemName);
                    }
                }
                catch (Exception qtyEx)
                {
                    _logger.LogError("Exception: " + qtyEx.ToString() + " " + Environment.NewLine + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(Order) + " IP Address: " + _commSvc.GetIp().Result);
                }

                // Success is returned even when the quantity update failed, because the combined
                // order is already committed at this point.
                Response = new WelnoRexOrdersResponse { Success = true, ErrorMessage = "", Message = "Combine Order added successfully.", ErrorCode = "" };
                return Response;
            }
            catch (Exception ex)
            {
                //Rollback the transaction if anything goes wrong
                await _transaction.RollbackAsync();
                _logger.LogError("Exception: " + ex.ToString() + " " + Environment.NewLine + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(Order) + " IP Address: " + _commSvc.GetIp().Result);
                Response = new WelnoRexOrdersResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "ADD_ORD_EXC" };
                return Response;
            }
            finally
            {
                // The finally block runs on every path, including the validation returns, so the
                // transaction is released each time.
                _transaction.Dispose();
            }

        }
        #endregion

        #region Split Combine Welnorex Orders
        /// <summary>
        /// Looks up the combined order by OrderId rather than by its numeric ID, and returns SORD02
        /// both when none is found and when the found order is not a combined one.
        /// </summary>
        public async Task<BaseResponse> SplitCombineOrder(CombineOrderRequest req)
        {
            BaseResponse response;
            IDbContextTransaction _transaction = null;
            _transaction = _context.Database.BeginTransaction();
            try
            {
                WelnoRexOrders combinedOrder = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.OrderId == req.OrderId && f.CompanyId == req.companyID);

                if (combinedOrder == null)
                {
                    _logger.LogError("Order Id Invalid" + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(req) + " IP Address: " + _commSvc.GetIp().Result);
                    response = new BaseResponse() { Success = false, ErrorMessage = "Order ID invalid.", ErrorCode = "SORD02" };
                    return response;
                }

                if (!combinedOrder.isCombineOrd)
                {
                    _logger.LogError("Order Id not combine" + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(req) + " IP Address: " + _commSvc.GetIp().Result);
                    response = new BaseResponse() { Success = false, ErrorMessage = "Order ID invalid.", ErrorCode = "SORD02" };
                    return response;
                }

                string orderId = req.OrderId;

                int totalPaid;
                // TotalPaid is turned into text and parsed as an integer; the share below uses
                // integer division, so 100 paid over 3 linked orders gives 33 each and the
                // remainder is dropped.
                Int32.TryParse(combinedOrder.TotalPaid.ToString(), out totalPaid);

                // Members are the orders whose CombineOrdID equals the combined order's ID, as set
                // by AddCombineWelnorexOrder.
                var ccOrders = await _context.WelnoRexOrders.Where(o => o.CombineOrdID == combinedOrder.ID && o.CompanyId == req.companyID).ToListAsync();

                int totalOrders = ccOrders.Count;
                int ordCost = Convert.ToInt32(totalPaid / totalOrders);

                string RetMsg = "";

                foreach (WelnoRexOrders order in ccOrders)
                {
                    //update cc orders CombineCheckOut =0
                    order.CombineOrdID = 0;
                    // Every member gets the same share in place of its own TotalPaid, with
                    // DividedSplitCost set true and isCombineOrd cleared; each member is saved on
                    // its own inside the transaction.
                    order.TotalPaid = ordCost;
                    order.DividedSplitCost = true;
                    order.isCombineOrd = false;
                    _context.WelnoRexOrders.Update(order);
                    await _context.SaveChangesAsync();

                    RetMsg = RetMsg + order.ID.ToString() + " split";

                    JArray ids = new JArray();
                    ids.Add(0);
                    ids.Add(order.ID);
                    // The cache key uses a JSON array of 0 and the child ID with spaces removed.
                    // It must match the format delLabDataWelnoRex expects for the stored label
                    // data.
                    string checkIds = ids.ToString().Replace(" ", "");
                    string ckKey = req.companyID + "-" + req.UserName + "-" + req.OrderId + "-" + checkIds;

                    // The label data is cleared per member with a key built from the request's
                    // company, user name and combined OrderId plus that member's ID array, for
                    // example "[0,12]" for member 12.
                    delLabDataWelnoRex(req.OrderId, req.companyID, req.UserName, ckKey);
                }

                //delete CC order
                WelnoRexOrders combineOrderObj = combinedOrder;
                // The combined order is deleted before its items are queried; the item query below
                // still uses combinedOrder.ID, which stays set on the removed entity.
                _context.Attach(combineOrderObj);
                _context.WelnoRexOrders.Remove(combineOrderObj);
                await _context.SaveChangesAsync();

                //delete CC order items
                var orderItems = await _context.OrderItems.Where(o => o.WelnoRexOrderID == combinedOrder.ID).ToListAsync();
                // Items are matched by WelnoRexOrderID equal to the combined order's ID, so only
                // the items created for the combined order are removed and the members' own items
                // are left as they are.
                _context.OrderItems.RemoveRange(orderItems);
                // This synchronous save still runs inside the transaction, so the items and the
                // combined order are deleted together by the commit below or not at all.
                _context.SaveChanges();

                await _transaction.CommitAsync();
                response = new BaseResponse() { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Combine Order Split Successfully" };
                return response;
            }
            catch (Exception ex)
            {
                //Rollback the transaction if anything goes wrong
                await _transaction.RollbackAsync();
                _logger.LogError("Exception: " + ex.ToString() + " " + Environment.NewLine + " Request: " + Newtonsoft.Json.JsonConvert.SerializeObject(req) + " IP Address: " + _commSvc.GetIp().Result);
                response = new BaseResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "SpltOrdExc" };
                return response;
            }
            finally
            {
                // DisposeAsync releases the transaction on every path; after an early return
                // nothing has been saved yet, so nothing is lost or committed.
                await _transaction.DisposeAsync();
            }
        }
        #endregion
    }
}
