using Shipping.Interfaces;
using Microsoft.EntityFrameworkCore;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using EasyPost;
using System.Security.Policy;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.DataContracts;
using System;
using EasyPost.Models.API;
using System.Security.Cryptography;
using System.Linq;
using System.Reflection.Metadata;
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Primitives;

namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        public async Task<WelnoRexOrdersResponse> EditOrderDimensions(OrderDimensionsRequest dimensions)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    var order = await _context.WelnoRexOrders.FirstOrDefaultAsync(o => o.ID == dimensions.id);

                    var weight = await _context.ShipmentWeightAndUnit.FirstOrDefaultAsync(o => o.ID == dimensions.weightID);

                    if (order == null || order.isDeleted)
                    {
                        _logger.Log(LogLevel.Error, $"Order does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(dimensions)} IP Address: {_commSvc.GetIp().Result}");

                        return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order does not exist.", ErrorCode = "ORDER_NOT_EXIST", Message = "" };
                    }

                    if (!order.isActive)
                    {
                        _logger.Log(LogLevel.Error, $"Order is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(dimensions)} IP Address: {_commSvc.GetIp().Result}");

                        return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order is not active.", ErrorCode = "ORDER_INACTIVE", Message = "" };
                    }

                    if (weight != null)
                    {
                        order.ParcelWeight = weight.ParcelWeight;
                        order.weightUnit = weight.WeightUnit;
                        order.WeightID = dimensions.weightID;
                    }
                    else
                    {
                        order.ParcelWeight = dimensions.parcelWeight;
                        order.weightUnit = dimensions.weightUnit;
                        order.WeightID = 0;
                    }
                        order.ShipmentMethod = dimensions.shipmentMethod;

                        order.ParcelWidth = dimensions.parcelWidth;
                        order.ParcelLength = dimensions.parcelLength;
                        order.ParcelDepth = dimensions.parcelDepth;

                        order.dimensionUnit = dimensions.dimensionUnit;

                        order.updatedBy = dimensions.updatedBy;

                        order.updateUserID = dimensions.userID;

                        order.updateDate = DateTime.UtcNow;

                        order.isDimensionSave = ((dimensions.parcelWidth > 0) || (dimensions.parcelLength > 0) || (dimensions.parcelDepth > 0)) ? true : false;

                    _context.WelnoRexOrders.Update(order);

                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();

                    return new WelnoRexOrdersResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Order dimensions updated successfully." };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(dimensions)} IP Address: {_commSvc.GetIp().Result}");

                    return new WelnoRexOrdersResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EDIT_ORD_DIMENSION_EXC" };
                }
            }
        }

        public async Task<WelnoRexOrdersResponse> BulkUpdateOrders(BulkUpdateOrderRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    if (req.Ids.Length == 0) 
                    {
                        _logger.Log(LogLevel.Error, $"Please select orders to update. {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                        return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Please select orders to update.", ErrorCode = "INVALID_LIST_COUNT", Message = "" };
                    }

                    List<WelnoRexOrders> updateOrdersList = new List<WelnoRexOrders>();

                    List<WelnoRexOrders> ParentCombineOrders = new List<WelnoRexOrders>();

                    foreach (var id in req.Ids) 
                    {
                        var o = await _context.WelnoRexOrders.FirstOrDefaultAsync(o => o.ID == id && o.CompanyId == req.CompanyID);

                        if (o == null || o.isDeleted)
                        {
                            _logger.Log(LogLevel.Error, $"Order does not exist. {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                            return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order does not exist.", ErrorCode = "ORDER_NOT_EXIST", Message = "" };
                        }

                        if (!o.isActive)
                        {
                            _logger.Log(LogLevel.Error, $"Order is not active. {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                            return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order is not active.", ErrorCode = "ORDER_INACTIVE", Message = "" };
                        }


                        if (req.ShipmentStatusID == 0) 
                        {
                            o.ShipmentStatusID = req.ShipmentStatusID;

                            o.ShipmentStatus = "New";

                            o.OrderQueueId = req.OrderQueueCode;

                            o.OrderInsuranceCode = req.OrderInsuranceCode;

                            o.OrderSignatureCode = req.OrderSignatureCode;
                            o.OrderBillByCode = req.OrderBillByCode;

                            o.ShipmentMethod = req.ShipmentMethod;

                            o.ParcelWeight = (decimal)req.OrderWeight;
                            o.ParcelDepth = (decimal)req.OrderDepth;
                            o.ParcelLength = (decimal)req.OrderLenght;
                            o.ParcelWidth = (decimal)req.OrderWidth;

                            o.PackageTypeCode = req.PackageTypeCode;
                            o.PackageCount = req.PackageCount;
                            o.SatDeliveryInd = req.SatDeliveryInd;
                            o.AppendToNotes = req.AppendToNotes;
                            o.updateDate = DateTime.UtcNow;
                            o.updatedBy = req.UpdatedByUserName;
                            o.updateUserID = req.UpdatedByUserID;

                            if (req.OrderInsuranceCode == 1)
                            {
                                o.InsuranceAmountCode = req.InsuranceAmountCode;
                            }

                            if (req.OrderBillByCode == 1)
                            {
                                o.AccountNumber = req.AccountNumber;
                                o.PostalCode = req.PostalCode;
                                o.CountryCode = req.CountryCode;
                            }
                            else if (req.OrderBillByCode == 2)
                            {
                                o.AccountNumber = req.AccountNumber;
                            }

                            updateOrdersList.Add(o);
                        }
                        else if (req.ShipmentStatusID == 1)
                        {
                            o.ShipmentStatusID = req.ShipmentStatusID;

                            o.ShipmentStatus = "Shipped";

                            o.ShipmentDate = req.ShipmentDate;
                            o.CarrierCode = req.CarrierCode;
                            o.TrackingNo = req.TrackingNo;
                            o.MarketplaceInd = req.MarketplaceInd;
                            o.SendEmailInd = req.SendEmailInd;

                            o.OrderQueueId = req.OrderQueueCode;

                            o.ShipmentMethod = req.ShipmentMethod;

                            o.ParcelWeight = (decimal)req.OrderWeight;
                            o.ParcelDepth = (decimal)req.OrderDepth;
                            o.ParcelLength = (decimal)req.OrderLenght;
                            o.ParcelWidth = (decimal)req.OrderWidth;

                            o.AppendToNotes = req.AppendToNotes;
                            o.updateDate = DateTime.UtcNow;
                            o.updatedBy = req.UpdatedByUserName;
                            o.updateUserID = req.UpdatedByUserID;

                            updateOrdersList.Add(o);

                        }
                        else if (req.ShipmentStatusID == 2)
                        {
                            o.ShipmentStatusID = req.ShipmentStatusID;

                            o.ShipmentStatus = "Cancelled";

                            o.AppendToNotes = req.AppendToNotes;
                            o.updateDate = DateTime.UtcNow;
                            o.updatedBy = req.UpdatedByUserName;
                            o.updateUserID = req.UpdatedByUserID;

                            updateOrdersList.Add(o);

                            if(o.isCombineOrd == true)
                            {
                                var orders = await _context.WelnoRexOrders.Where(w => w.CombineOrdID == id && w.CompanyId == req.CompanyID).ToListAsync();

                                if(orders.Count > 0)
                                {
                                    ParentCombineOrders.AddRange(orders);
                                }
                            }
                        }
                    }

                    foreach(var w in ParentCombineOrders)
                    {
                        w.CombineOrdID = 0;
                    }


                    _context.WelnoRexOrders.UpdateRange(ParentCombineOrders);

                    _context.WelnoRexOrders.UpdateRange(updateOrdersList);

                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();

                    return new WelnoRexOrdersResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Orders Updated!" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                    return new WelnoRexOrdersResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXC_BULK_ORDER_UPDATE", Message = "" };
                }
            }
        }
        public async Task<MasterPickListResponse> MasterPickList(int[] ids)
        {
            try
            {
                List<OrderItems> orders = new List<OrderItems>();

                List<OrderItems> allitms = new List<OrderItems>();

                List<MasterPickList> _pickList = new List<MasterPickList>();

                foreach (var id in ids)
                {
                    orders = await _context.OrderItems.Where(w => w.WelnoRexOrderID == id  && w.isDeleted == false).ToListAsync();

                    if(orders.Count > 0) 
                    {
                        allitms.AddRange(orders);
                    }
                }

                if(allitms.Count > 0)
                {
                    foreach(var i in allitms) 
                    { 
                        var quants = 0;
                        var QtyShort = 0;

                        var curQty = await _context.WelnorexCurrentQuantity.FirstOrDefaultAsync(f => f.SKU == i.ItemName && f.IsDeleted == false);

                        if(curQty != null)
                        {
                            quants = curQty.QtyAvailable;

                            if(curQty.QtyAvailable < i.Quantity)
                            {
                                QtyShort = curQty.QtyAvailable - i.Quantity;
                            }
                        }

                        MasterPickList master = new MasterPickList
                        {
                            SKU = i.ItemName,

                            Quantity = i.Quantity,

                            Title = i.ItemDescription,

                            QuantityAvailable = quants > 0 ? quants.ToString() : "",

                            QuantityShort = QtyShort < 0 ? QtyShort.ToString() : ""
                        };

                        _pickList.Add(master);
                    }
                }

                return new MasterPickListResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Get Master Pick List Successfully!", pickList = _pickList };
                
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");

                return new MasterPickListResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_MASTER_PICK_LIST", Message = "" };
            }
        }
        public async Task<SummaryReportResponse> OrderSummary(int[] ids)
        {
            try
            {
                string message = "";
                string warningMessage = "";
                string successMessage = "";

                foreach (var id in ids)
                {
                    var order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == id);

                    if (order == null)
                    {
                        successMessage += $"Order ID: {id} - ERROR: Order does not exist.";
                    }
                    else if (order.isHold == true)
                    {
                        if (order.isCombineOrd == true)
                        {
                            warningMessage += $"Order ID: {order.OrderId} - WARNING: Combined Order already placed on hold.";
                        }
                        else
                        {
                            warningMessage += $"Order ID: {order.OrderId} - WARNING: Order already placed on hold.";
                        }
                    }
                    else
                    {
                        successMessage += $"Order ID: {order.OrderId} - SUCCESS: Success!";
                    }
                }

                message = warningMessage + successMessage;

                return new SummaryReportResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = message };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");

                return new SummaryReportResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_ORDER_SUMMARY", Message = "" };
            }
        }
        public async Task<PackingListResponse> PackingList(int[] ids)
        {
            try
            {
                List<OrderItems> orders = new List<OrderItems>();

                List<OrderItems> allitms = new List<OrderItems>();

                List<PackingFromOrder.Order> _pickList = new List<PackingFromOrder.Order>();

                foreach (var id in ids)
                {
                    orders = await _context.OrderItems.Where(w => w.WelnoRexOrderID == id && w.isDeleted == false).ToListAsync();

                    if (orders.Count > 0)
                    {
                        allitms.AddRange(orders);
                    }
                }

                if (allitms.Count > 0)
                {
                    foreach (var i in allitms)
                    {
                        var quants = 0;
                        var QtyShort = 0;

                        var curQty = await _context.WelnorexCurrentQuantity.FirstOrDefaultAsync(f => f.SKU == i.ItemName && f.IsDeleted == false);

                        if (curQty != null)
                        {
                            quants = curQty.QtyAvailable;

                            if (curQty.QtyAvailable < i.Quantity)
                            {
                                QtyShort = curQty.QtyAvailable - i.Quantity;
                            }
                        }

                        PackingFromOrder.Order packin = new PackingFromOrder.Order
                        {
                            sKU = i.ItemName,

                            quantity = i.Quantity,

                            description = i.ItemDescription,

                            quantityAvailable = quants > 0 ? quants.ToString() : "",

                            quantityShort = QtyShort < 0 ? QtyShort.ToString() : "",

                            manualNotes = i.ManualNotes
                        };

                        _pickList.Add(packin);
                    }
                }

                return new PackingListResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Get Packing List Successfully!",
                pickList = _pickList};

            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");

                return new PackingListResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_PACKING_LIST", Message = "" };
            }
        }
        public async Task<WelnoRexOrdersResponse> UpdateShippingProfile(UpdateShippingProfileRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    var company = await _context.Company.FirstOrDefaultAsync(f => f.CompanyId == req.CompanyID);

                    if(company == null)
                    {
                        return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Invalid Company ID.", ErrorCode = "INVALID_COMPANY_ID", Message = "" };
                    }

                    company.ShippingProfileID = req.ShippingProfileID;

                    _context.Company.UpdateRange(company);

                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();

                    return new WelnoRexOrdersResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Updated Successfully!" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                    return new WelnoRexOrdersResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_SHIPPING_PROFILE_UPDATE", Message = "" };
                }
            }
        }
        public async Task<BaseResponse> CheckCombineOrders(CombineOrderRequest req)
        {
            try
            {
                var order = await _context.WelnoRexOrders.Where(w => req.ids.Contains(w.ID) && w.CompanyId == req.companyID && w.CombineOrdID != 0).FirstOrDefaultAsync();

                if (order != null)
                {
                    return new BaseResponse { Success = false, ErrorMessage = "One of the orders is already combined.", ErrorCode = "ALREADY_COMBINED_ORD", Message = "" };
                }

                return new BaseResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "" };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_CHECK_COMB_ORD", Message = "" };
            }
        }
