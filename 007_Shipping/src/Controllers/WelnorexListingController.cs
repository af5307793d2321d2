/*
 * Exposes HTTP endpoints for listing data, each handing its request model to the injected
 * IWelnorexListing service and mapping the outcome to a response. Results are 200 with the result,
 * 422 with the service response when its Success flag is false, or 400 for bad model state or
 * input. Export actions ask the service to build rows for the selected listings via
 * FillExportData, then write them either as CSV through CsvHelper or as an XLS/XLSX workbook
 * through NPOI, returned as a file download. The workbook header and the downloadable import
 * template header are both built by reflection over a model type's properties, preferring a
 * CsvHelper Name attribute. Exceptions raised inside an action are replaced by a new exception
 * with a fixed or stringified message.
 */
using EasyPost;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore.Infrastructure;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.ImportExport;
using Shipping.Requests;
using Shipping.Responses;
using Shipping.Services;
using System.ComponentModel.DataAnnotations;
using System.Text;
using CsvHelper.Configuration.Attributes;
using CsvHelper.Configuration;
using CsvHelper;
using System.Reflection;

namespace Shipping.Controllers;

/// <summary>
/// Listing endpoints. Each action passes its request to IWelnorexListing and turns the result into
/// an HTTP status.
/// </summary>
public class WelnorexListingController : BaseApiController
{
    #region Member
    /// <summary>
    /// Service that performs the listing work; every action except DownloadHeader, and both export
    /// helpers, go through it.
    /// </summary>
    private readonly IWelnorexListing _welnorexListing;
    private readonly Microsoft.Extensions.Logging.ILogger<WelnorexListingController> logger;

    #endregion

    #region CST
    /// <summary>
    /// Both dependencies are resolved by the ASP.NET Core container, and the controller keeps no
    /// other state, so each request depends only on these and its own inputs.
    /// </summary>
    public WelnorexListingController(IWelnorexListing listing, Microsoft.Extensions.Logging.ILogger<WelnorexListingController> logger)
    {
        _welnorexListing = listing;
        this.logger = logger;
    }
    #endregion


    #region Public API Method

