/*
 * Serves report downloads over HTTP GET: each action reads its filters from the query, passes them
 * unchanged to the injected report service and turns the result into a response. The CSV actions
 * get finished text from the service and send it as UTF-8 bytes. The XLS actions get worksheet
 * data, build an in-memory Excel workbook from it and send the saved bytes. The postage action
 * returns the service object as JSON. Every action runs the same model-state check before calling
 * the service, and the same catch turns any failure into an ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ClosedXML.Excel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Responses;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ReportsController : BaseApiController
    {
        /// <summary>
        /// Report service supplied by dependency injection; it is the only field declared here, so
        /// each action depends only on its query values and this service.
        /// </summary>
        private readonly IReportService _report;
        public ReportsController(IReportService report)
        {
            _report = report;
        }
        /// <summary>
        /// Serves the AllOrderShipmentCSV route; the date bounds are nullable and reach the service
        /// as null when the query leaves them out, and reportType is passed on without checks here.
        /// </summary>
        [HttpGet]
        [Route("AllOrderShipmentCSV")]
        public async Task<IActionResult> AllOrderShipmentReport(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId, int reportType)
        {
            try
            {
                // Guard repeated in each action: it gathers every error message from all
                // model-state entries and answers 400 before any report work starts.
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    // If the state is invalid but no entry carries a message, execution falls
                    // through and the report is still produced.
                    if (errorlist.Any())
                    {
                        // Messages are joined with commas, so two errors "A" and "B" give "A,B",
                        // sent under error code S01.
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // The service builds the whole CSV text; the controller adds no header or rows of
                // its own.
                string finaldata = await _report.AllOrderShipmentReport(companyId, StartDate, EndDate, queueId, reportType);

                // The text is encoded in one piece, so the full report sits in memory;
                // Encoding.UTF8.GetBytes writes no byte order mark.
                var bytes = Encoding.UTF8.GetBytes(finaldata);
                return File(bytes, "text/csv", "shipment_report.csv");
            }
            catch (Exception ex)
            {
                // Whatever the cause, the failure carries only this fixed text.
                throw new ApplicationException("Getting Errors while printing Sales Report CSV.");
            }
        }

        //Generic Shipment Report code are start from here.
        [HttpGet]
        [Route("GenericShipmentXLS")]
        public async Task<IActionResult> GenericShipmentXLS(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }
                // Fetches worksheet content for the date range and queue; unlike the CSV variant
                // below, the spreadsheet file is built here rather than in the service.
                var finaldata = await _report.GenericShipmentReportXLS(companyId, StartDate, EndDate, queueId);

                // The workbook and the stream are both disposed when their blocks end, after the
                // bytes have been copied out.
                using (var wb = new XLWorkbook())
                {
                    // The service result becomes the single worksheet of the new workbook.
                    wb.Worksheets.Add(finaldata);

                    using (MemoryStream stream = new MemoryStream())
                    {
                        wb.SaveAs(stream);
                        // ToArray copies the whole buffer whatever the stream position, so no
                        // rewind after SaveAs is needed, and the returned array stays valid after
                        // the using blocks dispose the stream.
                        return File(stream.ToArray(), "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "generic_shipment_report.xlsx");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while getting generic shipment Report XLS.");
            }
        }

        [HttpGet]
        [Route("GenericShipmentCSV")]
        public async Task<IActionResult> GenericShipmentCSV(int companyId, DateTime? StartDate, DateTime? EndDate, int queueId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // Same filters as the XLS action, but here the service returns finished CSV text.
                string finaldata = await _report.GenericShipmentReportCSV(companyId, StartDate, EndDate, queueId);

                var bytes = Encoding.UTF8.GetBytes(finaldata);
                return File(bytes, "text/csv", "generic_shipment_report.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while printing generic shipment Report CSV.");
            }
        }

        //Inventory Report code are start from here.
        [HttpGet]
        [Route("InventoryReportCSV")]
        public async Task<IActionResult> InventoryReport(int companyId, DateTime? StartDate, DateTime? EndDate, int warehouseId, int queueId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // warehouseId is passed along with queueId, and both go to the service unchanged.
                string finaldata = await _report.InventoryReport(companyId, StartDate, EndDate, warehouseId, queueId);

                var bytes = Encoding.UTF8.GetBytes(finaldata);
                return File(bytes, "text/csv", "inventory_report.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while printing inventory report CSV.");
            }
        }

        [HttpGet]
        [Route("TotalSalesReportCSV")]
        public async Task<IActionResult> TotalSalesReport(int companyId, DateTime? StartShipDate, DateTime? EndShipDate, DateTime? StartPaymentDate, DateTime? EndPaymentDate, string SalesReportType)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // Two separate date ranges, one by ship date and one by payment date, any bound
                // possibly null, plus a free-text report type passed as given.
                string finaldata = await _report.TotalSalesReportCSV(companyId, StartShipDate, EndShipDate, StartPaymentDate, EndPaymentDate, SalesReportType);

                var bytes = Encoding.UTF8.GetBytes(finaldata);
                return File(bytes, "text/csv", "sales_report.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while printing Sales Report CSV.");
            }
        }

        [HttpGet]
        [Route("PostageReport")]
        public async Task<IActionResult> GetPostageReport(int companyId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // Returns data rather than a file; the company is the only filter.
                SelectPostageReport selectOrders = await _report.PostageReport(companyId);

                // The framework serializes the object to JSON and sends it with status 200.
                return Ok(selectOrders);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while printing Sales Report CSV.");
            }
        }

        [HttpGet]
        [Route("OrderReportCSV")]
        public async Task<IActionResult> GetOrderReportCSV(int companyId, DateTime? ShipDateFrom, DateTime? ShipDateTo,int shipStatusNew ,int shipStatusshipped, int shipStatusCancel, string? City, string? State, string? Zip, int queueId, string? ItemSKU)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // The three ship-status integers and the optional City, State, Zip and ItemSKU
                // strings are forwarded exactly as received.
                string finaldata = await _report.OrderReport(companyId, ShipDateFrom, ShipDateTo, shipStatusNew, shipStatusshipped, shipStatusCancel, City, State, Zip, queueId, ItemSKU);

                var bytes = Encoding.UTF8.GetBytes(finaldata);
                // The download name differs from the route name; the XLS action uses the same base
                // name.
                return File(bytes, "text/csv", "customers_report.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while printing order Report CSV.");
            }
        }

        [HttpGet]
        [Route("OrderReportXLS")]
        public async Task<IActionResult> GetOrderReportXLS(int companyId, DateTime? ShipDateFrom, DateTime? ShipDateTo, int shipStatusNew, int shipStatusshipped, int shipStatusCancel, string? City, string? State, string? Zip, int queueId, string? ItemSKU)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                // Takes the same arguments as the CSV action; the result is worksheet data that
                // becomes a workbook below, as in GenericShipmentXLS.
                var finaldata = await _report.OrderReportXLS(companyId, ShipDateFrom, ShipDateTo, shipStatusNew, shipStatusshipped, shipStatusCancel, City, State, Zip, queueId, ItemSKU);

                using (var wb = new XLWorkbook())
                {
                    wb.Worksheets.Add(finaldata);

                    using (MemoryStream stream = new MemoryStream())
                    {
                        wb.SaveAs(stream);
                        return File(stream.ToArray(), "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "customers_report.xlsx");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while printing order Report XLS.");
            }
        }
    }
}