#if COMBINE_ORDERS_FIRST_COPY
        // An earlier copy of CombineOrders; it stays out of the build: the copy in WelnorexOrderService.CombineOrdersCheck.cs
        // is the one that matches CombineOrderRequest (ids, companyID).
        public async Task<CombineOrderResponse> CombineOrders(CombineOrderRequest req)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    int? ParentOrderID = 0;

                    int count = 0;

                    foreach (var id in req.Ids)
                    {
                        var order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == id && f.CompanyId == req.CompanyID);

                        if(order != null)
                        {
                            if (order.CombineOrdID != 0)
                            {
                                return new CombineOrderResponse { Success = false, ErrorMessage = "One of the orders is already combined.", ErrorCode = "ALREADY_COMBINED_ORD", Message = "" };
                            }

                            if (count == 0)
                            {
                                ParentOrderID = id;
                            }

                            order.isCombineOrd = true;

                            order.CombineOrdID = ParentOrderID > 0 ? ParentOrderID : 0;

                            count++;

                            _context.WelnoRexOrders.Update(order);
                        }
                    }

                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();

                    return new CombineOrderResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Orders combined successfully." };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(req)} IP Address: {_commSvc.GetIp().Result}");

                    return new CombineOrderResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_ORDER_COMBINE", Message = "" };
                }
            }
        }
