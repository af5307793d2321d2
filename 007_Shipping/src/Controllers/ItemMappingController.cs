/*
 * An ASP.NET Core API controller for item mappings: it adds, updates, fetches by id, lists by
 * company, searches, and deletes single or bulk records, and it exports CSV. Each data action
 * delegates to the injected IItemMapping service. Add, update, fetch and delete turn the service's
 * Success flag into 200 OK or 422 UnprocessableEntity, while list and search always return 200.
 * Export checks its input and hands the list to ExportToCsv, which writes it with CsvHelper into
 * an in-memory stream. DownloadHeader builds a one-line template from ListingCSVHeaders through
 * FileHeaders. Every action rethrows any exception it catches as an ApplicationException.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Shipping.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ItemMappingController : BaseApiController
    {
        /// <summary>
        /// The only dependency; every data endpoint forwards its request to this service and
        /// returns the service's response object as the body.
        /// </summary>
        private readonly IItemMapping _itemMapping;
        public ItemMappingController(IItemMapping itemmap)
        {
            _itemMapping = itemmap;
        }

        [HttpPost]
        [Route("AddItemMap")]
        public async Task<IActionResult> AddItemMap(WelnorexItemMappingRequest mod)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    // Flattens every property's validation errors into one list so they can be
                    // joined into a single comma-separated message.
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorMessage != null && errorMessage.Any())
                    {
                        // Validation failures on add are tagged IMS01, while the other validating
                        // endpoints use S01.
                        return BadRequest(new TokenResponse()
                        {
                            ErrorMessage = String.Join(",", errorMessage) ?? "",
                            ErrorCode = "IMS01"
                        });
                    }
                }

                // On Success false, the same response object is returned with status 422, so the
                // caller still sees the service's own message.
                var response = await _itemMapping.AddItemMapping(mod);

                if (!response.Success)
                    return UnprocessableEntity(response);

                return Ok(response);
            }
            catch (Exception)
            {
                // Only this fixed message propagates; the caught exception is not attached.
                throw new ApplicationException("Getting Errors while Adding ItemMapping Data");
            }
        }

        [HttpGet]
        [Route("GetItemMapById")]
        public async Task<IActionResult> GetItemMapById(int itemMapId)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }

                // A failed lookup is reported as 422 rather than 404, carrying the service's
                // response body.
                var response = await _itemMapping.GetItemMappedByID(itemMapId);

                if (!response.Success)
                    return UnprocessableEntity(response);

                return Ok(response);
            }
            catch (Exception ex)
            {
                // The whole ex.ToString() text is appended, so the message includes the exception
                // type, its message and its stack trace.
                throw new ApplicationException("Getting Errors while fetching Item." + ex.ToString());
            }
        }

        [HttpDelete]
        [Route("BulkDeleteItems")]
        public async Task<IActionResult> BulkDeleteItems(int[] ids)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                }

                // The whole id array goes to the service in one call, and its single Success flag
                // decides between 200 and 422.
                var response = await _itemMapping.BulkDelete(ids);

                if (!response.Success)
                    return UnprocessableEntity(response);

                return Ok(response);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Getting Errors while Deleting records." + ex.ToString());
            }
        }

        [HttpPost]
        [Route("UpdateMappedItem")]
        public async Task<IActionResult> UpdateMappedItem(WelnorexItemMappingRequest mod)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorMessage != null && errorMessage.Any())
                    {
                        return BadRequest(new TokenResponse()
                        {
                            ErrorMessage = String.Join(",", errorMessage) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }

                // Update binds the same request type as add, so both endpoints share the same
                // validation rules.
                var response = await _itemMapping.UpdateItemMapping(mod);

                if (!response.Success)
                    return UnprocessableEntity(response);

                return Ok(response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while Updating Item Mapping Data");
            }
        }

        [HttpGet]
        [Route("GetAllItemMapping")]
        public async Task<IActionResult> GetAllItemMapping(int CompanyID)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorMessage != null && errorMessage.Any())
                    {
                        return BadRequest(new TokenResponse()
                        {
                            ErrorMessage = String.Join(",", errorMessage) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }

                // No Success check here: whatever the service returns is sent back with 200.
                var response = await _itemMapping.ItemMappingView(CompanyID);

                return Ok(response);
            }
            catch (Exception )
            {
                throw new ApplicationException("Getting Errors while getting Item Mapping data.");
            }
        }

        [HttpPost]
        [Route("DeleteItemMappingByID")]
        public async Task<IActionResult> DeleteItemMappingByID(int Id)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorMessage != null && errorMessage.Any())
                    {
                        return BadRequest(new TokenResponse()
                        {
                            ErrorMessage = String.Join(",", errorMessage) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }
                // This delete is exposed as POST, unlike BulkDeleteItems, which uses DELETE.
                var response = await _itemMapping.DeleteItemMappingById(Id);
                if (!response.Success)
                    return UnprocessableEntity(response);

                return Ok(response);
            }
            catch (Exception )
            {
                throw new ApplicationException("Getting Errors while Deleting Item mapped Data");
            }
        }

        [HttpPost]
        [Route("SearchItemMapping")]
        public async Task<IActionResult> SearchItemMapping(SearchItemMappingRequest request)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var errorMessage = ModelState.Values.SelectMany(x => x.Errors.Select(c => c.ErrorMessage)).ToList();
                    if (errorMessage != null && errorMessage.Any())
                    {
                        return BadRequest(new TokenResponse()
                        {
                            ErrorMessage = String.Join(",", errorMessage) ?? "",
                            ErrorCode = "S01"
                        });
                    }
                }
                // Like the company listing, search results are returned with 200 whatever their
                // content.
                var response = await _itemMapping.SearchItemMapping(request);

                return Ok(response);
            }
            catch (Exception)
            {
                throw new ApplicationException("Getting Errors while creating product.");
            }
        }

        [HttpPost]
        [Route("Export")]
        public async Task<IActionResult> Export([Required] List<SelectItemMapping> data
            , [Required] string format)
        {
#pragma warning disable MVC1005
            try
            {
                // Lower-casing makes the format match case-insensitive, so "CSV" becomes "csv". A
                // null or empty format becomes an empty string and falls through to the
                // invalid-format branch.
                var fileFormat = !string.IsNullOrEmpty(format) ? format.ToLower() : string.Empty;

                // The empty-data check runs before the format check, so an empty list is reported
                // as missing data even when the format is also wrong.
                if (data == null || data.Count == 0)
                    return BadRequest("Please fill some data to export");


                // CSV is the only accepted format; anything else gets a 400 with a plain-text
                // message.
                if (fileFormat == "csv")
                {
                    return await ExportToCsv(data);
                }
                else
                {
                    return BadRequest("Invalid format. ");
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }

        }

        /// <summary>
        /// Returns one header name per public property of the given type. It uses the first name
        /// from a CsvHelper Name attribute when one is present, otherwise the property name.
        /// Reflection does not guarantee declaration order for GetProperties.
        /// </summary>
        private List<string> FileHeaders(Type Listing)
        {
            List<string> header = new List<string>();
            PropertyInfo[] props = Listing.GetProperties();

            foreach (PropertyInfo prop in props)
            {
                var nameAttribute = prop.GetCustomAttribute<NameAttribute>();
                if (nameAttribute != null)
                {
                    // With several names, for example Name("SKU", "Sku"), only the first one,
                    // "SKU", becomes the column header.
                    header.Add(nameAttribute.Names.FirstOrDefault());
                }
                else
                {
                    header.Add(prop.Name);
                }
            }
            return header;
        }

        private async Task<IActionResult> ExportToCsv(List<SelectItemMapping> data)
        {
            try
            {
                // The stream and writer are not disposed here because the File result must read
                // the stream after this method returns.
                MemoryStream stream = new MemoryStream();
                StreamWriter writer = new StreamWriter(stream);
                // The invariant culture keeps number and date formatting independent of the
                // server's locale. CsvHelper writes a header row from SelectItemMapping's members
                // and then one row per record.
                var csv = new CsvWriter(writer, CultureInfo.InvariantCulture);
                csv.WriteRecords(data);
                // Flush pushes the writer's buffered text into the stream; without it the file
                // could be empty or cut short.
                writer.Flush();
                // Rewinds to the start so the response reads the whole CSV rather than nothing
                // from the end position.
                stream.Seek(0, SeekOrigin.Begin);
                return this.File(stream, "text/csv", "mapping.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }

        [HttpGet("DownloadHeader")]
        public IActionResult DownloadHeader()
        {
            try
            {
                // The template's columns come from ListingCSVHeaders, not from SelectItemMapping,
                // so import and export columns can differ.
                List<string> files = FileHeaders(typeof(ListingCSVHeaders));
                string headers = string.Empty;
                foreach (var item in files)
                {

                    // Each name is followed by a comma, for example ["A","B"] becomes "A,B,".
                    headers += item + ",";
                }
                // Drops the final comma, so "A,B," becomes "A,B". If the type had no properties,
                // headers would be empty, Remove(-1, 1) would throw, and the catch would wrap the
                // error.
                var header = headers.Remove(headers.Length - 1, 1);
                var rows = header.ToString();
                // Encoding.UTF8.GetBytes emits no byte-order mark, so the file is the bare header
                // line with no trailing newline.
                var bytes = Encoding.UTF8.GetBytes(rows.ToString());
                return File(bytes, "text/csv", "import-ItemMappingList-amzv.csv");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }
    }
}
