/*
 * Creates EasyPost shipments for a set of unshipped orders, charges their combined list rate
 * against the USPS account's stored postage, groups them into a batch with labels and a scan form,
 * and records the results in the database. BatchPrinting first loads and validates the orders, the
 * shipping profile and the linked USPS account, then creates one shipment per order, marks the
 * order shipped and builds an OrderShipment record for it. After the postage check it creates the
 * batch and polls until creation and label generation finish. It then matches the batch's
 * shipments back to the OrderShipment records by shipment id and tracking code. The transaction
 * commits only after SaveChangesAsync reports written rows, and only then is the label PDF
 * downloaded to the company's upload folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Net.Http;
using EasyPost;
using EasyPost.Models.API;

namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        #region -- BatchPrinting --

        /// <summary>
        /// Each validation stop returns a failure response with its own error code. Any exception
        /// before the commit is logged, rolls the transaction back and returns the exception
        /// message.
        /// </summary>
        public async Task<BatchPrintingResponse> BatchPrinting(BatchPrintingRequest Request)
        {
            // The transaction covers only database writes; shipments and the batch created at
            // EasyPost below are not undone by a rollback or by an early return.
            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    // Only requested orders that belong to the company, are active, are not
                    // deleted, are not shipped and have ShipmentMethod at most 100 are loaded.
                    // Requested ids that fail any of these are left out of the batch without being
                    // reported.
                    List<WelnoRexOrders> _orders = await _context.WelnoRexOrders.Where(x => Request.OrderIds.Contains(x.ID) && x.CompanyId == Request.CompanyId && x.isActive == true && x.ShipmentMethod <= 100 && x.isDeleted == false && x.ShipmentStatusID == OrderShipmentStatus.notshipped).ToListAsync();
                    ShippingProfile _shippingProf = await _context.ShippingProfile.FirstOrDefaultAsync(f => f.ShippingProfileID == Request.ShippingProfileID && f.CompanyID == Request.CompanyId);
                    WelnorexUSPS _uspsAccount = await _context.WelnorexUSPS.FirstOrDefaultAsync(f => f.ShippingProfileID == Request.ShippingProfileID && f.CompanyID == Request.CompanyId && f.IsDeleted == false && f.IsActive == true);
                    // An empty result, for example when every requested order is already shipped,
                    // stops here before any EasyPost call.
                    if (_orders == null || _orders.Count == 0)
                        return new BatchPrintingResponse { Success = false, ErrorMessage = "Order not exist!", ErrorCode = "ORDER_NOT_EXIST" ,Message = ""};
                    // The checks run in a fixed order: method, then weight, then dimensions. Only
                    // the first offending order of the first failing check is named, so if order A
                    // has weight 0 and order B has method 0, the message names B with
                    // INVALID_SHIPMENTMETHOD.
                    if (_orders.Any(x => x.ShipmentMethod == 0) == true)
                    {
                        string orderId =_orders.Find(x => x.ShipmentMethod == 0).OrderId;
                        return new BatchPrintingResponse { Success = false, ErrorMessage = "Please select shipment method for order detail: " + orderId, ErrorCode = "INVALID_SHIPMENTMETHOD" ,Message = ""};
                    }
                    if (_orders.Any(x => x.ParcelWeight == 0) == true)
                    {
                        string orderdetail =_orders.Find(x => x.ParcelWeight == 0).OrderId;
                        return new BatchPrintingResponse { Success = false, ErrorMessage = "Parcel weight should be greater than 0 for order detail: " + orderdetail, ErrorCode = "INVALID_PARCELWEIGHT",Message = "" };
                    }
                    if (_orders.Any(x => x.ParcelDepth == 0 || x.ParcelLength == 0 || x.ParcelWidth == 0) == true)
                    {
                        string orderId=_orders.Find(x => x.ParcelDepth == 0 || x.ParcelLength == 0 || x.ParcelWidth == 0).OrderId;
                        return new BatchPrintingResponse { Success = false, ErrorMessage = "Invalid dimensions for order detail: " + orderId, ErrorCode = "INVALID_DIMENSIONS" ,Message = ""};
                    }
                    // Profile and USPS account were loaded above but are checked only after the
                    // order checks, so an order error is reported even when the profile is
                    // missing.
                    if (_shippingProf == null)
                        return new BatchPrintingResponse { Success = false, ErrorMessage = "Your shipping profile is not properly configured.", ErrorCode = "SHIPPING_PROFILE_NOT_EXIST" ,Message = "" };
                    if (_uspsAccount == null)
                        return new BatchPrintingResponse { Success = false, ErrorMessage = "Please attach a selected shipping profile with an USPS account!", ErrorCode = "SHIPPING_PROFILE_NOT_ATTCHED_WITH_USPS_ACCOUNT",Message = "" };
                    string DefaultLabel = string.Empty;
                    // When no printer row exists, the int result is 0, so the name lookup is
                    // skipped and the size falls back to 4X6 below.
                    int defaultlabelid = await _context.PrintersandScales.Where(x => x.ShippingProfileID == Request.ShippingProfileID && x.CompanyId == Request.CompanyId).Select(x => x.DefaultLabelPrinterId).FirstOrDefaultAsync();
                    if(defaultlabelid > 0)
                    {
                        DefaultLabel = await _context.DefaultLabelPrinter.Where(x=>x.Id == defaultlabelid).Select(x=>x.Name).FirstOrDefaultAsync();
                    }
                    if(string.IsNullOrEmpty(DefaultLabel))
                    {
                        DefaultLabel = "4X6";
                    }

                    List<OrderShipment> _OrderShipmentList = new List<OrderShipment>();
                    List<Shipment> _listshipments = new List<Shipment>();
                    foreach (WelnoRexOrders i in _orders)
                    {

                        // This runs as a separate synchronous query for each order. An unknown
                        // method id yields an empty service string.
                        string serviceLevel = _context.ShipmentMethod.Where(x => x.ID == i.ShipmentMethod).Select(x => x.ShipmentLevel).FirstOrDefault() ?? "";
                        // Recipient fields come from the order, sender fields from the shipping
                        // profile, and parcel size from the order. The shipment is limited to the
                        // linked USPS carrier account and asks for a PDF label in the chosen size.
                        Dictionary<string, object> shipData = new Dictionary<string, object>{
                                    {"to_address",new Dictionary<string, object> {
                                {"name", i.RecipientName},
                                {"street1", i.StreetAddress1},
                                {"city", i.City},
                                {"state",i.StateShort},
                                {"zip", i.ZipCode},
                                {"country", i.CountryShort},
                                {"phone",  i.Phone},
                                {"email",  i.Email}
                            }},
                            {"from_address", new Dictionary<string, object> {
                                {"name", _shippingProf.ProfileName},
                                {"street1", _shippingProf.FromStreet},
                                {"street2", _shippingProf.FromStreet2},
                                {"city",     _shippingProf.FromCity},
                                {"state", _shippingProf.FromStateDesc },
                                {"zip", _shippingProf.FromZipCode},
                                {"country", _shippingProf.FromCountryShort},
                                {"phone", _shippingProf.FromPhone},
                                {"email", _shippingProf.Email}
                            }},
                            {"parcel", new Dictionary<string, object>
                                {
                                 {"length", i.ParcelLength},
                                 { "width", i.ParcelWidth},
                                 {"height", i.ParcelDepth},
                                 {"weight", i.ParcelWeight}}},
                            {"carrier_accounts", new List<string>(){_uspsAccount.CarrierAccountID} },
                            {"service", serviceLevel },
                            { "options" ,new Dictionary<string, object> {
                                            {"label_size",DefaultLabel},{"label_format","PDF"}
                                                }}
                        };

                        // One API call is made per order inside the loop. If a later call throws,
                        // the database changes roll back, but shipments created earlier stay at
                        // EasyPost.
                        Shipment shipment = await prodclient.Shipment.Create(shipData, false);

                        // A null shipment is skipped, so that order keeps its old values and gets
                        // no OrderShipment. It still stays in _orders and is passed to UpdateRange
                        // later.
                        if (shipment != null)
                        {
                            _listshipments.Add(shipment);

                            // Tracker and SelectedRate may be missing; the order and the
                            // OrderShipment below then take empty strings for them.
                            i.TrackerID = shipment.Tracker != null ? shipment.Tracker.Id : "";
                            i.TrackingNo = shipment.Tracker != null ? shipment.Tracker.TrackingCode : "";
                            i.SelectedRate = shipment.SelectedRate != null ? shipment.SelectedRate.Id : "";
                            // PostageLabel and Parcel are read without a null check, so the code
                            // expects every created shipment to carry both; a missing one throws
                            // into the catch block.
                            i.postageLabelID = shipment.PostageLabel.Id;
                            i.postageLabelURL = shipment.PostageLabel.LabelUrl;
                            i.ParcelId = shipment.Parcel.Id;
                            i.BuyShipmentDate = DateTime.UtcNow;
                            i.ShipmentStatusID = OrderShipmentStatus.Shipped;
                            i.ShipmentStatus = "Shipped";
                            i.ShipmentID = shipment.Id ?? "";
                            i.CarrierCode = 2;
                            // The record copies the shipment values just set on the order. It
                            // links to the order by its database ID and keeps the order number as
                            // text.
                            OrderShipment _OrderShipment = new OrderShipment()
                            {
                                OrderId = i.ID,
                                OrderNo = i.OrderId ?? "",
                                CompanyId = i.CompanyId,
                                UserId = i.UserId,
                                ShipmentId = shipment.Id ?? string.Empty,
                                TrackingId = shipment.Tracker?.Id ?? string.Empty,
                                TrackingCode = shipment.Tracker?.TrackingCode ?? string.Empty,
                                SelectedRateId = shipment.SelectedRate?.Id ?? string.Empty,
                                PostageLabelId = shipment.PostageLabel.Id ?? string.Empty,
                                PostageLabelUrl = shipment.PostageLabel.LabelUrl ?? string.Empty,
                                ParcelId = shipment.Parcel.Id ?? string.Empty,
                                ShipmentCreatedAt = shipment.CreatedAt,
                                PurchasingDate = DateTime.UtcNow,
                                CarrierCode = 2,
                                IsScanFormCreated = true,
                                StatusId = _context.OrderShipmentStatus.Where(x => x.Title == shipment.Status).FirstOrDefault().Id,
                                OrderShipmentTrackings = new List<OrderShipmentTracking>(){new OrderShipmentTracking{
                                                                        // This repeats the title lookup used for StatusId
                                                                        // above as its own query. If no status row has the
                                                                        // shipment's status title, FirstOrDefault returns
                                                                        // null, reading Id throws, and everything rolls
                                                                        // back.
                                                                        StatusId = _context.OrderShipmentStatus.Where(x => x.Title == shipment.Status).FirstOrDefault().Id,
                                                                        StatusDate = DateTime.UtcNow
                                                                    }}
                            };

                            _OrderShipmentList.Add(_OrderShipment);
                        }
                    }

                    // The list rates of the created shipments are summed as doubles; for example,
                    // rates 7.50 and 4.25 give 11.75. SelectedRate is read without a check here,
                    // so a shipment lacking one throws.
                    var RequestedPostage = _listshipments.Sum(x => Convert.ToDouble(x.SelectedRate.ListRate));
                    // When the total exceeds the stored postage, the method returns before any
                    // commit, so nothing is saved, although the shipments already exist at
                    // EasyPost.
                    if (RequestedPostage > _uspsAccount.AvailablePostage)
                    {
                        return new BatchPrintingResponse { Success = false, ErrorCode = "INSUFFICIENT_POSTAGE", ErrorMessage = "Requested Postage is greater available postage." };
                    }
                    else
                    {
                        // The deduction happens only in memory. It becomes permanent through the
                        // Update and SaveChangesAsync below, and only if those run.
                        _uspsAccount.AvailablePostage -= RequestedPostage;
                    }

                    // The batch is built from the shipment objects created above; orders skipped
                    // because of a null shipment are not in it.
                    Dictionary<string, object> batchData = new Dictionary<string, object>{
                            {
                                "shipments",_listshipments
                            }
                    };

                    Batch batch = await prodclient.Batch.Create(batchData);

                    // A null batch, or one without an id, falls through to the generic failure at
                    // the end with no commit.
                    if (batch != null && batch.Id != null)
                    {
                        // Polls once a second until the state leaves "creating", with no limit on
                        // the number of attempts.
                        while (batch.State == "creating")
                        {
                            await Task.Delay(1000);
                            batch = await prodclient.Batch.Retrieve(batch.Id);
                        }

                        // Requests one combined PDF label for the batch; the loop below waits the
                        // same way while the state is "label_generating".
                        await batch.GenerateLabel("pdf");

                        while (batch.State == "label_generating")
                        {
                            await Task.Delay(1000);
                            batch = await prodclient.Batch.Retrieve(batch.Id);
                        }

                        // The scan form is requested but not polled afterwards, which is why
                        // ScanForm is read with a null-conditional below.
                        await batch.GenerateScanForm("pdf");


                        List<BatchHistoryDetail> _BatchHistoryDetailList = new List<BatchHistoryDetail>();

                        // When the status dictionary has no "postage_purchased" key,
                        // FirstOrDefault returns a default pair with Value 0. TotalPostage stores
                        // the list-rate sum computed before the batch existed.
                        BatchHistory _BatchHistory = new BatchHistory()
                        {
                            BatchId = batch.Id,
                            ScanFormId = batch.ScanForm?.Id,
                            LabelUrl = batch.LabelUrl,
                            Source = "USPS",
                            ShippingProfileId = Request.ShippingProfileID,
                            LabelsRequested = batch.NumShipments ?? 0,
                            LabelsPurchased = batch.Status == null ? 0 : batch.Status.Where(x => x.Key == "postage_purchased").FirstOrDefault().Value,
                            TotalPostage = RequestedPostage,
                            TotalInsurance = 0,
                            SourceZipCode = _shippingProf.FromZipCode,
                            ScanandPrintStatusId = 1,
                            UserId = Request.UserId,
                            CompanyId = Request.CompanyId,
                            BatchCreatedAt = batch.CreatedAt,
                            BatchUpdatedAt = batch.UpdatedAt,
                            CreationDate = DateTime.UtcNow,
                            State = batch.State,
                            BatchHistoryDetails = _BatchHistoryDetailList,
                        };
                        // Each batch shipment is matched to an OrderShipment by both shipment id
                        // and tracking code. A shipment without a match still gets a detail row,
                        // with a null OrderId and an empty OrderNo.
                        if (batch.Shipments != null)
                        {
                            foreach (BatchShipment i in batch.Shipments)
                            {
                                OrderShipment? _OrderShipment = _OrderShipmentList.Find(x => x.ShipmentId == i.Id && x.TrackingCode == i.TrackingCode);
                                BatchHistoryDetail _BatchHistoryDetail = new BatchHistoryDetail()
                                {
                                    OrderId = _OrderShipment != null ? _OrderShipment.OrderId : null,
                                    OrderNo = _OrderShipment == null ? "" : _OrderShipment.OrderNo,
                                    BatchMessage = i.BatchMessage,
                                    BatchStatus = i.BatchStatus,
                                    TrackingCode = i.TrackingCode,
                                    ShipmentId = i.Id,
                                    CompanyId = Request.CompanyId
                                };

                                // This list is the same one referenced by
                                // _BatchHistory.BatchHistoryDetails, so the details are saved
                                // together with the history row.
                                _BatchHistoryDetailList.Add(_BatchHistoryDetail);
                            }
                        }

                        // The shipment records, the history, the updated orders and the reduced
                        // postage balance are all staged here and written by one SaveChangesAsync.
                        await _context.OrderShipment.AddRangeAsync(_OrderShipmentList);
                        await _context.BatchHistory.AddAsync(_BatchHistory);
                        _context.WelnoRexOrders.UpdateRange(_orders);
                        _context.WelnorexUSPS.Update(_uspsAccount);

                        int ret = await _context.SaveChangesAsync();
                        // If no rows are written, the commit is skipped and the generic failure is
                        // returned; disposing the uncommitted transaction discards it.
                        if (ret > 0)
                        {
                            // The commit happens before the PDF download, so a failed download or
                            // write is logged here and the saved data stays.
                            await transaction.CommitAsync();
                            // The download has its own catch, so a network or file error after the
                            // commit still returns success.
                            try
                            {
                                using (var httpClient = _clientFactory.CreateClient())
                                {
                                    // The label PDF is streamed from the batch's LabelUrl into a
                                    // folder for the company under the current working directory.
                                    using (var s = await httpClient.GetStreamAsync(batch.LabelUrl))
                                    {

                                        var docPath = Path.Combine(Directory.GetCurrentDirectory(), $@"Upload\{Request.CompanyId}\Batch");

                                        if (!Directory.Exists(docPath))
                                        {
                                            // The folder is created on the first batch for a
                                            // company.
                                            Directory.CreateDirectory(docPath);
                                        }

                                        // The file is named after the batch id, and
                                        // FileMode.Create overwrites a file of the same name.
                                        string fileName = batch.Id + ".pdf";
                                        string fullPath = Path.Combine(docPath, fileName);

                                        using (var fileStream = new FileStream(fullPath, FileMode.Create))
                                        {
                                            await s.CopyToAsync(fileStream);
                                        }
                                    }
                                }
                            }
                            catch (Exception downloadEx)
                            {
                                _logger.Log(LogLevel.Error, $"Exception: {downloadEx.ToString()}");
                            }


                            // Success returns the final EasyPost batch object as last retrieved by
                            // the polling loops.
                            return new BatchPrintingResponse { Success = true, BatchCreated = batch };
                        }
                    }

                    return new BatchPrintingResponse { Success = false, ErrorMessage = "Something went wrong", BatchCreated = null };
                }
                catch (Exception ex)
                {
                    // The log entry also records the caller's IP from GetIp before the rollback
                    // runs.
                    _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine}  IP Address: {_commSvc.GetIp().Result}");
                    await transaction.RollbackAsync();
                    return new BatchPrintingResponse { Success = false, ErrorMessage = ex.Message, BatchCreated = null };
                }
            }
        }

        #endregion
    }
}
