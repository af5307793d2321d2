/*
 * Builds printable per-order reports from an array of order IDs: a packing list (recipient
 * address, shipping details, SKU-sorted items) and a summary report (address, payment, priced
 * items). Both methods follow the same path. For each ID in turn they await the non-deleted order
 * row, then await its non-deleted item rows projected into report items, and then map the order
 * fields into one report object. Each method wraps the loop in a catch-all that logs the exception
 * with the serialized request IDs and returns a failure response instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;


using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;
using Microsoft.Extensions.Logging;

using Newtonsoft.Json.Linq;

using RestSharp;

using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Responses;

namespace Shipping.Services
{
    /// <summary>
    /// The Welnorex Order Service
    /// </summary>
    public partial class WelnorexOrderService : IWelnorexOrders
    {
        /// <summary>
        /// Getting the packing list records
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<PackingListResponse> GetPackingListAsync(int[] ids)
        {
            // A null ids array throws at ids.Length and ends up in the catch below. An empty array
            // returns a successful response with an empty list.
            try
            {

                List<OrderItems> orderItems = new List<OrderItems>();

                WelnoRexOrders so = new WelnoRexOrders();
                List<PackingListReport> listpackingReport = new List<PackingListReport>();

                List<PackingListItems> packingListItems = new List<PackingListItems>();

                for (int i = 0; i < ids.Length; i++)
                {
                    //Getiing data from WelnoRex Orders

                    so = await _context.WelnoRexOrders.Where(f => f.ID == ids[i] && f.isDeleted == false).FirstOrDefaultAsync();

                    // Missing or soft-deleted orders are skipped silently, so the result can hold
                    // fewer reports than IDs. Reports stay in ids order, and a repeated ID yields
                    // a repeated report.
                    if (so != null)
                    {

                        // The lambda reads ids[i]. It still sees the right value because this
                        // query is awaited before i changes. A quantity of zero or less shows as
                        // an empty Qty rather than "0".
                        packingListItems = await _context.OrderItems.Where(w => w.WelnoRexOrderID == ids[i] && w.isDeleted == false).Select(y => new PackingListItems()
                        {
                            ItemID = y.ItemName,
                            Title = y.ItemDescription,
                            SKU = y.SKU,
                            QbCode = y.QbItemCode,
                            Qty = (y.Quantity > 0 ? y.Quantity.ToString() : "")
                        }).ToListAsync();

                        // The street and city lines are joined with single spaces. An empty
                        // StreetAddress2 therefore leaves trailing spaces, and City "Austin",
                        // StateDesc "TX", ZipCode "78701" gives "Austin TX 78701". ShippingId
                        // holds the order's insert date as text.
                        PackingListReport packingReport = new PackingListReport
                        {
                            //Mapping welnorex Orders to Packing List

                            recipientName = so.RecipientName,
                            recipientAddressStreets = so.StreetAddress1 + " " + so.StreetAddress2 + " ",
                            AddressCityState = so.City + " " + so.StateDesc + " " + so.ZipCode,
                            AddressCountryDesc = so.CountryDesc,
                            ShippingType = so.ShippingType,
                            ShippingId = so.insertDate.ToString(),
                            Marketplace =  so.Account,
                            packingListItems = packingListItems.OrderBy(z => z.SKU).ToList()
                        };

                        // Only orders found above reach this line, so every report pairs an
                        // existing order with its own items.
                        listpackingReport.Add(packingReport);
                    }

                }

                /*
                 return response object with initialization of packing list object mapping it with the Welnorex Orders
                */

                return new PackingListResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Get Order Summary Successfully!",
                    packingList = listpackingReport

                };
            }
            catch (Exception ex)
            {

                // The catch waits on GetIp().Result to put the caller's IP into the same error
                // line as the request IDs.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");
                // The failure response carries the exception message, and packingList is not set.
                return new PackingListResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "EXCEPTION_SUMMARY_REPORT",
                    Message = "",
                };
            }

        }
        /// <summary>
        /// Getting the Summary report list
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public async Task<SummaryReportResponse> GetSummaryReportAsync(int[] ids)
        {
            try
            {

                List<OrderItems> orderItems = new List<OrderItems>();

                WelnoRexOrders so = new WelnoRexOrders();
                List<SummaryReport> summaryReport = new List<SummaryReport>();

                List<SummaryReportItems> summaryReportItems = new List<SummaryReportItems>();

                // ids[i] is copied into a local, so the query lambdas below capture a fixed value
                // for this iteration.
                for (int i = 0; i < ids.Length; i++)
                {
                    //Getiing data from WelnoRex Orders

                    int id = ids[i];

                    // Soft-deleted or unknown IDs return null here, and the order is left out of
                    // the report.
                    so = await _context.WelnoRexOrders.Where(f => f.ID == id && f.isDeleted == false).FirstOrDefaultAsync();

                    // Items keep the order the database returns, unlike the packing list, which
                    // sorts by SKU.
                    if (so != null)
                    {

                            //Mapping welnorex Orders to Summary Report Items 

                         summaryReportItems = await _context.OrderItems.Where(w => w.WelnoRexOrderID == id && w.isDeleted == false).Select(y => new SummaryReportItems()
                        {
                            ItemID = y.ItemName,
                            Title = y.ItemDescription,
                            UnitPrice = (y.Quantity > 0 ? "$" + (y.SubTotal / Convert.ToDecimal(y.Quantity)).ToString() : ""),
                            ExtPrice = "$" + y.SubTotal.ToString(),
                            Qty = (y.Quantity > 0 ? y.Quantity.ToString() : ""),
                            ItemNumber = y.ItemNumber.ToString()
                        }).ToListAsync();

             

                        // UnitPrice above is SubTotal divided by Quantity: SubTotal 30 with
                        // Quantity 4 gives 7.5, shown as "$7.5". When Quantity is zero or less,
                        // UnitPrice and Qty are empty, so no division by zero happens, but
                        // ExtPrice still shows the subtotal.
                        SummaryReport summaryReportObj = new SummaryReport
                        {
                            //Mapping welnorex Orders to Summary Report 

                            recipientName = so.RecipientName,
                            recipientAddressStreets  = so.StreetAddress1 + " " + so.StreetAddress2 + " ",
                            AddressCityState = so.City + " " + so.StateDesc + " " + so.ZipCode,
                            AddressCountryDesc = so.CountryDesc,
                            DatePaid = so.insertDate.ToString(),
                            AmountPaid = "$" + so.TotalPaid.ToString(),
                            RecordID = so.OrderId,
                            Marketplace = so.Account,
                            items = summaryReportItems
                        };

                        // AmountPaid comes from the order's TotalPaid, not from the sum of item
                        // prices, so the two totals are not checked against each other.
                        summaryReport.Add(summaryReportObj);
                    }

                }
                   /*
                    return response object with initialization of summary report object mapping it with the Welnorex Orders
                    */
                return new SummaryReportResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    ErrorCode = "",
                    Message = "Get Order Summary Successfully!",
                    summaryReport = summaryReport

                };
            }
            catch (Exception ex)
            {

                // This logs the same way as the packing list method: exception text, the
                // serialized ids, and the caller IP fetched synchronously.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request: {Newtonsoft.Json.JsonConvert.SerializeObject(ids)} IP Address: {_commSvc.GetIp().Result}");
                // On failure, summaryReport is not set, so callers should check Success before
                // reading it.
                return new SummaryReportResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    ErrorCode = "EXCEPTION_SUMMARY_REPORT",
                    Message = "",
                };
            }

        }
    }
}
