/*
 * Manages orders in the shipment database context. AddOrder checks a request, then inserts the
 * order and its items inside one transaction. UpdateOrder rewrites an existing order and inserts
 * or updates its items the same way. After each commit, both methods call UpdateQtyToShip once per
 * request item, and that method recomputes a company's stock counters from all stored item
 * quantities. GetOrdersList, getItems and GetOrderByID read active, non-deleted orders and their
 * non-deleted items. AddOrder, UpdateOrder and GetOrderByID log their failures with the caller IP
 * and return them as responses that carry an error code.
 */
using MailKit.Security;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.Extensions.Configuration;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Data;
using Microsoft.Extensions.Logging;
using System;

namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        /// <summary>
        /// Shared context for every method in this class; the transactions, lookups and stock
        /// updates all go through it.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexOrderService> _logger;
        private readonly ICommonService _commSvc;
        /// <summary>
        /// EasyPost client whose key is read from configuration under the EASYPOST_USPS section.
        /// </summary>
        private EasyPost.Client client;
        /// <summary>
        /// EasyPost client whose key is read from the database when the service is constructed.
        /// </summary>
        private EasyPost.Client prodclient;
        private readonly IHttpClientFactory _clientFactory;
        /// <summary>
        /// Holds the key column read in the constructor, which replaces this initial value.
        /// </summary>
        private string GetUSPSPRODKEY = "";
        /// <summary>
        /// Each construction runs a database query for the key. If the query throws, the service
        /// cannot be created.
        /// </summary>
        public WelnorexOrderService(IHttpClientFactory clientFactory, ShipmentContext context, Microsoft.Extensions.Configuration.IConfiguration configuration, ILogger<WelnorexOrderService> logger, ICommonService commSvc)
        {
            // The key for this client comes from application configuration, while the key for the
            // other client comes from the WelnorexConfiguration table a few steps later.
            client = new EasyPost.Client(configuration.GetValue<string>("EASYPOST_USPS:EASYPOST_API_KEY_TEST"));
            _context = context;
            _logger = logger;
            _commSvc = commSvc;

            // SingleOrDefault gives null when no configuration row has ID 1 and throws when more
            // than one does. In the null case, prodclient is built with a null key.
            GetUSPSPRODKEY = _context.WelnorexConfiguration.Where(f => f.ID == 1).Select(s => s.USPSProdKey).SingleOrDefault();
            prodclient = new EasyPost.Client(GetUSPSPRODKEY);
            _clientFactory = clientFactory;
        }
        /// <summary>
        /// Returns ORD001 for an empty item list and ORD002 when the same OrderId already exists
        /// for the company. Otherwise it inserts the order and its items and reports success. Any
        /// exception inside the try is logged and returned as ADD_ORD_EXC with the exception
        /// message, including one raised by a null Items list.
        /// </summary>
        public async Task<WelnoRexOrdersResponse> AddOrder(WelnoRexOrdersRequest Order)
        {
            // The order row and its item rows are written by two separate SaveChanges calls, and
            // the transaction makes them commit together. If an exception escapes before
            // CommitAsync, the transaction is disposed without a commit, so neither insert is
            // kept.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    List<OrderItems> Itemlist = new List<OrderItems>();
                    if (Order.Items.Count < 1)
                    {
                        // Each log entry carries the whole serialized request and the caller IP.
                        // GetIp is awaited synchronously through Result.
                        _logger.Log(LogLevel.Error, $"One Item is required for welnorex order. {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = "One Item is required for welnorex order.", ErrorCode = "ORD001" };
                    }

                    // The duplicate check is scoped by company, so the same OrderId may still be
                    // used under a different CompanyId.
                    bool isOrderID = await _context.WelnoRexOrders.AnyAsync(o => o.OrderId == Order.OrderId && o.CompanyId == Order.CompanyId);

                    if (isOrderID)
                    {
                        _logger.Log(LogLevel.Error, $"Order ID already exist. {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = "Order ID already exist.", ErrorCode = "ORD002" };
                    }

                    // Builds the label text from the item names. A quantity marker is added only
                    // when the quantity is above one, and a space follows every item. For example,
                    // items Mug with quantity 2 and Cap with quantity 1 give "Mug[x2] Cap " with a
                    // trailing space.
                    string genLblSKU = "";
                    foreach (var OBJ in Order.Items)
                    {
                        genLblSKU += OBJ.ItemName;
                        if (OBJ.Quantity > 1)
                        {
                            genLblSKU += "[x" + OBJ.Quantity + "]";
                        }
                        genLblSKU += " ";
                    }

                    // Picks the company's default, non-deleted warehouse. If none exists,
                    // FirstOrDefaultAsync yields 0 for the int Id, so the order is stored with
                    // WarehouseId 0. If several qualify, the first row the database returns is
                    // used.
                    var WarehouseID = await _context.Warehouse.Where(f => f.CompanyId == Order.CompanyId && f.IsDefault == true && f.IsDeleted == false).Select(s=>s.Id).FirstOrDefaultAsync();

                    // A new order starts with status New, shipmentIND false and a ShipmentDate
                    // equal to DateTime.MinValue; UpdateOrder resets the last two fields the same
                    // way. Null Email and Phone values are stored as empty strings.
                    var Addorder = new WelnoRexOrders()
                    {
                        OrderId = Order.OrderId,
                        ShipmentStatus = "New",
                        UserId = Order.UserId,
                        CompanyId = Order.CompanyId,
                        ActionId = Order.ActionId,
                        OrderQueueId = Order.OrderQueueId,
                        OrderDate = DateTime.UtcNow,
                        Account = "manual",
                        StoreId = 5,
                        ShippingAddressToParse = Order.ShippingAddressToParse,
                        OrderNote = Order.OrderNote,
                        PrivateNote = Order.PrivateNote,
                        RecipientName = Order.RecipientName,
                        CompanyName = Order.CompanyName,
                        StreetAddress1 = Order.StreetAddress1,
                        StreetAddress2 = Order.StreetAddress2,
                        City = Order.City,
                        StateCode = Order.StateCode,
                        StateDesc = Order.StateDesc,
                        StateShort = Order.StateShort,
                        ZipCode = Order.ZipCode,
                        CountryCode = Order.CountryCode,
                        CountryDesc = Order.CountryDesc,
                        CountryShort = Order.CountryShort,
                        Email = Order.Email != null ? Order.Email : string.Empty,
                        Phone = Order.Phone != null ? Order.Phone : string.Empty,
                        ShippingCost = Order.ShippingCost,
                        HandlingCost = Order.HandlingCost,
                        TaxCost = Order.TaxCost,
                        DiscountCost = Order.DiscountCost,
                        TotalPaid = Order.TotalPaid,
                        Currency = Order.Currency,
                        labelSKU = genLblSKU,
                        insertedBy = Order.insertedBy,
                        insertedUserID = Order.insertedUserID,
                        insertDate = DateTime.UtcNow,
                        ShipmentDate = Convert.ToDateTime("0001-01-01 00:00:00"),
                        shipmentIND = false,
                        WarehouseId = WarehouseID,
                    };

                    // The order must be saved before the items are built. That save makes the
                    // database assign Addorder.ID, which every item row needs as its
                    // WelnoRexOrderID.
                    await _context.WelnoRexOrders.AddAsync(Addorder);
                    var result =  await _context.SaveChangesAsync();

                    // Each item copies the order's identity fields from the saved entity rather
                    // than from the request, so the foreign key and the stored order agree.
                    foreach (var OBJ in Order.Items)
                    {
                        var Item = new OrderItems();
                        Item.WelnoRexOrderID = Addorder.ID;
                        Item.OrderId = Addorder.OrderId;
                        Item.UserId = Addorder.UserId;
                        Item.CompanyId = Addorder.CompanyId;
                        Item.ItemName = OBJ.ItemName;
                        Item.ItemNumber = OBJ.ItemNumber;
                        Item.ItemDescription = OBJ.ItemDescription;
                        Item.Quantity = OBJ.Quantity;
                        Item.SubTotal = OBJ.SubTotal;
                        //isDeleted
                        Item.isDeleted = false;

                        Itemlist.Add(Item);
                    }

                    // All item rows go in with one SaveChanges call, still inside the open
                    // transaction.
                    await _context.OrderItems.AddRangeAsync(Itemlist);
                    await _context.SaveChangesAsync();

                    // The commit happens first, and the stock recount then runs in its own try. A
                    // recount failure is only logged, and the order is still reported as added.
                    await transaction.CommitAsync();
                    try
                    {
                        // Runs once per request item, so an item name listed twice is simply
                        // recounted twice with the same result.
                        foreach (var b in Order.Items)
                        {
                            await UpdateQtyToShip(Addorder.CompanyId, b.ItemName);
                        }
                    }
                    catch (Exception qtyEx)
                    {
                        _logger.Log(LogLevel.Error, $"Exception: {qtyEx.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                    }
                    return new WelnoRexOrdersResponse() { Success = true, ErrorMessage = "", Message = "Order added successfully.", ErrorCode = "" };

                }
                catch (Exception ex)
                {
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                    // The raw exception message is passed back to the caller as ErrorMessage.
                    return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "ADD_ORD_EXC" };
                }
            }
        }

        /// <summary>
        /// Recomputes the stock counters for one company and SKU from scratch instead of adjusting
        /// them. QtyToShip becomes the total quantity of all non-deleted item rows whose ItemName
        /// equals the SKU, and QtyAvailable becomes QtyOnHand minus that total. Returns false and
        /// changes nothing when no non-deleted stock row matches.
        /// </summary>
        public async Task<bool> UpdateQtyToShip(int CompanyID, string ItemSKU)
        {
            int OrderItemCount = 0;
            // AsTracking makes sure the loaded row is tracked, so the counter changes below are
            // picked up by SaveChangesAsync.
            var Avaliable =  await _context.WelnorexCurrentQuantity.AsTracking().FirstOrDefaultAsync(w => w.CompanyID == CompanyID && w.SKU == ItemSKU && w.IsDeleted == false);
            if (Avaliable != null)
            {
                // The sum covers every order of the company, not just the one just saved, and it
                // runs synchronously.
                OrderItemCount = _context.OrderItems
                    .Where(w => w.CompanyId == CompanyID && w.ItemName == ItemSKU && w.isDeleted == false)
                    .Sum(s => s.Quantity);
                // With QtyOnHand 10 and stored item quantities of 2 and 1 for this SKU, QtyToShip
                // becomes 3 and QtyAvailable becomes 7. QtyAvailable goes negative when the total
                // exceeds QtyOnHand.
                Avaliable.QtyAvailable = Avaliable.QtyOnHand - OrderItemCount;
                Avaliable.QtyToShip = OrderItemCount;
                _context.WelnorexCurrentQuantity.Update(Avaliable);
                await _context.SaveChangesAsync();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up the order by its primary key ID. It returns ORD004 when the order is missing or
        /// deleted, ORD005 when it is inactive, and ORD006 for an empty item list. It then
        /// overwrites the stored order from the request and updates or inserts the items in one
        /// transaction. An exception rolls back the transaction and returns UPDATE_ORD_EXC.
        /// </summary>
        public async Task<WelnoRexOrdersResponse> UpdateOrder(UpdateOrderRequest Order)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    var order = await _context.WelnoRexOrders.FirstOrDefaultAsync(o => o.ID == Order.ID);
                    // The weight preset is fetched before the order checks, but it is only applied
                    // once they pass.
                    var weight = await _context.ShipmentWeightAndUnit.FirstOrDefaultAsync(o => o.ID == Order.WeightID);
                    if (order == null || order.isDeleted == true)
                    {
                        _logger.Log(LogLevel.Error, $"Order does not exist. {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = "Order does not exist.", ErrorCode = "ORD004", Message = "" };
                    }
                    if (order.isActive == false)
                    {
                        _logger.Log(LogLevel.Error, $"Order is not active. {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = "Order is not active.", ErrorCode = "ORD005", Message = "" };
                    }
                    if (Order.Items.Count < 1)
                    {
                        _logger.Log(LogLevel.Error, $"One Item is required for welnorex order. {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = "One Item is required for welnorex order.", ErrorCode = "ORD006" };
                    }

                    // A matching weight preset supplies the weight and unit, and its ID is kept.
                    // Otherwise the request's own weight and unit are used, and WeightID is set to
                    // 0 so that no preset is referenced.
                    if (weight != null)
                    {
                        order.ParcelWeight = weight.ParcelWeight;
                        order.weightUnit = weight.WeightUnit;
                        order.WeightID = Order.WeightID;
                    }
                    else
                    {
                        order.ParcelWeight = Order.ParcelWeight;
                        order.weightUnit = Order.weightUnit;
                        order.WeightID = 0;
                    }
                    order.PackageType = Order.PackageType;
                     // Identity fields, including OrderId and CompanyId, are overwritten from the
                     // request as well. No duplicate OrderId check runs here.
                     order.OrderId = Order.OrderId;
                    order.UserId = Order.UserId;
                    order.CompanyId = Order.CompanyId;
                    order.ActionId = Order.ActionId;
                    order.OrderQueueId = Order.OrderQueueId;
                    // OrderDate is reset to the current UTC time on every update.
                    order.OrderDate = DateTime.UtcNow;
                    // A null status falls back to New. labelSKU keeps its stored value when the
                    // request sends null or an empty string.
                    order.ShipmentStatus = Order.ShipmentStatus == null ? "New" : Order.ShipmentStatus;
                    order.ShipmentMethod = Order.ShipmentMethod;
                    order.dimensionUnit = Order.dimensionUnit;
                    order.labelSKU = Order.labelSKU != null && Order.labelSKU != string.Empty ? Order.labelSKU : order.labelSKU;
                    order.ParcelLength = Order.ParcelLength;
                    order.ParcelDepth = Order.ParcelDepth;
                    order.ParcelWidth = Order.ParcelWidth;
                    order.Insurance = Order.Insurance;
                    order.SignatureRequired = Order.SignatureRequired;
                    order.OrderNote = Order.OrderNote;
                    order.PrivateNote = Order.PrivateNote;
                    order.GiftNote = Order.GiftNote;
                    order.RecipientName = Order.RecipientName;
                    order.CompanyName = Order.CompanyName;
                    order.StreetAddress1 = Order.StreetAddress1;
                    // A null StreetAddress2, Email or Phone is stored as an empty string, in line
                    // with how AddOrder treats Email and Phone.
                    order.StreetAddress2 = Order.StreetAddress2 == null ? string.Empty : Order.StreetAddress2;
                    order.City = Order.City;
                    order.StateCode = Order.StateCode;
                    order.StateDesc = Order.StateDesc;
                    order.StateShort = Order.StateShort;
                    order.ZipCode = Order.ZipCode;
                    order.CountryCode = Order.CountryCode;
                    order.CountryDesc = Order.CountryDesc;
                    order.CountryShort = Order.CountryShort;
                    order.Email = Order.Email == null ? string.Empty : Order.Email;
                    order.Phone = Order.Phone == null ? string.Empty : Order.Phone;
                    order.ShippingCost = Order.ShippingCost;
                    order.HandlingCost = Order.HandlingCost;
                    order.TaxCost = Order.TaxCost;
                    order.DiscountCost = Order.DiscountCost;
                    order.TotalPaid = Order.TotalPaid;
                    order.Currency = Order.Currency;
                    order.updatedBy = Order.updatedBy;
                    order.updateUserID = Order.updateUserID;
                    order.updateDate = DateTime.UtcNow;
                    // Every update clears the shipment state, setting shipmentIND to false and
                    // ShipmentDate back to DateTime.MinValue.
                    order.shipmentIND = false;
                    order.ShipmentDate = Convert.ToDateTime("0001-01-01 00:00:00");
                    // Dimensions count as saved when any one of the three is positive. For
                    // example, length 0, depth 0 and width 5 give true, while three zeros give
                    // false.
                    order.isDimensionSave = Order.ParcelLength > 0 || Order.ParcelDepth > 0 || Order.ParcelWidth > 0 ? true : false;

                    //FedEx
                    if (_context.FedExShipMethod.Any(a => a.CompanyID == Order.CompanyId && a.FedExShipMethodID == Order.ShipmentMethod))
                    {
                        // These carrier options are copied only when the chosen ShipmentMethod
                        // matches a FedExShipMethodID row for the request's company. For any other
                        // method, the stored values are left as they were.
                        order.FedexSignatureReleaseNumber = Order.FedexSignatureReleaseNumber;
                        order.HoldAtLocationIND = Order.HoldAtLocationIND;
                        order.AddressTypeIND = Order.AddressTypeIND;
                        order.SaturdayDeliveryIND = Order.SaturdayDeliveryIND;
                        order.BillingPaymentIND = Order.BillingPaymentIND;
                        order.DutiesTaxesIND = Order.DutiesTaxesIND;
                        order.FedExCODIND = Order.FedExCODIND;
                        order.FedExAmount = Order.FedExAmount;
                        order.FedExCurrency = Order.FedExCurrency;
                        order.FedExCollectionType = Order.FedExCollectionType;
                        order.FedExReferenceIndicator = Order.FedExReferenceIndicator;
                        order.TransporationChargeDetail = Order.TransporationChargeDetail;
                        order.RecipientAccountNumber = Order.RecipientAccountNumber;
                        order.CDRecipientTaxIDType = Order.CDRecipientTaxIDType;
                        order.CDTaxIDNumber = Order.CDTaxIDNumber;
                        order.CDRecipientCustomsID = Order.CDRecipientCustomsID;
                        order.CDCustomsIDNumber = Order.CDCustomsIDNumber;
                        order.CDExportStatement = Order.CDExportStatement;
                        order.CDIntControlledExportDetailType = Order.CDIntControlledExportDetailType;
                        order.CDForeignZoneCode = Order.CDForeignZoneCode;
                        order.CDEntryNumber = Order.CDEntryNumber;
                        order.CDLicenseNumber = Order.CDLicenseNumber;
                        order.CDExpirationDate = Order.CDExpirationDate;
                        order.CDImportRecAccNum = Order.CDImportRecAccNum;
                        order.CDReturnClearanceIND = Order.CDReturnClearanceIND;
                        order.CDReturnOptionsType = Order.CDReturnOptionsType;
                        order.FedExIntBrokerSelectIND = Order.FedExIntBrokerSelectIND;
                        order.FreightClass = Order.FreightClass;
                        order.FreightOptionsNote = Order.FreightOptionsNote;
                        order.CollectTerms = Order.CollectTerms;
                        order.CoverageType = Order.CoverageType;
                        order.PrintedReference = Order.PrintedReference;
                        order.PrintedReferenceNumber = Order.PrintedReferenceNumber;
                        order.GuaranteedDetailType = Order.GuaranteedDetailType;
                        order.GuaranteedDetailDate = Order.GuaranteedDetailDate;
                        order.TotalPalletWeight = Order.TotalPalletWeight;
                        order.HandlingUnits = Order.HandlingUnits;
                        order.ExpressFreightBooking = Order.ExpressFreightBooking;
                        order.DeliveryInstruction = Order.DeliveryInstruction;
                    }

                    // Update marks the whole order row as modified, so every mapped column is
                    // written on save.
                    _context.WelnoRexOrders.Update(order);
                    List<OrderItems> NewItemlist = new List<OrderItems>();
                    List<OrderItems> OldItemlist = new List<OrderItems>();
                    foreach (var OBJ in Order.Items)
                    {
                        var Item = new OrderItems();
                        // An item counts as existing only when its ID is positive and already
                        // belongs to this order. Any other ID falls to the second branch, which
                        // leaves Item.ID unset so the row is added as a new item.
                        if (OBJ.ID > 0 && await _context.OrderItems.AnyAsync(i => i.ID == OBJ.ID && i.WelnoRexOrderID == Order.ID))
                        {
                            // The existing row is replaced with a new instance that carries the
                            // same ID. Because UpdateRange marks every property as modified,
                            // columns not set here are saved with their default values.
                            Item.ID = OBJ.ID;
                            Item.WelnoRexOrderID = Order.ID;
                            Item.OrderId = Order.OrderId;
                            Item.UserId = Order.UserId;
                            Item.CompanyId = Order.CompanyId;
                            Item.EBayLegacyItemId = OBJ.EBayLegacyItemId;
                            Item.ItemName = OBJ.ItemName;
                            Item.ItemNumber = OBJ.ItemNumber;
                            Item.ItemDescription = OBJ.ItemDescription;
                            Item.Quantity = OBJ.Quantity;
                            Item.SubTotal = OBJ.SubTotal;
                            //isDeleted
                            Item.isDeleted = false;

                            OldItemlist.Add(Item);
                        }
                        else
                        {
                            // New items are linked by the order's primary key from the request,
                            // and their identity fields are copied from the request rather than
                            // from the stored order.
                            Item.WelnoRexOrderID = Order.ID;
                            Item.OrderId = Order.OrderId;
                            Item.UserId = Order.UserId;
                            Item.CompanyId = Order.CompanyId;
                            Item.ItemName = OBJ.ItemName;
                            Item.ItemNumber = OBJ.ItemNumber;
                            Item.ItemDescription = OBJ.ItemDescription;
                            Item.Quantity = OBJ.Quantity;
                            Item.SubTotal = OBJ.SubTotal;
                            //isDeleted
                            Item.isDeleted = false;

                            NewItemlist.Add(Item);
                        }
                    }

                    // Stored items that are not in the request are neither updated nor deleted.
                    // Updated and new items are saved together in one SaveChanges call inside the
                    // transaction.
                    _context.OrderItems.UpdateRange(OldItemlist);
                    await _context.OrderItems.AddRangeAsync(NewItemlist);
                    await _context.SaveChangesAsync();

                    // As in AddOrder, the stock recount runs after the commit, and a failure in it
                    // is only logged.
                    await transaction.CommitAsync();
                    try
                    {
                        foreach (var b in Order.Items)
                        {
                            await UpdateQtyToShip(Order.CompanyId, b.ItemName);
                        }
                    }
                    catch (Exception qtyEx)
                    {
                        _logger.Log(LogLevel.Error, $"Exception: {qtyEx.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                    }
                    return new WelnoRexOrdersResponse() { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Order updated successfully." };

                }
                catch (Exception ex)
                {
                    // The explicit rollback discards both the order changes and the item changes.
                    await transaction.RollbackAsync();
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                    return new WelnoRexOrdersResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "UPDATE_ORD_EXC" };
                }
            }
        }
        /// <summary>
        /// Returns the company's active, non-deleted orders, most recently updated first, each
        /// mapped to SelectWelnorexOrders with its non-deleted items attached. No matching orders
        /// gives an empty list. Unlike the other read methods, it does not catch exceptions.
        /// </summary>
        public async Task<List<SelectWelnorexOrders>> GetOrdersList(int CompanyID)
        {
            List<SelectWelnorexOrders> OrderList = new List<SelectWelnorexOrders>();
            // The order rows are read synchronously with ToArray, and then one item query runs per
            // order inside the loop.
            var OrdersList = _context.WelnoRexOrders.OrderByDescending(w => w.updateDate).Where(w => w.CompanyId == CompanyID && w.isActive == true && w.isDeleted == false).ToArray();
            foreach (var result in OrdersList)
            {  
                // Only items with isDeleted false are attached, matched by the order's primary key
                // rather than its OrderId.
                var items = await _context.OrderItems.Where(w => w.WelnoRexOrderID == result.ID && w.isDeleted == false).ToListAsync();
                var SelectOrderList = new SelectWelnorexOrders();
                SelectOrderList.ID = result.ID;
                SelectOrderList.onlineCustomerID = result.OnlineCustomerID;
                SelectOrderList.OrderId = result.OrderId;
                SelectOrderList.SourceStoreId = result.SourceStoreId;
                SelectOrderList.UserID = result.UserId;
                SelectOrderList.CompanyId = result.CompanyId;
                SelectOrderList.ActionId = result.ActionId;
                SelectOrderList.OrderDate = result.OrderDate;
                SelectOrderList.ShipmentMethod = result.ShipmentMethod;
                SelectOrderList.ShipmentStatus = result.ShipmentStatus;
                SelectOrderList.OrderQueueId = result.OrderQueueId;
                SelectOrderList.ShipmentDate = result.ShipmentDate;
                SelectOrderList.Account = result.Account;
                SelectOrderList.ItemAccount = result.ItemAccount;
                SelectOrderList.ShippingAccount = result.ShippingAccount;
                SelectOrderList.StoreId = result.StoreId;
                SelectOrderList.ShippingAddressToParse = result.ShippingAddressToParse;
                SelectOrderList.OrderNote = result.OrderNote;
                SelectOrderList.OrderHasGift = result.OrderHasGift;
                SelectOrderList.PrivateNote = result.PrivateNote;
                SelectOrderList.GiftNote = result.GiftNote;
                SelectOrderList.AutoLoadDefaultWeight = result.AutoLoadDefaultWeight;
                SelectOrderList.ParcelWeight = result.ParcelWeight;
                SelectOrderList.isDimensionSave = result.isDimensionSave;
                SelectOrderList.ParcelLength = result.ParcelLength;
                SelectOrderList.ParcelWidth = result.ParcelWidth;
                SelectOrderList.ParcelDepth = result.ParcelDepth;
                SelectOrderList.Insurance = result.Insurance;
                SelectOrderList.SignatureRequired = result.SignatureRequired;
                SelectOrderList.ScanForm = result.ScanForm;
                SelectOrderList.RecipientName = result.RecipientName;
                SelectOrderList.CompanyName = result.CompanyName;
                SelectOrderList.StreetAddress1 = result.StreetAddress1;
                SelectOrderList.StreetAddress2 = result.StreetAddress2;
                SelectOrderList.City = result.City;
                SelectOrderList.StateCode = result.StateCode;
                SelectOrderList.StateDesc = result.StateDesc;
                SelectOrderList.StateShort = result.StateShort;
                SelectOrderList.ZipCode = result.ZipCode;
                SelectOrderList.CountryCode = result.CountryCode;
                SelectOrderList.CountryDesc = result.CountryDesc;
                SelectOrderList.CountryShort = result.CountryShort;
                // Null Email and Phone values are returned as empty strings instead of null.
                SelectOrderList.Email = result.Email != null ? result.Email : string.Empty;
                SelectOrderList.Phone = result.Phone != null ? result.Phone : string.Empty;
                SelectOrderList.ShippingCost = result.ShippingCost;
                SelectOrderList.HandlingCost = result.HandlingCost;
                SelectOrderList.TaxCost = result.TaxCost;
                SelectOrderList.DiscountCost = result.DiscountCost;
                SelectOrderList.TotalPaid = result.TotalPaid;
                SelectOrderList.TrackingNumber = result.TrackingNumber;
                SelectOrderList.ShipmentId = result.ShipmentID;
                SelectOrderList.Currency = result.Currency;
                SelectOrderList.PackageType = result.PackageType;
                SelectOrderList.labelSKU = result.labelSKU;
                SelectOrderList.items = items;
                SelectOrderList.isAutoGeneratedLabelSku = result.isAutoGeneratedLabelSku;
                SelectOrderList.ActionComment = result.ActionComment;
                SelectOrderList.isWelnoRexOrder = result.isWelnoRexOrder;
                // A null stored weight unit is reported as OZ.
                SelectOrderList.WeightUnit = result.weightUnit == null ? "OZ" : result.weightUnit;
                SelectOrderList.ShipmentmethodName = result.ShipmentmethodName;
                SelectOrderList.insuranceCurrency = result.insuranceCurrency;
                SelectOrderList.insertDate = result.insertDate;
                SelectOrderList.insuranceType = result.insuranceType;
                SelectOrderList.insertedBy = result.insertedBy;
                SelectOrderList.insertedUserID = result.insertedUserID;
                SelectOrderList.isCalledTAMweightAPI = result.isCalledTAMweightAPI;
                SelectOrderList.updateDate = result.updateDate;
                SelectOrderList.updateUserID = result.updateUserID;
                // The response's TotalWeight is filled from the stored ProductWeight, not from
                // ParcelWeight.
                SelectOrderList.TotalWeight = result.ProductWeight;
                SelectOrderList.TrackingDate = result.TrackingDate.HasValue ? result.TrackingDate : null;
                SelectOrderList.TrackingDescription = result.TrackingDescription;
                SelectOrderList.CustomMessage = result.CustomMessage;

                // Carrier option fields are copied for every order, whatever its ShipmentMethod,
                // because UpdateOrder only changes them for matching methods.
                SelectOrderList.FedexSignatureReleaseNumber = result.FedexSignatureReleaseNumber;
                SelectOrderList.HoldAtLocationIND = result.HoldAtLocationIND;
                SelectOrderList.AddressTypeIND = result.AddressTypeIND;
                SelectOrderList.SaturdayDeliveryIND = result.SaturdayDeliveryIND;
                SelectOrderList.BillingPaymentIND = result.BillingPaymentIND;
                SelectOrderList.DutiesTaxesIND = result.DutiesTaxesIND;
                SelectOrderList.FedExCODIND = result.FedExCODIND;
                SelectOrderList.FedExAmount = result.FedExAmount;
                SelectOrderList.FedExCurrency = result.FedExCurrency;
                SelectOrderList.FedExCollectionType = result.FedExCollectionType;
                SelectOrderList.FedExReferenceIndicator = result.FedExReferenceIndicator;
                SelectOrderList.TransporationChargeDetail = result.TransporationChargeDetail;
                SelectOrderList.RecipientAccountNumber = result.RecipientAccountNumber;
                SelectOrderList.CDRecipientTaxIDType = result.CDRecipientTaxIDType;
                SelectOrderList.CDTaxIDNumber = result.CDTaxIDNumber;
                SelectOrderList.CDRecipientCustomsID = result.CDRecipientCustomsID;
                SelectOrderList.CDCustomsIDNumber = result.CDCustomsIDNumber;
                SelectOrderList.CDExportStatement = result.CDExportStatement;
                SelectOrderList.CDIntControlledExportDetailType = result.CDIntControlledExportDetailType;
                SelectOrderList.CDForeignZoneCode = result.CDForeignZoneCode;
                SelectOrderList.CDEntryNumber = result.CDEntryNumber;
                SelectOrderList.CDLicenseNumber = result.CDLicenseNumber;
                SelectOrderList.CDExpirationDate = result.CDExpirationDate;
                SelectOrderList.CDImportRecAccNum = result.CDImportRecAccNum;
                SelectOrderList.CDReturnClearanceIND = result.CDReturnClearanceIND;
                SelectOrderList.CDReturnOptionsType = result.CDReturnOptionsType;
                SelectOrderList.FedExIntBrokerSelectIND = result.FedExIntBrokerSelectIND;
                SelectOrderList.FreightClass = result.FreightClass;
                SelectOrderList.FreightOptionsNote = result.FreightOptionsNote;
                SelectOrderList.CollectTerms = result.CollectTerms;
                SelectOrderList.CoverageType = result.CoverageType;
                SelectOrderList.PrintedReference = result.PrintedReference;
                SelectOrderList.PrintedReferenceNumber = result.PrintedReferenceNumber;
                SelectOrderList.GuaranteedDetailType = result.GuaranteedDetailType;
                SelectOrderList.GuaranteedDetailDate = result.GuaranteedDetailDate;

                SelectOrderList.TotalPalletWeight = result.TotalPalletWeight;
                SelectOrderList.HandlingUnits = result.HandlingUnits;
                SelectOrderList.ExpressFreightBooking = result.ExpressFreightBooking;
                SelectOrderList.DeliveryInstruction = result.DeliveryInstruction;
               
                OrderList.Add(SelectOrderList);
            }
            return OrderList;
        }
        /// <summary>
        /// Synchronously returns an order's non-deleted items by the order's primary key ID
        /// (WelnoRexOrderID), not by its OrderId. An unknown ID yields an empty list.
        /// </summary>
        public List<OrderItems> getItems(int Id)
        {
            List<OrderItems> Items = new List<OrderItems>();
            Items = _context.OrderItems.Where(w => w.isDeleted == false && w.WelnoRexOrderID == Id).ToList();
            return Items;
        }
        /// <summary>
        /// OrderID here is the primary key ID. Inactive or deleted orders are treated as missing
        /// and return ORD008, and exceptions are logged and returned as GET_ORD_ID_EXC.
        /// </summary>
        public async Task<GetOrderResponse> GetOrderByID(int OrderID)
        {
            GetOrderResponse getOrder = new GetOrderResponse();
            try
            {
                getOrder.Order = await _context.WelnoRexOrders.Where(w => w.isActive == true && w.isDeleted == false && w.ID == OrderID).FirstOrDefaultAsync();
                if (getOrder.Order != null)
                {
                    // Items are loaded only after the order is found, and they are filtered by the
                    // same primary key.
                    getOrder.Items = await _context.OrderItems.Where(w => w.isDeleted == false && w.WelnoRexOrderID == OrderID).ToListAsync();
                    // On success the response is rebuilt, so only Success, Order, Items and
                    // Message are set on it.
                    getOrder = new GetOrderResponse() { Success = true, Order = getOrder.Order, Items = getOrder.Items, Message = "Get Order Successfully." };
                }
                else
                {
                    // The not-found response keeps Order null and sets ErrorCode, Success and
                    // Message. ErrorMessage is left unset.
                    _logger.Log(LogLevel.Error, $"Order not exist. {Environment.NewLine} OrderId: {OrderID} IP Address: {_commSvc.GetIp().Result}");
                    getOrder.ErrorCode = "ORD008";
                    getOrder.Success = false;
                    getOrder.Message = "Order not exist.";
                }
                return getOrder;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} OrderId: {Newtonsoft.Json.JsonConvert.SerializeObject(OrderID)} IP Address: {_commSvc.GetIp().Result}");
                return new GetOrderResponse() { Success = false, ErrorMessage = ex.Message, ErrorCode = "GET_ORD_ID_EXC",Message="" };
            }
        }


    }
}