#endif
        public async Task<WelnoRexOrdersResponse> AddCombineOrder(AddCombineOrderRequest Order)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {

                try
                {
                    var order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == Convert.ToInt32(Order.OrderId));

                    if (order == null)
                    {
                        _logger.Log(LogLevel.Error, $"Order not exist!.  Request: {JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");
                        return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "", Message = "Order not exist!", ErrorCode = "ORDER_NOT_EXIST" };
                    }

                    order.isCombineOrd = true;
                    order.CombineOrdID = Order.Ids[0];

                    _context.WelnoRexOrders.Update(order);

                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();

                    return new WelnoRexOrdersResponse { Success = true, ErrorMessage = "", Message = "Order added successfully", ErrorCode = ""};
                }
                catch(Exception ex)
                {
                    await transaction.RollbackAsync();

                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(Order)} IP Address: {_commSvc.GetIp().Result}");

                    return new WelnoRexOrdersResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_ADD_COMB_ORDER", Message = "" };
                }
            }
        }
        public async Task<WelnoRexOrdersResponse> BulkAddressVerification(int[] ids)
        {
            try
            {
                foreach (var orderId in ids) 
                {
                    WelnoRexOrders _order = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == orderId);

                    if(_order == null)
                    {
                        return new WelnoRexOrdersResponse { Success = false, ErrorMessage = "Order not exist!", ErrorCode = "ORDER_NOT_EXIST", Message = "" };
                    }

                    var adr = await client.Address.Create(new Dictionary<string, object?>
                    {   
                        {"street1", _order.StreetAddress1 },
                        {"street2", _order.StreetAddress2 },
                        {"city", _order.City },
                        {"state", _order.StateDesc },
                        {"zip", _order.ZipCode },
                        {"country", _order.CountryDesc },
                        {"company", _order.CompanyName },
                        {"phone", _order.Phone },
                        {"verify", true }
                    });

                    bool? success = false;

                    if (adr.Verifications != null && adr.Verifications.Zip4 != null)
                    {
                        if(adr.Verifications.Zip4.Success != null)
                        {
                            success = adr.Verifications.Zip4.Success;

                            if(success.Equals(false))
                            {
                                return new WelnoRexOrdersResponse
                                {
                                    Success = false,
                                    ErrorMessage = _order.OrderId + " :" + adr.Verifications.Zip4.Errors[0].Message,
                                    ErrorCode = adr.Verifications.Zip4.Errors[0].Code,
                                    Message = ""
                                };
                            }
                        }

                    }
                }

                return new WelnoRexOrdersResponse { Success = true, ErrorMessage = "", ErrorCode = "", Message = "Address verified successfully!" };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");

                return new WelnoRexOrdersResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_ADDRESS_VERIFIED" };
            }
        }
    }
}
