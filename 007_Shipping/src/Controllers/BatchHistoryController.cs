/*
 * Exposes two POST endpoints under api/BatchHistory. The first validates the posted request,
 * passes it to the injected IBatchHistory service and returns the service's response as JSON. The
 * second turns a posted list of SelectBatchHistory records into a binary .xls workbook for
 * download, built only from the request body, without calling the service. Both actions replace
 * any failure with a new ApplicationException, so callers never receive the original exception
 * type.
 */
using Microsoft.AspNetCore.Mvc;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.Util;
using NPOI.XSSF.UserModel;
using Shipping.Interfaces;
using Shipping.Requests;
using Shipping.Responses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;


namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class BatchHistoryController : ControllerBase
    {
        /// <summary>
        /// Set once from dependency injection in the constructor and only read after that; only the
        /// BatchHistory action uses it.
        /// </summary>
        private readonly IBatchHistory _IBatchHistory;
        public BatchHistoryController(IBatchHistory ibatchhistory)
        {
            _IBatchHistory = ibatchhistory;
        }

        [HttpPost("BatchHistory")]
        public async Task<IActionResult> BatchHistory(BatchHistoryRequest Request)
        {
            try
            {
                BatchHistoryResponse Response;
                if (!ModelState.IsValid)
                {
                    // Flattens every error message from every model-state entry. The 400 is sent
                    // only when at least one message exists; otherwise processing falls through to
                    // the service call.
                    var lstErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (lstErrors.Any())
                    {
                        // Messages are joined with commas, so two errors "A" and "B" become "A,B",
                        // tagged with error code Code_S01.
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", lstErrors) ?? "", ErrorCode = ResponseCode.Code_S01 });
                    }
                }
                Response = await _IBatchHistory.BatchHistory(Request);
                return Ok(Response);

            }
            catch (Exception)
            {
                // The caught exception is not attached as an inner exception, so only this fixed
                // message propagates.
                throw new ApplicationException("Getting errors while getting shipments count for usps scan form");
            }
        }



        
        [HttpPost("ExportToExcel")]
        public async Task<IActionResult> ExportToExcel(List<SelectBatchHistory> shipments)
        {
            try
            {
                // A null or empty list returns 400 before any workbook is created.
                if (shipments == null || shipments.Count == 0)
                {
                    // Return a message indicating that there is no data to export
                    return BadRequest("Please fill some data to export");
                }

                // HSSFWorkbook produces the binary .xls format, which caps a sheet at 65,536 rows,
                // so at most 65,535 records fit beneath the header.
                IWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet();
                // The header takes row 0 and columns 0 to 17; data cells below must use the same
                // column indexes to line up with these titles.
                IRow headerRow = sheet.CreateRow(0);
                headerRow.CreateCell(0).SetCellValue("Batch Date");
                headerRow.CreateCell(1).SetCellValue("BatchID");
                headerRow.CreateCell(2).SetCellValue("Source");
                headerRow.CreateCell(3).SetCellValue("Shipping Profile");
                headerRow.CreateCell(4).SetCellValue("Login Name");
                headerRow.CreateCell(5).SetCellValue("Labels Requested");
                headerRow.CreateCell(6).SetCellValue("Labels Purchased");
                headerRow.CreateCell(7).SetCellValue("Total Postage");
                headerRow.CreateCell(8).SetCellValue("Total Insurance");
                headerRow.CreateCell(9).SetCellValue("Source Zip Code");
                headerRow.CreateCell(10).SetCellValue("Seq");
                headerRow.CreateCell(11).SetCellValue("OrderId");
                headerRow.CreateCell(12).SetCellValue("Package No");
                headerRow.CreateCell(13).SetCellValue("Buyer");
                headerRow.CreateCell(14).SetCellValue("Ship Method");
                headerRow.CreateCell(15).SetCellValue("Tracking No");
                headerRow.CreateCell(16).SetCellValue("Postage");
                headerRow.CreateCell(17).SetCellValue("Insurance");

                for (int i = 0; i < shipments.Count; i++)
                {
                    SelectBatchHistory data = shipments[i];
                    // Offset by one so the header keeps row 0: shipments[0] lands in row 1 and
                    // shipments[4] in row 5.
                    IRow row = sheet.CreateRow(i + 1);
                    // The null-conditional call passes null when no date is set; otherwise it
                    // writes year-month-day text with a four-digit year.
                    row.CreateCell(0).SetCellValue(data.BatchCreatedAt?.ToString("yyyy-MM-dd"));
                    row.CreateCell(1).SetCellValue(data.BatchId);
                    row.CreateCell(2).SetCellValue(data.Source);
                    row.CreateCell(3).SetCellValue(data.ShippingProfileName);
                    row.CreateCell(4).SetCellValue(data.LoginName);
                    row.CreateCell(5).SetCellValue(data.LabelsRequested);
                    row.CreateCell(6).SetCellValue(data.LabelsPurchased);
                    row.CreateCell(7).SetCellValue(data.TotalPostage);
                    row.CreateCell(8).SetCellValue(data.TotalInsurance);
                    row.CreateCell(9).SetCellValue(data.SourceZipCode);
                    // Columns 10 to 17 receive empty strings on every row, so those headers appear
                    // above blank cells.
                    row.CreateCell(10).SetCellValue("");
                    row.CreateCell(11).SetCellValue("");
                    row.CreateCell(12).SetCellValue("");
                    row.CreateCell(13).SetCellValue("");
                    row.CreateCell(14).SetCellValue("");
                    row.CreateCell(15).SetCellValue("");
                    row.CreateCell(16).SetCellValue("");
                    row.CreateCell(17).SetCellValue("");

                }
                MemoryStream ms = new MemoryStream();
                // Passing false for leaveOpen lets NPOI close ms. MemoryStream.ToArray still works
                // on a closed stream, so the bytes are copied out and placed in a new, open stream
                // for the response.
                workbook.Write(ms, false);
                var bytes = ms.ToArray();

                var memory = new MemoryStream();
                memory.Write(bytes, 0, bytes.Length);
                // Rewinds to the start, because the write left the position at the end and the
                // file result reads from the current position.
                memory.Seek(0, SeekOrigin.Begin);
                return File(memory, "application/vnd.ms-excel", "local_batch_history.xls");
            }

            catch (Exception ex)
            {
                // The full exception text, including its stack trace, becomes the new exception's
                // message.
                throw new ApplicationException(ex.ToString());
            }
        }



    }
}