    /// <summary>
    /// Get All Welnorex Listing
    /// </summary>
    /// <param name="CompanyID"></param>
    /// <returns>Get All Welnorex Listing</returns>
    [HttpGet]
    [Route("GetAllWelnorexListing")]
    public async Task<IActionResult> GetAllWelnorexListing(int CompanyID)
    {
        try
        {
            // Model binding fills ModelState before the action runs. When it is invalid and has at
            // least one message, the messages are joined with commas into a TokenResponse with
            // code S01 and returned as 400. If it is invalid but carries no messages, execution
            // falls through to the service call.
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();

                if (errorList.Any())
                {
                    return BadRequest(new TokenResponse
                    {
                        ErrorMessage = string.Join(",", errorList) ?? "",
                        ErrorCode = "S01"
                    });
                }
            }

            // CompanyID is passed unchanged, and whatever the service returns, including an empty
            // collection, is sent back as 200.
            var lstWelnorexListingView = await _welnorexListing.WelnorexListingView(CompanyID);
            return Ok(lstWelnorexListingView);
        }
        catch (Exception)
        {
            // Any failure in the service is rethrown as a plain Exception with this fixed message,
            // so the caller sees a server error rather than the service's own exception text.
            throw new Exception("Getting Errors while getting Welnorex Listing data.");
        }
    }

    /// <summary>
    /// Post Bulk Update Listing Warehouse
    /// </summary>
    /// <param name="req"></param>
    /// <returns>Bulk Update Listing</returns>
    [HttpPost]
    [Route("BulkUpdateListing")]
    public async Task<IActionResult> BulkUpdateListingWarehouse(UpdateListingWHRequest req)
    {
        try
        {
            // Unlike the fetch and search actions, an invalid model state here does not produce a
            // 400; the request still goes on to the service, which decides success.
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();
            }

            var resp = await _welnorexListing.UpdateListingWH(req);
            // The service response carries its own Success flag. False yields 422 with the same
            // response body so the client can read its details, and true yields 200.
            if (!resp.Success)
            {
                return UnprocessableEntity(resp);
            }
            return Ok(resp);
        }
        catch (Exception)
        {
            // Exceptions from the service surface as an ApplicationException with this fixed
            // message.
            throw new ApplicationException("Getting Errors while Bulk Update Listing!");
        }
    }


    /// <summary>
    /// Post Bulk Delete Listing 
    /// </summary>
    /// <param name="req"></param>
    /// <returns>Bulk Delete Listing</returns>
    [HttpPost]
    [Route("BulkDeleteListing")]
    public async Task<IActionResult> BulkDeleteListing(BulkDeleteListingRequest req)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();
            }

            // Same flow as the bulk update: the service result alone decides between 422 and 200.
            var resp = await _welnorexListing.BulkDeleteListing(req);
            if (!resp.Success)
            {
                return UnprocessableEntity(resp);
            }
            return Ok(resp);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while Bulk Delete Listing!");
        }
    }

    /// <summary>
    /// Post Bulk Quantity Sync Listing 
    /// </summary>
    /// <param name="req"></param>
    /// <returns>Bulk Quantity Sync Listing </returns>
    [HttpPost]
    [Route("BulkSyncQuantity")]
    public async Task<IActionResult> BulkSyncQuantity(BulkQuantityUpdateRequest req)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();
            }

            // Quantity sync follows the same pattern, with the service's Success flag choosing the
            // status code.
            var resp = await _welnorexListing.BulkQuantityUpdate(req);
            if (!resp.Success)
            {
                return UnprocessableEntity(resp);
            }
            return Ok(resp);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while Bulk Quantity Update Listing!");
        }
    }

    /// <summary>
    /// Post Listing Price Update to Zencart 
    /// </summary>
    /// <param name="req"></param>
    /// <returns>Listing Price Update to Zencart</returns>
    [HttpPost]
    [Route("UpdateListingPrice")]
    public async Task<IActionResult> UpdateListingPriceToZencart(ListingPriceUpdateRequest req)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();
            }

            // The price update request is passed as is; validation and the outcome are left to the
            // service response.
            var resp = await _welnorexListing.ListingPriceUpdate(req);
            if (!resp.Success)
            {
                return UnprocessableEntity(resp);
            }
            return Ok(resp);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while listing price Update!");
        }
    }

    /// <summary>
    /// Post Listing Item Mapping 
    /// </summary>
    /// <param name="req"></param>
    /// <returns>Listing Item Mapping</returns>
    [HttpPost]
    [Route("ListingItemMapping")]
    public async Task<IActionResult> UpdateListingItemMapping(ListingItemMappingRequest req)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();
            }

            // Item mapping uses the same success-to-status mapping as the other bulk actions.
            var resp = await _welnorexListing.ListingItemMapping(req);
            if (!resp.Success)
            {
                return UnprocessableEntity(resp);
            }
            return Ok(resp);
        }
        catch (Exception)
        {
            throw new ApplicationException("Getting Errors while listing Item mapping Update!");
        }
    }

    /// <summary>
    /// Post menthod for Search Welnorex Listings
    /// </summary>
    /// <param name="_WelnorexListingRequest"></param>
    /// <returns></returns>
    [HttpPost]
    [Route("SearchWelnorex")]
    public async Task<IActionResult> SearchWelnorex([FromBody] WelnorexListingRequest _WelnorexListingRequest)
    {
        try
        {
            // Search rejects invalid model state with a 400 and code S01 before the body reaches
            // the service, as GetAllWelnorexListing does.
            if (!ModelState.IsValid)
            {
                var errorList = ModelState.Values
                  .SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
                  .ToList();

                if (errorList.Any())
                {
                    return BadRequest(new TokenResponse
                    {
                        ErrorMessage = string.Join(",", errorList) ?? "",
                        ErrorCode = "S01"
                    });
                }
            }

            // The search result is returned as 200 whatever it contains, including no matches.
            var res = await _welnorexListing.WelnorexSearch(_WelnorexListingRequest);
            return Ok(res);
        }
        catch (Exception)
        {
            throw new Exception("Getting Errors while searching Welnorex Listing data.");
        }
    }

    /// <summary>
    /// This Method will Export Listing Data
    /// And will return csv or excel file
    /// </summary>
    /// <param name="data"></param>
    /// <param name="format"></param>
    /// <returns></returns>
    [HttpPost("ExportListing")]
    public async Task<IActionResult> ExportListings([Required] List<SelectWelnorexListing> data, [Required] string format)
    {
        try
        {
            // Lowercasing makes "CSV" and "Xlsx" match. A null or empty format becomes the empty
            // string and falls through to the invalid-format 400 below.
            string Format = !string.IsNullOrEmpty(format) ? format.ToLower() : string.Empty;

            // The empty-data check runs before the format check, so an empty list with an
            // unsupported format still reports missing data.
            if (data == null || data.Count == 0)
            {
                return BadRequest("Please fill some data to export");
            }

            // For Excel, the lowercased format is passed on so ExportToExcel can choose between
            // the binary XLS workbook and the OOXML XLSX workbook.
            if (Format == "csv")
            {
                // Logic for exporting to CSV
                return await this.ExportToCsv(data);
            }
            else if (Format == "xls" || Format == "xlsx")
            {
                // Logic for exporting to Excel
                return await this.ExportToExcel(data, Format);
            }
            else
            {
                return BadRequest("Invalid format. Supported formats: csv, xls, xlsx.");
            }
        }
        catch (Exception ex)
        {
            // Errors from either export helper are wrapped again, with the full text of the caught
            // exception as the message.
            throw new ApplicationException(ex.ToString()); 
        }
    }

    /// <summary>
    /// Helper method to get the file header
    /// </summary>
    /// <param name="Listing"></param>
    /// <returns></returns>
    private List<string> GetFilesHeader(Type Listing)
    {
        // One header is produced per public property, in the order GetProperties returns them. A
        // property marked [Name("Seller SKU", "SKU")] gives "Seller SKU", and an unmarked property
        // named UPC gives "UPC".
        var Header = new List<string>();

        // Describe headers
        PropertyInfo[] PropertyInfo = Listing.GetProperties();
        foreach (var property in PropertyInfo)
        {
            var attribute = (NameAttribute)Attribute.GetCustomAttribute(property, typeof(NameAttribute));
            if (attribute != null)
            {                
                // Only the first of the attribute's names is used; if the attribute lists no
                // names, FirstOrDefault adds null.
                Header.Add(attribute.Names.FirstOrDefault());                
            }
            else
            {
                Header.Add(property.Name);
            }
        }
        return Header;
    }

    /// <summary>
    /// Helper method to Download Export File - CSV
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private async Task<IActionResult> ExportToCsv(List<SelectWelnorexListing> data)
    {
        try
        {
            // The service builds the export rows from the selected listings. CsvHelper then writes
            // one header line from the record type, plus one line per record.
            var results = await this._welnorexListing.FillExportData(data);
            var stream = new MemoryStream();
            var streamWriter = new StreamWriter(stream);
            // Invariant culture keeps number and date formatting in the file independent of the
            // server's locale.
            var configuration = new CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture);
            var csv = new CsvWriter(streamWriter, configuration);
            csv.WriteRecords(results);
            // Flushing pushes the writer's buffered text into the MemoryStream; without it the
            // downloaded file could be empty or cut short.
            streamWriter.Flush();
            // The stream is rewound so the file result reads from the first byte rather than from
            // the end, where writing stopped.
            stream.Seek(0, SeekOrigin.Begin);
            return File(stream, "text/csv", "listings.csv");
        }
        catch (Exception ex)
        {
            throw new ApplicationException(ex.ToString());
        }
    }

    /// <summary>
    /// Helper method to Download Export File - Excel
    /// </summary>
    /// <param name="data"></param>
    /// <param name="format"></param>
    /// <returns></returns>
    private async Task<IActionResult> ExportToExcel(List<SelectWelnorexListing> data, string format)
    {
        try
        {
            var customerList = await this._welnorexListing.FillExportData(data);
            IWorkbook workbook;
            // Only "xls" selects the HSSF binary workbook. Any other value, which here can only be
            // "xlsx", selects XSSF.
            if (format == "xls")
                workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            else
                workbook = new XSSFWorkbook();

            // Header text comes from ListingImportExport by reflection, while the data cells below
            // are written by fixed index. The property order of that type and the column indices
            // must stay in step for each header to sit over its value.
            var header = this.GetFilesHeader(typeof(ListingImportExport));
            var cellStyle = workbook.CreateCellStyle();
            var format1 = workbook.CreateDataFormat();
            cellStyle.DataFormat = format1.GetFormat("yyyy-MM-dd");

            // The sheet name includes the format, for example "listings.xlsx".
            var excelSheet = workbook.CreateSheet("listings."+format);
            var headerRow = excelSheet.CreateRow(0);

            //Declare header
            for (int i = 0; i < header.Count; i++)
            {
                headerRow.CreateCell(i).SetCellValue(header[i]);
            }

            //Add Cells
            for (int rowIndex = 0; rowIndex < customerList.Count; rowIndex++)
            {
                var cSCExportDetail = customerList[rowIndex];
                // Data rows start at 1 because row 0 holds the header, so record 0 goes to row 1
                // and record 5 to row 6.
                var dataRow = excelSheet.CreateRow(rowIndex + 1);

                dataRow.CreateCell(0).SetCellValue(cSCExportDetail.WarehouseId);
                dataRow.CreateCell(1).SetCellValue(cSCExportDetail.ChannelWarehouseId);
                dataRow.CreateCell(2).SetCellValue(cSCExportDetail.ListingTitle);
                dataRow.CreateCell(3).SetCellValue(cSCExportDetail.WelnorexSKU);
                dataRow.CreateCell(4).SetCellValue(cSCExportDetail.SellerSKU);
                dataRow.CreateCell(5).SetCellValue(cSCExportDetail.MarketPlaceId);
                dataRow.CreateCell(6).SetCellValue(cSCExportDetail.ListingNumber);
                dataRow.CreateCell(7).SetCellValue(cSCExportDetail.StoreKey);
                dataRow.CreateCell(8).SetCellValue(cSCExportDetail.SellerId);
                dataRow.CreateCell(9).SetCellValue(cSCExportDetail.QtyOnMarketplace);
                dataRow.CreateCell(10).SetCellValue(cSCExportDetail.QtyAvailable);
                dataRow.CreateCell(11).SetCellValue(cSCExportDetail.SevenDaySale);
                dataRow.CreateCell(12).SetCellValue(cSCExportDetail.ThirtyDaySale);
                dataRow.CreateCell(13).SetCellValue(cSCExportDetail.SevenDayPL);
                dataRow.CreateCell(14).SetCellValue(cSCExportDetail.ThirtyDayPL);
                dataRow.CreateCell(15).SetCellValue(cSCExportDetail.Marketplace);
                dataRow.CreateCell(16).SetCellValue(cSCExportDetail.ListingType);
                dataRow.CreateCell(17).SetCellValue(cSCExportDetail.OneDayPL);
                dataRow.CreateCell(18).SetCellValue(cSCExportDetail.ThreeDayPL);
                dataRow.CreateCell(19).SetCellValue(cSCExportDetail.OneDaySales);
                dataRow.CreateCell(20).SetCellValue(cSCExportDetail.ThreeDaySales);
                dataRow.CreateCell(21).SetCellValue(cSCExportDetail.TotalFee);
                dataRow.CreateCell(22).SetCellValue(cSCExportDetail.QtyOnAllActiveListings);
                dataRow.CreateCell(23).SetCellValue(cSCExportDetail.Price);
                dataRow.CreateCell(24).SetCellValue(cSCExportDetail.BestRetailPrice);
                // Column 25 is written as an empty string for every row, holding its place so the
                // later columns keep their indices.
                dataRow.CreateCell(25).SetCellValue("");
                dataRow.CreateCell(26).SetCellValue(cSCExportDetail.ItemType);
                dataRow.CreateCell(27).SetCellValue(cSCExportDetail.Supplier);
                dataRow.CreateCell(28).SetCellValue(cSCExportDetail.Location);
                dataRow.CreateCell(29).SetCellValue(cSCExportDetail.Xref3);
                dataRow.CreateCell(30).SetCellValue(cSCExportDetail.UPC);
                dataRow.CreateCell(31).SetCellValue(cSCExportDetail.ImageSmall);
            }
            
            var stream = new MemoryStream();
            // Passing false lets NPOI close the stream after writing. ToArray still works on a
            // closed MemoryStream, and the bytes are then copied into a fresh open stream that the
            // file result can read.
            workbook.Write(stream, false);
            var array = stream.ToArray();           

            var stream1 = new MemoryStream();
            stream1.Write(array, 0, array.Length);
            // The copy leaves the position at the end, so it is rewound before being handed to
            // File.
            stream1.Seek(0, SeekOrigin.Begin);
            // The MIME type and download name follow the format: "xls" gives
            // application/vnd.ms-excel and listings.xls, and anything else gives the OOXML
            // spreadsheet type and listings.xlsx.
            if (format.ToLower() == "xls")
            {
                return File(stream1, "application/vnd.ms-excel", "listings.xls");
            }
            else
            {
                return File(stream1, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "listings.xlsx");
            }
        }
        catch (Exception ex)
        {
            throw new ApplicationException(ex.ToString());
        }
    }

    /// <summary>
    /// Import File - Download File
    /// </summary>
    /// <returns></returns>
    [HttpGet("DownloadHeader")]
    public IActionResult DownloadHeader()
    {
        try
        {
            // The template header is built from ListingCSVHeader, so renaming one of its
            // properties or changing a Name attribute changes the template columns.
            var Headers = GetFilesHeader(typeof(ListingCSVHeader));
            var HeaderCSV = string.Empty;
            foreach (var header in Headers)
                HeaderCSV += header + ",";

            // Each header is followed by a comma, then the last character is removed: headers A
            // and B give "A,B," and then "A,B". Encoding.GetBytes writes no byte order mark.
            var HeaderBytes = Encoding.UTF8.GetBytes(HeaderCSV.ToString().Remove(HeaderCSV.Length - 1, 1));

            // The template is returned as the header line alone, with no data rows.
            return File(HeaderBytes, "text/csv", "import-listings-zenroria.csv");
        }
        catch (Exception ex)
        {
            throw new ApplicationException(ex.ToString());
        }
    }
    #endregion

}
