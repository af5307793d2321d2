/*
 * Serves the product inventory HTTP endpoints under api/InventoryManagement, handing every data
 * operation to the injected IInventoryManagement service. Most actions check model state and
 * forward the request to the service. Several of them turn the service's Success flag into 200 or
 * 422, while the list and search actions return the service's data with 200. Import checks an
 * uploaded file's name and passes it on. Export and the header download build CSV or Excel files
 * in memory: both export writers first ask the service to fill the export rows, and GetFilesHeader
 * reads column names from the ImportProduct or ImportProductSpecificColumns properties so Excel
 * headers match the CsvHelper ones. Every public action replaces any exception with an
 * ApplicationException.
 */
using CsvHelper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Globalization;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;

namespace Shipping.Controllers
{
    /// <summary>
    /// The [controller] token resolves to "InventoryManagement", so each action's own route is
    /// appended to api/InventoryManagement.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class InventoryManagementController : BaseApiController
    {
        /// <summary>
        /// Does all product storage, lookup, import and export-row work; the controller only
        /// validates input and shapes HTTP results around these calls.
        /// </summary>
        private readonly IInventoryManagement InventoryManagement;
        /// <summary>
        /// The service instance comes from dependency injection, and every action below depends on
        /// it having been set here.
        /// </summary>
        public InventoryManagementController(IInventoryManagement Inventory)
        {
            InventoryManagement = Inventory;
        }

        #region ============================== ADD PRODUCT ==============================
        /// <summary>
        /// This method is used to Add Product
        /// </summary>
        /// <param name="ProductInfo"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpPost]
        [Route("AddProduct")]
        public async Task<IActionResult> AddProduct(ProductRequest ProductInfo)
        {
            // Any exception from validation or the service call is caught below and replaced by an
            // ApplicationException with a fixed message, so the original exception type and text
            // do not reach whatever handles this action's failure.
            try
            {
                // With [ApiController] the framework normally answers an invalid model with 400
                // before the action runs, so this block only acts when that automatic response is
                // turned off.
                if (!ModelState.IsValid)
                {
                    // Flattens every error message from every model-state entry into one list; two
                    // failing fields give two messages.
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                    {
                        // Messages are joined with commas into one string, such as "Name is
                        // required,Price is invalid", and tagged with error code S01.
                        return BadRequest(new TokenResponse
                        {
                            ErrorMessage = string.Join(",", allErrors) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }

                // The service reports business failures through response.Success rather than by
                // throwing.
                ProductResponse response = await InventoryManagement.AddProduct(ProductInfo);

                if (!response.Success)
                {
                    // A failed result still goes back as the body, with status 422, so the client
                    // can read the service's own error details.
                    return UnprocessableEntity(response);
                }

                return Ok(response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Adding Product Data");
            }
        }
        #endregion

        #region ============================== UPDATE PRODUCT ==============================
        /// <summary>
        /// This method is used to Update Product
        /// </summary>
        /// <param name="ProductInfo"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpPost]
        [Route("UpdateProduct")]
        public async Task<IActionResult> UpdateProduct(ProductRequest ProductInfo)
        {
            // Same validate, call, 200-or-422 flow as AddProduct, but the request goes to the
            // service's UpdateProduct.
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                    {
                        return BadRequest(new TokenResponse
                        {
                            ErrorMessage = string.Join(",", allErrors) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }

                ProductResponse response = await InventoryManagement.UpdateProduct(ProductInfo);

                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }

                return Ok(response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Adding Product Data");
            }
        }
        #endregion

        #region ============================== Delete PRODUCT ==============================
        /// <summary>
        /// This method is used to Delete Product
        /// </summary>
        /// <param name="ProductId"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpPost]
        [Route("DeleteProductByID")]
        public async Task<IActionResult> DeleteProductById(int ProductId)
        {
            // Same flow as AddProduct; the only input is the integer id bound from the request.
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                    {
                        return BadRequest(new TokenResponse
                        {
                            ErrorMessage = string.Join(",", allErrors) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }

                // A false Success from the service becomes a 422 below, with the response as body.
                ProductResponse response = await InventoryManagement.DeleteProductByID(ProductId);

                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }

                return Ok(response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Adding Product Data");
            }
        }
        #endregion

        #region =============================== GetProductList ============================
        /// <summary>
        /// This method is used to getting Product list
        /// </summary>
        /// <param name="CompanyID"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpGet]
        [Route("GetProductList")]
        public async Task<IActionResult> GetProductList(int CompanyID)
        {
            // Unlike the product writes, this action returns the service's list directly with 200
            // and makes no Success check.
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                    {
                        return BadRequest(new TokenResponse
                        {
                            ErrorMessage = string.Join(",", allErrors) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }
                // An empty list is still a success here and is sent as an empty JSON array with
                // 200.
                List<SelectProductModel> list = await InventoryManagement.GetProductList(CompanyID);

                return Ok(list);
            }
            catch (Exception ex)
            {
                // ex.ToString() appends the full exception text, including its stack trace, to the
                // new message.
                throw new ApplicationException("Getting Errors while fetching Product Data." + ex.ToString());
            }
        }
        #endregion

        #region =============================== GetProductByID ============================
        /// <summary>
        /// This method is used to getting Product 
        /// </summary>
        /// <param name="productID"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpGet]
        [Route("GetProductByID")]
        public async Task<IActionResult> GetProductByID(int productID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }
                // The service result decides the status: a false Success is returned as 422 with
                // the response body, otherwise 200.
                GetProductResponse response = await InventoryManagement.GetProductByID(productID);

                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }

                return Ok(response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while fetching Product." + ex.ToString());
            }
        }
        #endregion

        #region ================================== BulkDelete ==========================================
        /// <summary>
        /// This method is used for Bulk deletion of products.
        /// </summary>
        /// <param name="ids">List of product IDs to be deleted.</param>
        /// <returns>IActionResult</returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpDelete]
        [Route("BulkDeleteProducts")]
        public async Task<IActionResult> BulkDeleteProduct(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {

                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }

                // The ids array goes to the service as received; this action does not filter empty
                // input or duplicate ids, so the service decides how they are treated.
                BulkDeleteResponse response = await InventoryManagement.BulkDelete(ids);

                // A false Success becomes 422 with the response as body, so the client sees the
                // service's own result.
                if (!response.Success)
                {
                    return UnprocessableEntity(response);
                }
                return Ok(response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while deleting products." + ex.ToString());
            }
        }
        #endregion

        #region ========================= ImportProducts ========================
        /// <summary>
        /// This method is used for importing products
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpPost("ImportProducts")]
        public async Task<IActionResult> ImportProducts([Required] IFormFile file, [Required] bool RemoveExistingProducts, [Required] bool IsSKUPrimary,
            [Required][Range(1, int.MaxValue)] int CompanyId, [Required][Range(1, int.MaxValue)] int UserId)
        {
            // The Required and Range(1, int.MaxValue) attributes make model validation reject
            // company or user ids below 1; with [ApiController] that is normally a 400 before this
            // body runs.
            try
            {
                // Catches a missing or zero-byte upload so the service never receives an empty
                // file.
                if (file == null || file.Length == 0)
                    return BadRequest("No file uploaded.");

                // Only the file name is tested, not the content, and EndsWith here is
                // case-sensitive, so a name ending in ".CSV" or ".XLSX" gets this 400.
                if (!file.FileName.EndsWith(".csv") && !file.FileName.EndsWith(".xls") && !file.FileName.EndsWith(".xlsx"))
                    return BadRequest("File format must be .csv,.xls,.xlsx");

                // Both flags are passed through unchanged, and their meaning is applied inside the
                // service.
                BaseResponse response = await InventoryManagement.ImportProducts(file, RemoveExistingProducts, IsSKUPrimary, CompanyId, UserId);

                // The service response is returned with 200 whatever it contains; this action
                // makes no Success check.
                return Ok(response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }

        #endregion

        #region ========================= ExportProduct ========================
        /// <summary>
        /// This method is used for exporting products to csv, xls or xlsx
        /// </summary>
        /// <param name="data"></param>
        /// <param name="format"></param>
        /// <param name="FullColumns"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpPost("ExportProduct")]
        public async Task<IActionResult> ExportProducts([Required] List<ProductInfo> data, [Required] string format, [Required] bool FullColumns)
        {
            try
            {
                // Lower-casing makes the match case-insensitive, so "XLSX" becomes "xlsx". A null
                // or empty format becomes an empty string, which matches no branch and ends in the
                // 400 below.
                string exportFormat = !string.IsNullOrEmpty(format) ? format.ToLower() : string.Empty;
                // The data check runs first, so an empty list gets the "fill some data" message
                // even when the format is also invalid.
                if (data == null || data.Count() == 0)
                {
                    return BadRequest("Please fill some data to export");
                }
                if (exportFormat == "csv")
                {
                    // FullColumns picks between the full import column set and the seven-column
                    // subset.
                    return await ExportToCsv(data, FullColumns);
                }
                else if (exportFormat == "xls" || exportFormat == "xlsx")
                {
                    // The format is already lower-case, so ExportToExcel receives only "xls" or
                    // "xlsx" from here.
                    return await ExportToExcel(data, exportFormat, FullColumns);
                }
                return BadRequest("Invalid format. Supported formats: csv, xls, xlsx.");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }
        #endregion

        #region ========================= DownloadHeader ========================
        /// <summary>
        /// This method is used for downloading header of file
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpGet("DownloadHeader")]
        public IActionResult DownloadHeader([Required] string format)
        {
            try
            {
                // The header template always uses the full column set, never the short one.
                List<string> fileheaders = GetFilesHeader(true);
                string exportFormat = !string.IsNullOrEmpty(format) ? format.ToLower() : string.Empty;
                if (exportFormat == "csv")
                {
                    // Builds "Name1,Name2,...," with a trailing comma. Names are written as they
                    // are, without CSV quoting or escaping.
                    string csv = string.Empty;
                    foreach (string headerName in fileheaders)
                    {
                        csv += headerName + ",";
                    }

                    // Removes exactly one character, the final comma, so headers A and B give
                    // "A,B," and then "A,B". This relies on at least one header being present.
                    string outputCSV = csv.Remove(csv.Length - 1, 1);
                    var fileBytes = System.Text.Encoding.UTF8.GetBytes(outputCSV.ToString());
                    return File(fileBytes, "text/csv", "products-header-example.csv");

                }
                else if (exportFormat == "xls")
                {
                    // HSSFWorkbook produces the older binary .xls format; the sheet is named after
                    // the download file.
                    var workbook = new HSSFWorkbook();
                    var sheet = workbook.CreateSheet("products-header-example.xls");

                    // Add headers to the first row
                    var headerRow = sheet.CreateRow(0);
                    // One cell per header in row 0, in the order GetFilesHeader returns them.
                    for (int u = 0; u < fileheaders.Count; u++)
                    {
                        headerRow.CreateCell(u).SetCellValue(fileheaders[u]);
                    }

                    // Write with leaveOpen false closes the stream, but MemoryStream.ToArray still
                    // works on a closed stream, so the bytes are read out inside the using block
                    // before disposal.
                    using (var memoryStream = new MemoryStream())
                    {
                        workbook.Write(memoryStream, false);
                        return File(memoryStream.ToArray(), "application/ms-excel", "products-header-example.xls");
                    }
                }
                else if (exportFormat == "xlsx")
                {
                    // XSSFWorkbook produces the .xlsx format; apart from that and the MIME type,
                    // this branch matches the .xls one.
                    var workbook = new XSSFWorkbook();
                    var sheet = workbook.CreateSheet("products-header-example.xlsx");

                    // Add headers to the first row
                    var headerRow = sheet.CreateRow(0);
                    for (int u = 0; u < fileheaders.Count; u++)
                    {
                        headerRow.CreateCell(u).SetCellValue(fileheaders[u]);
                    }

                    using (var memoryStream = new MemoryStream())
                    {
                        workbook.Write(memoryStream, false);
                        return File(memoryStream.ToArray(), "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "products-header-example.xlsx");
                    }
                }
                // Any other format, including an empty one, gets this 400.
                return BadRequest("Invalid format. Supported formats: csv, xls, xlsx.");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }
        #endregion

        #region ========================= ExportToCsv ========================
        /// <summary>
        /// This method is used for exporting to csv file
        /// </summary>
        /// <param name="Products"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        private async Task<IActionResult> ExportToCsv(List<ProductInfo> Products, bool FullColumns)
        {
            try
            {
                // The service turns the client's product list into export rows, and every column
                // below comes from those rows rather than directly from the request.
                var products = await InventoryManagement.FillDataForExport(Products);

                // Only one of the two lists is filled, chosen by FullColumns; the other stays
                // empty and is not written.
                List<ImportProduct> ProductList = new List<ImportProduct>();
                List<ImportProductSpecificColumns> ProductListSpecificColumns = new List<ImportProductSpecificColumns>();

                if (FullColumns)
                {
                    // Maps each row to the full import layout. Some columns hold constants rather
                    // than product data: one category id is always "0", and four others are always
                    // empty strings. AsOfDate is written as text in year-month-day form with
                    // zero-padded month and day.
                    ProductList = products.Select(x => new ImportProduct
                    {
                        ItemType = x.itemTypeCode,
                        ScanControl = x.scanControlCode,
                        WelnorexSKU = x.SKU,
                        ItemTitle = x.itemTitle,
                        Category = x.category,
                        JetCategoryId = "0",
                        WalmartCategoryId = "",
                        WalmartTaxCode = "",
                        Supplier = x.supplier,
                        SupplierSKU = x.supplierSKU,
                        Asin = x.ASIN,
                        UPC = x.UPC_EAN,
                        FNSKU = x.FNSKU,
                        Location = x.location,
                        Xref3 = x.XREF3,
                        ImageSmall = x.smallImageURL,
                        ImageLarge = x.largeImageURL,
                        DefaultPrice = x.defaultPrice,
                        MSRPPrice = x.MSRPPrice,
                        MAPPrice = x.MAPPrice,
                        CustomsValue = x.customsValue,
                        CustomsDescription = x.customsDescription,
                        LocalizedCustomsDescription = x.customsDescription2,
                        HarmonizedTariffCode = x.harmonizedTariffCode,
                        SalesRep = x.salesRep,
                        CommissionRate = x.commissionRate,
                        Date = x.AsOfDate.ToString("yyyy-MM-dd"),
                        DangerousGoodsType = x.DGTypeCode,
                        CountryofOrigin = x.countryOfOrigin,
                        Brand = x.brand,
                        Model = x.model,
                        Manufacturer = x.manufacturer,
                        ManufacturerPartNumber = "",
                        Active = x.isActive,
                        Weight = x.unitWeight,
                        WeightUnit = "",
                        InitialQty = x.InitialQty
                    }).ToList();
                }
                else
                {
                    // The short layout keeps seven columns: item type, SKU, title, UPC, location,
                    // XREF3 and small image URL. The Excel short layout further down writes the
                    // same fields in the same order.
                    ProductListSpecificColumns = products.Select(x => new ImportProductSpecificColumns
                    {
                        ItemType = x.itemTypeCode,
                        WelnorexSKU = x.SKU,
                        ItemTitle = x.itemTitle,
                        UPC = x.UPC_EAN,
                        Location = x.location,
                        Xref3 = x.XREF3,
                        ImageSmall = x.smallImageURL
                    }).ToList();
                }

                // The stream is handed to File below, and the framework disposes a returned stream
                // after sending it, so it must not be disposed here.
                var memoryStream = new MemoryStream();
                var streamWriter = new StreamWriter(memoryStream);
                var csvWriter = new CsvWriter(streamWriter, CultureInfo.InvariantCulture);
                // The two lists have different element types, so the conditional casts one side to
                // non-generic IEnumerable to give both branches a common type. CsvHelper then
                // takes the columns from the records and uses their Name attributes for the header
                // row.
                csvWriter.WriteRecords(FullColumns ? (System.Collections.IEnumerable)ProductList : ProductListSpecificColumns);
                // Flush pushes the writer's buffered text into the memory stream; without it the
                // response could be empty or cut short.
                streamWriter.Flush();
                // Rewinds to the first byte; otherwise the response would be read from where
                // writing ended and be empty.
                memoryStream.Seek(0, SeekOrigin.Begin);

                return File(memoryStream, "text/csv", "Products.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }
        #endregion

        #region ========================= ExportToExcel ========================
        /// <summary>
        /// This method is used for exporting to excel files
        /// </summary>
        /// <param name="Products"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        private async Task<IActionResult> ExportToExcel(List<ProductInfo> Products, string format, bool FullColumns)
        {
            try
            {
                // Uses the same service step as the CSV path, so both formats export the same
                // rows.
                var products = await InventoryManagement.FillDataForExport(Products);

                IWorkbook workbook;
                // The caller passes only lower-case "xls" or "xlsx", so every value other than
                // "xls" gets an .xlsx workbook.
                if (format == "xls")
                {
                    workbook = new HSSFWorkbook();
                }
                else
                {
                    workbook = new XSSFWorkbook();
                }
                // Header names come from the same classes the CSV export writes, so both formats
                // label their columns alike.
                List<string> fileheaders = GetFilesHeader(FullColumns);
                // A single date style is created once per workbook, and every date cell reuses it
                // instead of adding a new style per row.
                ICellStyle dateCellStyle = workbook.CreateCellStyle();
                IDataFormat format1 = workbook.CreateDataFormat();
                dateCellStyle.DataFormat = format1.GetFormat("yyyy-MM-dd");
                // In both layouts the header text comes from GetFilesHeader, while data cells are
                // placed by fixed index. The property order of the import classes must therefore
                // match these indices; reordering either side moves headers off their data.
                if (FullColumns)
                {
                    // Create a sheet in the workbook.
                    var sheet = workbook.CreateSheet("Products." + format);


                    // Add headers to the first row
                    var headerRow = sheet.CreateRow(0);
                    for (int i = 0; i < fileheaders.Count; i++)
                    {
                        headerRow.CreateCell(i).SetCellValue(fileheaders[i]);
                    }

                    // Add data rows
                    for (int i = 0; i < products.Count; i++)
                    {
                        var details = products[i];
                        // Row 0 holds the headers, so product i goes to row i + 1.
                        var dataRow = sheet.CreateRow(i + 1);
                        dataRow.CreateCell(0).SetCellValue(details.itemTypeCode);
                        dataRow.Cells[0].SetCellType(CellType.String); // Set cell type to String
                        dataRow.CreateCell(1).SetCellValue(details.scanControlCode);
                        dataRow.Cells[0].SetCellType(CellType.String); // Set cell type to String
                        dataRow.CreateCell(2).SetCellValue(details.SKU);
                        dataRow.CreateCell(3).SetCellValue(details.itemTitle);
                        dataRow.CreateCell(4).SetCellValue(details.category);
                        // Column 5 always holds the number 0, matching the constant "0" the CSV
                        // export writes in that column.
                        dataRow.CreateCell(5).SetCellValue(0);
                        dataRow.Cells[5].SetCellType(CellType.Numeric); // Set cell type to Numeric
                        // Columns 6 and 7 are always empty, as in the CSV export.
                        dataRow.CreateCell(6).SetCellValue("");
                        dataRow.CreateCell(7).SetCellValue("");
                        dataRow.CreateCell(8).SetCellValue(details.supplier);
                        dataRow.CreateCell(9).SetCellValue(details.supplierSKU);
                        dataRow.CreateCell(10).SetCellValue(details.ASIN);
                        dataRow.CreateCell(11).SetCellValue(details.UPC_EAN);
                        dataRow.CreateCell(12).SetCellValue(details.FNSKU);
                        dataRow.CreateCell(13).SetCellValue(details.location);
                        dataRow.CreateCell(14).SetCellValue(details.XREF3);
                        dataRow.CreateCell(15).SetCellValue(details.smallImageURL);
                        dataRow.CreateCell(16).SetCellValue(details.largeImageURL);
                        // For the price columns the cell type is set first and the value after.
                        // GetValueOrDefault turns a missing price into 0, so a null price exports
                        // as 0 rather than as a blank cell.
                        dataRow.CreateCell(17).SetCellType(CellType.Numeric); // Set cell type to Numeric
                        dataRow.Cells[17].SetCellValue(details.defaultPrice.GetValueOrDefault());
                        dataRow.CreateCell(18).SetCellType(CellType.Numeric); // Set cell type to Numeric
                        dataRow.Cells[18].SetCellValue(details.MSRPPrice.GetValueOrDefault());
                        dataRow.CreateCell(19).SetCellType(CellType.Numeric); // Set cell type to Numeric
                        dataRow.Cells[19].SetCellValue(details.MAPPrice.GetValueOrDefault());
                        dataRow.CreateCell(20).SetCellValue(details.customsValue);
                        dataRow.CreateCell(21).SetCellValue(details.customsDescription);
                        dataRow.CreateCell(22).SetCellValue(details.customsDescription2);
                        dataRow.CreateCell(23).SetCellValue(details.harmonizedTariffCode);
                        dataRow.CreateCell(24).SetCellValue(details.salesRep);
                        dataRow.CreateCell(25).SetCellType(CellType.Numeric); // Set cell type to Numeric
                        // A null commission rate also exports as 0.
                        dataRow.Cells[25].SetCellValue(details.commissionRate.GetValueOrDefault());
                        // The date is stored as an Excel date value and shown through the shared
                        // yyyy-MM-dd style, whereas the CSV export writes the same date as text.
                        dataRow.CreateCell(26).SetCellValue(details.AsOfDate);
                        dataRow.Cells[26].CellStyle = dateCellStyle;
                        dataRow.CreateCell(27).SetCellValue(details.DGTypeCode);
                        dataRow.CreateCell(28).SetCellValue(details.countryOfOrigin);
                        dataRow.CreateCell(29).SetCellValue(details.brand);
                        dataRow.CreateCell(30).SetCellValue(details.model);
                        dataRow.CreateCell(31).SetCellValue(details.manufacturer);
                        // Column 32 is always empty, as in the CSV export.
                        dataRow.CreateCell(32).SetCellValue("");
                        // A Boolean cell stores the active flag as a true/false value rather than
                        // as text.
                        dataRow.CreateCell(33).SetCellType(CellType.Boolean);
                        dataRow.Cells[33].SetCellValue(details.isActive);
                        dataRow.CreateCell(34).SetCellType(CellType.Numeric); // Set cell type to Numeric
                        // A null unit weight exports as 0, and column 35 after it is always empty.
                        dataRow.Cells[34].SetCellValue(details.unitWeight.GetValueOrDefault());
                        dataRow.CreateCell(35).SetCellValue("");
                        dataRow.CreateCell(36).SetCellType(CellType.Numeric); // Set cell type to Numeric
                        // Numeric cells store doubles, so InitialQty is cast to double.
                        dataRow.Cells[36].SetCellValue((double)details.InitialQty);
                    }
                }
                else
                {
                    // Create a sheet in the workbook.
                    var sheet = workbook.CreateSheet("Products." + format);

                    // Add headers to the first row
                    var headerRow = sheet.CreateRow(0);
                    for (int i = 0; i < fileheaders.Count; i++)
                    {
                        headerRow.CreateCell(i).SetCellValue(fileheaders[i]);
                    }

                    // Add data rows
                    for (int i = 0; i < products.Count; i++)
                    {
                        var details = products[i];
                        var dataRow = sheet.CreateRow(i + 1);
                        // Short layout: the same seven fields in the same order as the CSV short
                        // layout, in cells 0 to 6.
                        dataRow.CreateCell(0).SetCellValue(details.itemTypeCode);
                        dataRow.CreateCell(1).SetCellValue(details.SKU);
                        dataRow.CreateCell(2).SetCellValue(details.itemTitle);
                        dataRow.CreateCell(3).SetCellValue(details.UPC_EAN);
                        dataRow.CreateCell(4).SetCellValue(details.location);
                        dataRow.CreateCell(5).SetCellValue(details.XREF3);
                        dataRow.CreateCell(6).SetCellValue(details.smallImageURL);
                    }
                }
                // Save the workbook to a memory stream.
                var stream = new MemoryStream();
                // Write with leaveOpen false closes this stream. ToArray still works on a closed
                // MemoryStream, so the bytes are copied into a fresh, open stream that File can
                // read.
                workbook.Write(stream, false);

                var bytes = stream.ToArray();
                var memoryStream = new MemoryStream();
                memoryStream.Write(bytes, 0, bytes.Length);
                // Rewinds the new stream so the response starts at its first byte.
                memoryStream.Seek(0, SeekOrigin.Begin);

                // The format is already lower-case from the caller. "xls" gets the binary Excel
                // MIME type and file name, and any other value gets the .xlsx ones.
                if (format.ToLower() == "xls")
                {
                    return File(memoryStream, "application/vnd.ms-excel", "Products.xls");
                }
                return File(memoryStream, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "Products.xlsx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }
        #endregion

        #region ========================= GetFilesHeader ========================
        /// <summary>
        /// This method is used for getting file headers
        /// </summary>
        /// <returns></returns>
        private List<string> GetFilesHeader(bool FullColumns)
        {
            var headerNames = new List<string>();

            Type type;
            if (FullColumns)
            {
                type = typeof(ImportProduct);
            }
            else
            {
                type = typeof(ImportProductSpecificColumns);
            }

            // GetProperties returns the type's public properties, and each one yields exactly one
            // header name.
            PropertyInfo[] properties = type.GetProperties();

            foreach (PropertyInfo property in properties)
            {
                // This is the same CsvHelper Name attribute that CsvHelper applies when writing
                // CSV headers, so Excel and CSV headers come out the same.
                var nameAttribute = (CsvHelper.Configuration.Attributes.NameAttribute)Attribute.GetCustomAttribute(
                    property, typeof(CsvHelper.Configuration.Attributes.NameAttribute));

                if (nameAttribute != null)
                {
                    // If the attribute lists several names, only the first is used as the header.
                    headerNames.Add(nameAttribute.Names.FirstOrDefault());
                }
                else
                {
                    // Without the attribute, the C# property name itself becomes the header.
                    headerNames.Add(property.Name);
                }
            }
            return headerNames;
        }
        #endregion

        #region ================================= SearchInventoryManagement =====================================
        /// <summary>
        /// To Search Inventory Management
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        [HttpPost]
        [Route("SearchInventoryManagement")]
        public async Task<IActionResult> SearchInventoryManagement(SearchInventoryManagementRequest request)
        {
            try
            {
                // Invalid input gets the same comma-joined S01 error body as the product write
                // actions.
                if (!ModelState.IsValid)
                {
                    var allErrors = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (allErrors.Any())
                    {
                        return BadRequest(new TokenResponse
                        {
                            ErrorMessage = string.Join(",", allErrors) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }
                // The search result list is returned as is with 200; it has no Success flag to
                // check, and an empty list is still a 200.
                List<SelectProductModel> response = await InventoryManagement.SearchInventoryManagement(request);
                return Ok(response);
            }
            catch (Exception)
            {
                // Any failure, from the service or from validation, surfaces as an
                // ApplicationException with this fixed message.
                throw new ApplicationException("Getting Errors while creating product.");
            }
        }
        #endregion
    }
}
