/*
 * Exposes POST endpoints over the current-quantity service, plus one that turns a posted list back
 * into a CSV download. The get and bulk-reserve actions check model state, call the service and
 * map its Success flag to 200 or 422, sending the same response body either way. The search action
 * returns the service result as it is. The export action uses no service: it copies each posted
 * row into the CSV export shape and writes the rows with CsvHelper into an in-memory stream.
 */
using CsvHelper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.ImportExport;
using Shipping.Requests;
using Shipping.Responses;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class WelnorexCurrentQuantityController : ControllerBase
    {
        /// <summary>
        /// Injected quantity service, the only dependency; the export action does not use it.
        /// </summary>
        private readonly IWelnorexCurrentQuantity _quantity;

        public WelnorexCurrentQuantityController(IWelnorexCurrentQuantity quantity)
        {
            _quantity = quantity;
        }

        [HttpPost]
        [Route("GetCurrentQuantity")]
        public async Task<IActionResult> GetAllCurrentQuantity(GetCurrentQuantityRequest request)
        {
            try
            {
                // Same check as the other actions: all model-state messages are joined with commas
                // under code S01 and answered with 400.
                if (!ModelState.IsValid)
                {
                    List<string> errorlist = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorlist.Any())
                    {
                        return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorlist) ?? "", ErrorCode = "S01" });
                    }
                }

                GetCurrentQuantityResponse response = await _quantity.GetCurrentQuantity(request);
                // A completed call that reports failure is answered with 422 and the service's own
                // response, so the client still sees its details.
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }

                return Ok(response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while getting Current Quantity list.");
            }
        }

        [HttpPost]
        [Route("BulkReserveQuantity")]
        public async Task<IActionResult> BulkReserveCurrentQuantity(ReserveCurrQuantityRequest request)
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

                // Bulk reservation follows the same Success rule as the get action.
                BulkUpdateCurrQuantity response = await _quantity.BulkReserveCurrentQuantity(request);
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }

                return Ok(response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while updating Current Quantity list.");
            }
        }

        [HttpPost]
        [Route("SearchCurrentQuantity")]
        public async Task<IActionResult> SearchWelnorexQuantity(SearchCurrentQuantiyRequest request)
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

                // Search results are returned with 200 without looking at any status inside them.
                var domains = await _quantity.SearchCurrentQuantity(request);
                return Ok(domains);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while creating product.");
            }
        }

        [HttpPost("ExportToCSV")]
        public async Task<IActionResult> ExportProducts([Required] List<SelectCurrentQuantity> data)
        {
            try
            {
                // A null or empty list gets a 400 with a plain-text message before any stream is
                // created.
                if (data == null || data.Count == 0)
                {
                    return BadRequest("Please fill some data to export");
                }

                // Each posted row maps one-to-one to an export row, and the export type's property
                // names become the CSV header, because CsvHelper's default configuration writes a
                // header record.
                List<CurrentQuantityCSVExport> exportData = data.Select(x => new CurrentQuantityCSVExport()
                {
                    WarehouseId = x.WarehouseID,
                    WelnorexSKU = x.SKU,
                    UnitCost = x.UnitCost,
                    TotalCost = x.TotalCost,
                    QtyonHand = x.QtyOnHand,
                    QtytoShip = x.QtyToShip,
                    QtyAvailable = x.QtyAvailable,
                    QtyReserve = x.QtyReserved,
                    FutureQty = x.FutureQuantity,
                    ItemType = x.ItemTypeDesc,
                    ItemTitle = x.ItemTitle,
                    Asin = x.ASIN,
                    UPC = x.UPC,
                    Location = x.Location,
                    Xref3 = x.Xref3,
                    Supplier = x.Supplier,
                    SupplierSKU = x.Supplier_SKU,
                    ImageLarge = x.Image,
                    Category = x.Category
                }).ToList();

                var stream = new MemoryStream();
                var writer = new StreamWriter(stream);
                // InvariantCulture keeps numbers such as UnitCost and TotalCost written with a dot
                // as the decimal separator, whatever the server culture.
                var csvWriter = new CsvWriter(writer, new CsvHelper.Configuration.CsvConfiguration(CultureInfo.InvariantCulture), false);

                csvWriter.WriteRecords(exportData);
                // StreamWriter buffers text, so without the flush some or all rows would not yet
                // be in the stream.
                writer.Flush();
                // Writing left the position at the end; rewinding lets the file result read from
                // the first byte instead of sending an empty body.
                stream.Seek(0, SeekOrigin.Begin);

                // The stream is handed to the result still open and is read when the response is
                // written.
                return File(stream, "text/csv", "quantity_report");
            }
            catch (Exception ex)
            {
                // Unlike the other actions, this one rethrows with the full text of the caught
                // exception as its message.
                throw new ApplicationException(ex.ToString());
            }
        }
    }
}
