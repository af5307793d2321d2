/*
 * Pulls shipments from the EasyPost production client for a date window and filters them by
 * status, submits refunds for chosen shipments while recording each refund in a
 * ShipmentRefundHistory table, and imports orders in bulk from an uploaded CSV file. GetShipment
 * pages through the carrier API and maps matching shipments into GetShipments rows with tracker
 * details. RefundShipment checks eligibility per shipment, calls the carrier refund only when no
 * history row exists, and saves the EF context after every shipment. SaveBulkOrderByCSV groups CSV
 * rows by order id into WelnoRexOrdersRequest objects and passes each to AddOrder, whose responses
 * it returns. The methods share the partial class's prodclient, _context, _logger and _commSvc
 * fields, and log failures with the caller IP before rethrowing or returning an error response.
 */
using EasyPost.Models.API;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace Shipping.Services
{
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        /// <summary>
        /// Returns shipments created in the StartDate to EndDate window whose shipment status
        /// equals GetShipment.Status; a request for "pre_transit" also brings in shipments whose
        /// status is "unknown". When Status is null or empty no filter list is filled, so the
        /// result is an empty list rather than every shipment. Filtering happens in memory after
        /// all pages are fetched.
        /// </summary>
        public async Task<List<GetShipments>> GetShipment(GetShipment GetShipment)
        {
            try
            {
                List<Shipment> _Shipment = new List<Shipment>();
                List<Shipment> _FilterShipment = new List<Shipment>();
                

                List<Shipment> _ListFilterShipment = new List<Shipment>();
                
                // Query for the carrier's shipment list: both ends of the window as formatted date
                // strings, 100 shipments per page, and empty paging cursors for the first call.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "start_datetime", GetShipment.StartDate.ToString("yyyy-MM-dd HH:mm:ss") },
                    { "end_datetime", GetShipment.EndDate.ToString("yyyy-MM-dd HH:mm:ss") },
                    { "after_id", "" },
                    { "before_id", "" },
                    { "page_size", 100 }
                };

                ShipmentCollection _ShipmentPage;
                // Fetches pages until the API reports no more; each non-empty page is appended to
                // _Shipment, and a null result or a failed cast from the as operator ends the loop
                // through the null check in the condition.
                do
                {
                    _ShipmentPage = await prodclient.Shipment.All(parameters) as ShipmentCollection;
                    if (_ShipmentPage != null && _ShipmentPage.Shipments != null && _ShipmentPage.Shipments.Count > 0)
                    {
                        _Shipment.AddRange(_ShipmentPage.Shipments);
                        if (_ShipmentPage.HasMore == true)
                        {
                            // Moves the cursor to the last shipment of this page, so the next call
                            // asks for shipments listed before it; with 100 per page, 250
                            // shipments take three calls returning 100, 100 and 50, the last with
                            // HasMore false.
                            parameters["before_id"] = _ShipmentPage.Shipments.Last().Id ?? "";
                        }
                    }
                } while (_ShipmentPage != null && _ShipmentPage.HasMore == true);



                // Exact, case-sensitive match on the shipment's own status, not the tracker status
                // that the output rows show.
                if (!string.IsNullOrEmpty(GetShipment.Status))
                {
                    _FilterShipment = _Shipment.FindAll(x => x.Status == GetShipment.Status);
                }
                if (_FilterShipment.Count > 0)
                {
                    _ListFilterShipment.AddRange(_FilterShipment);
                }
                // Emptying the list here keeps the next Count check from adding the same matches a
                // second time when the requested status is not "pre_transit".
                _FilterShipment.Clear();
                // Shipments the API reports as "unknown" are treated as pre-transit too and
                // appended after the exact matches; the two sets cannot overlap because each
                // shipment has one status.
                if (GetShipment.Status == "pre_transit")
                {
                    _FilterShipment = _Shipment.FindAll(x => x.Status == "unknown");
                }
                if (_FilterShipment.Count > 0)
                {
                    _ListFilterShipment.AddRange(_FilterShipment);
                }
                _FilterShipment.Clear();
                // Projects each kept shipment into a GetShipments row; carrier, status and
                // tracking number come from the tracker and fall back to empty strings when there
                // is none, StatusDate and StatusDescription take the newest tracking event whose
                // status matches the tracker's current status, and OrderId is left empty. For
                // example, tracker status "in_transit" with events at 09:00 and 14:00 in that
                // status gives the 14:00 time and its message.
                List<GetShipments> _ListGetShipments = _ListFilterShipment.Select(x => new GetShipments
                {
                    ShipmentId = x.Id,
                    ShipmentCreationDate = x.CreatedAt,
                    Carrier = x.Tracker == null ? string.Empty : x.Tracker.Carrier,
                    Status = x.Tracker == null ? string.Empty : x.Tracker.Status,
                    TrackingNo = x.Tracker == null ? string.Empty : x.Tracker.TrackingCode,
                    StatusDate = x.Tracker?.TrackingDetails?.FindAll(y => y.Status == x.Tracker.Status).OrderByDescending(a => a.Datetime).FirstOrDefault()?.Datetime,
                    StatusDescription = x.Tracker?.TrackingDetails?.FindAll(y => y.Status == x.Tracker.Status).OrderByDescending(b => b.Datetime).FirstOrDefault()?.Message,
                    OrderId = string.Empty,
                }).ToList();

                return _ListGetShipments;
            }
            catch (Exception ex)
            {

                // Logs the full exception with the caller's IP, then throws a generic
                // ApplicationException without the original as inner exception, so callers see
                // only the fixed message.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");

                throw new ApplicationException("Error while getting shipments");
            }
        }

        /// <summary>
        /// Processes each id in order and returns one message per id describing what happened, in
        /// the same order. IsAdmin picks which refund flag is set on a new history row and how an
        /// existing row is judged; CompanyId and UserId are stored on the history row. Only
        /// shipments in pre_transit, by shipment or tracker status, are considered.
        /// </summary>
        public async Task<List<string>> RefundShipment(List<string> Shipmentids, int CompanyId, int UserId, bool IsAdmin)
        {
            try
            {
                List<string> Response = new List<string>();

                foreach (var shipmentid in Shipmentids)
                {
                    // Retrieves the current state from the carrier, one call per shipment id.
                    Shipment _Shipment = await prodclient.Shipment.Retrieve(shipmentid);

                    // A shipment counts as refundable here when either its own status or its
                    // tracker status is "pre_transit"; && binds tighter than ||, so the tracker
                    // status is read only when a tracker is present.
                    if (_Shipment != null && (_Shipment.Status == "pre_transit" || _Shipment.Tracker != null && _Shipment.Tracker.Status == "pre_transit"))
                    {
                        // A missing history row is replaced by a fresh unsaved entity, whose Id of
                        // 0 marks that no refund has been recorded for this shipment yet.
                        ShipmentRefundHistory _ShipmentRefundHistory = await _context.ShipmentRefundHistory.FirstOrDefaultAsync(x => x.ShipmentId == _Shipment.Id) ?? new ShipmentRefundHistory();
                        if (_ShipmentRefundHistory.Id == 0)
                        {
                            if (IsAdmin == true)
                            {
                                // Shipments created more than a month before now are turned away;
                                // one created 40 days ago fails this test, one created 20 days ago
                                // goes on to the refund status checks.
                                if (_Shipment.CreatedAt < DateTime.Now.AddMonths(-1))
                                {
                                    Response.Add("You are not illegible for refund againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "submitted")
                                {
                                    Response.Add("Refund already submitted againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "refunded")
                                {
                                    Response.Add("Already refunded againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "rejected")
                                {
                                    Response.Add("Refund Rejected againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "not_applicable")
                                {
                                    Response.Add("Refund is not applicable againt " + _Shipment.Id);
                                }
                                else
                                {
                                    // Only this branch and its non-admin twin call the carrier
                                    // refund; the returned shipment replaces the local one so the
                                    // history row records the refund status and timestamps after
                                    // the request.
                                    _Shipment = await _Shipment.Refund();
                                    Response.Add("Refund submitted againt " + _Shipment.Id);
                                    // History row marking the refund as made by an admin; it is
                                    // only tracked by the context here and written by the
                                    // SaveChangesAsync at the end of the loop body.
                                    ShipmentRefundHistory _ShipmentRefundHistorydata = new ShipmentRefundHistory()
                                    {
                                        ShipmentId = _Shipment.Id,
                                        ShipmentStatus = _Shipment.Status,
                                        ParcelId = _Shipment.Parcel == null ? string.Empty : _Shipment.Parcel.Id,
                                        RefundStatus = _Shipment.RefundStatus,
                                        ShipmentCreatedAt = _Shipment.CreatedAt,
                                        ShipmentUpdatedAt = _Shipment.UpdatedAt,
                                        TrackingNo = _Shipment.TrackingCode,
                                        IsRefundedByCompany = false,
                                        IsRefundedByAdmin = true,
                                        CompanyId = CompanyId,
                                        UserId = UserId,
                                        HistoryCreatedAt = DateTime.Now
                                    };
                                    await _context.ShipmentRefundHistory.AddAsync(_ShipmentRefundHistorydata);
                                }
                            }
                            else
                            {
                                // Same checks as the admin branch; only the eligibility wording
                                // differs, and the history row below is flagged as a company
                                // refund.
                                if (_Shipment.CreatedAt < DateTime.Now.AddMonths(-1))
                                {
                                    Response.Add("You are not illegible againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "submitted")
                                {
                                    Response.Add("Refund already submitted againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "refunded")
                                {
                                    Response.Add("Already refunded againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "rejected")
                                {
                                    Response.Add("Refund Rejected againt " + _Shipment.Id);
                                }
                                else if (_Shipment.RefundStatus == "not_applicable")
                                {
                                    Response.Add("Refund is not applicable againt " + _Shipment.Id);
                                }
                                else
                                {
                                    _Shipment = await _Shipment.Refund();
                                    Response.Add("Refund submitted againt " + _Shipment.Id);

                                    ShipmentRefundHistory _ShipmentRefundHistorydata = new ShipmentRefundHistory()
                                    {
                                        ShipmentId = _Shipment.Id,
                                        ShipmentStatus = _Shipment.Status,
                                        ParcelId = _Shipment.Parcel == null ? string.Empty : _Shipment.Parcel.Id,
                                        RefundStatus = _Shipment.RefundStatus,
                                        ShipmentCreatedAt = _Shipment.CreatedAt,
                                        ShipmentUpdatedAt = _Shipment.UpdatedAt,
                                        TrackingNo = _Shipment.TrackingCode,
                                        IsRefundedByCompany = true,
                                        IsRefundedByAdmin = false,
                                        CompanyId = CompanyId,
                                        UserId = UserId,
                                        HistoryCreatedAt = DateTime.Now
                                    };
                                    await _context.ShipmentRefundHistory.AddAsync(_ShipmentRefundHistorydata);
                                }
                            }


                        }
                        else
                        {
                            // A history row exists, so no carrier call is made; admins only get a
                            // message saying whether the recorded refund was theirs or the
                            // company's.
                            if (IsAdmin == true)
                            {
                                if (_ShipmentRefundHistory.IsRefundedByAdmin)
                                {
                                    Response.Add("Already refunded againt " + _Shipment.Id);
                                }
                                else
                                {
                                    Response.Add("Already refunded by Company againt " + _Shipment.Id);
                                }
                            }
                            else
                            {
                                // For a company user, a row refunded by both sides or by the
                                // company alone reports as already refunded; a row refunded only
                                // by an admin is marked as also refunded by the company.
                                if (_ShipmentRefundHistory.IsRefundedByAdmin && _ShipmentRefundHistory.IsRefundedByCompany)
                                {
                                    Response.Add("Already refunded againt " + _Shipment.Id);
                                }
                                else if (_ShipmentRefundHistory.IsRefundedByAdmin)
                                {
                                    // Updates the tracked history entity in place, recording the
                                    // company user and time; no refund request goes to the carrier
                                    // in this case.
                                    Response.Add("Refund submitted againt " + _Shipment.Id);
                                    _ShipmentRefundHistory.IsRefundedByCompany = true;
                                    _ShipmentRefundHistory.HistoryUpdatedAt = DateTime.Now;
                                    _ShipmentRefundHistory.HistoryUpdatedByUserId = UserId;
                                }
                                else
                                {
                                    Response.Add("Already refunded againt " + _Shipment.Id);
                                }
                            }
                        }

                    }
                    else
                    {
                        // A shipment that was not found or is no longer in pre_transit gets this
                        // message with the id as passed in.
                        Response.Add("Already refunded againt " + shipmentid);
                    }
                    // Saving inside the loop commits each shipment's history before the next one
                    // is handled, so an exception later in the list leaves earlier rows saved
                    // while the message list is lost.
                    await _context.SaveChangesAsync();
                }
                return Response;
            }
            catch (EasyPost.Exceptions.EasyPostError ex)
            {
                // Carrier errors keep their own message in the rethrown ApplicationException; any
                // other error gets the fixed text below.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");

                throw new ApplicationException(ex.Message);
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");

                throw new ApplicationException("Getting Errors while Refund Shipment.");
            }
        }


        /// <summary>
        /// Reads an uploaded CSV of order lines, turns each distinct order id into one order
        /// request with its lines as items, and adds the orders one by one through AddOrder.
        /// Returns one response per order, each message prefixed with its order id; any exception
        /// instead yields a single failed response carrying the exception message, not a throw.
        /// </summary>
        public async Task<List<WelnoRexOrdersResponse>> SaveBulkOrderByCSV(IFormFile file, int CompanyId, int UserId)
        {
            try
            {
                List<WelnoRexOrdersRequest> _ListWelnoRexOrdersRequest = new List<WelnoRexOrdersRequest>();

                // Both readers are disposed when their using blocks end, which is why all records
                // are read into a list inside them.
                using (StreamReader textReader = new StreamReader(file.OpenReadStream()))
                {
                    using (var csv = new CsvHelper.CsvReader(textReader, CultureInfo.InvariantCulture))
                    {

                        // GetRecords reads rows lazily from the stream; ToList pulls them all
                        // before the readers close. Rows with a blank OrderId or ItemName, or a
                        // quantity of zero or less, are dropped here.
                        var records = csv.GetRecords<CSVWelnorexOrders>().Where(record => !string.IsNullOrWhiteSpace(record.OrderId) && !string.IsNullOrWhiteSpace(record.ItemName) && record.Qty > 0).ToList();

                        // Rows sharing an exact OrderId string become one order; rows A100, B200,
                        // A100 give two groups in order of first appearance, A100 with two lines
                        // and B200 with one.
                        var groupedRecords = records.GroupBy(x => x.OrderId).ToList();

                        if (groupedRecords != null && groupedRecords.Count > 0)
                        {
                            foreach (var itemgrp in groupedRecords)
                            {
                                // Order-level fields come from the first row of the group only; on
                                // later rows of the same order, everything except the item fields
                                // is ignored.
                                CSVWelnorexOrders _CSVWelnorexOrders = itemgrp.FirstOrDefault();

                                if (_CSVWelnorexOrders != null)
                                {
                                    // Builds the order request: missing costs and dimensions
                                    // become 0, missing address parts become empty strings, state
                                    // goes to StateShort and country to CountryDesc, weight is
                                    // left at 0, currency is fixed to USD, and the order enters
                                    // the order-import queue. Each row of the group becomes one
                                    // item carrying its own name, description and quantity.
                                    _ListWelnoRexOrdersRequest.Add(new WelnoRexOrdersRequest
                                    {
                                        ID = 0,
                                        OrderId = itemgrp.Key,
                                        OrderDate = _CSVWelnorexOrders.OrderDate,
                                        ShippingCost = _CSVWelnorexOrders.ShippingCost ?? 0,
                                        TaxCost = _CSVWelnorexOrders.TaxCost ?? 0,
                                        DiscountCost = _CSVWelnorexOrders.Discount ?? 0,
                                        Email = _CSVWelnorexOrders.Email,
                                        Phone = _CSVWelnorexOrders.Phone,
                                        CompanyName = _CSVWelnorexOrders.ShipToCompany ?? string.Empty,
                                        StreetAddress1 = _CSVWelnorexOrders.ShipToStreet1 ?? string.Empty,
                                        StreetAddress2 = _CSVWelnorexOrders.ShipToStreet2 ?? string.Empty,
                                        RecipientName = _CSVWelnorexOrders.ShipToName ?? string.Empty,
                                        City = _CSVWelnorexOrders.ShipToCity ?? string.Empty,
                                        StateShort = _CSVWelnorexOrders.ShipToState ?? string.Empty,
                                        StateDesc = string.Empty,
                                        ZipCode = _CSVWelnorexOrders.ShipToZipCode ?? string.Empty,
                                        CountryDesc = _CSVWelnorexOrders.ShipToCountry ?? string.Empty,
                                        CountryShort = string.Empty,
                                        ParcelWeight = 0,
                                        ParcelLength = _CSVWelnorexOrders.Length ?? 0,
                                        ParcelWidth = _CSVWelnorexOrders.Width ?? 0,
                                        ParcelDepth = _CSVWelnorexOrders.Depth ?? 0,
                                        ShipmentMethod = _CSVWelnorexOrders.ShipMethod ?? 0,
                                        OrderQueueId = (int)ShipmentOrderQueueIDs.OrderImport,
                                        Currency = "USD",
                                        UserId = UserId,
                                        CompanyId = CompanyId,
                                        Items = itemgrp.Select(x => new OrderItems
                                        {
                                            ID = 0,
                                            OrderId = _CSVWelnorexOrders.OrderId,
                                            ItemName = x.ItemName,
                                            ItemDescription = x.ItemDescription,
                                            Quantity = x.Qty,
                                            ItemNumber = string.Empty,
                                            UserId = UserId,
                                            CompanyId = CompanyId,
                                        }).ToList(),

                                    });
                                }

                            }
                        }

                        // Orders are added sequentially, so responses come back in the same order
                        // as the groups.
                        List<WelnoRexOrdersResponse> _ListWelnoRexOrdersResponse = new List<WelnoRexOrdersResponse>();
                        if (_ListWelnoRexOrdersRequest != null && _ListWelnoRexOrdersRequest.Count > 0)
                        {
                            foreach (var item in _ListWelnoRexOrdersRequest)
                            {
                                WelnoRexOrdersResponse _WelnoRexOrdersResponse = await AddOrder(item);
                                // The order id is prefixed to Message on success and to
                                // ErrorMessage on failure, so every response can be matched to its
                                // CSV order.
                                if (_WelnoRexOrdersResponse.Success)
                                {
                                    _WelnoRexOrdersResponse.Message = item.OrderId + " " + _WelnoRexOrdersResponse.Message;
                                    _ListWelnoRexOrdersResponse.Add(_WelnoRexOrdersResponse);
                                }
                                else
                                {
                                    _WelnoRexOrdersResponse.ErrorMessage = item.OrderId + " " + _WelnoRexOrdersResponse.ErrorMessage;

                                    _ListWelnoRexOrdersResponse.Add(_WelnoRexOrdersResponse);
                                }
                            }
                        }


                        return _ListWelnoRexOrdersResponse;



                    }
                }




            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed CSV or an exception from AddOrder, is logged
                // and reported as one failed response; responses already gathered for earlier
                // orders are discarded.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine}  IP Address: {_commSvc.GetIp().Result}");


                return new List<WelnoRexOrdersResponse>
                {
                    new WelnoRexOrdersResponse
                    {
                        Success = false,
                        ErrorMessage = ex.Message
                    }
                };
            }
        }
    }
}
