/*
 * Serves and maintains the Countries lookup table through ShipmentContext: reads return only rows
 * with Active true, and writes insert, update, bulk-import from CSV, or soft-delete by clearing
 * Active. Each method catches exceptions, logs them at Error level with the host IP got by
 * blocking on ICommonService.GetIp, and then returns an empty object, empty list, empty string or
 * failed BaseResponse. Because reads and the update path filter on Active, a country deactivated
 * by DeleteCountry, or by Save with Active false, is no longer found by any method here.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Responses;
using Shipping.Services;
using System;
using System.Threading.Tasks;
using System.IO;
using CsvHelper;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Services
{
    public class CountriesService : ICountries
    {

        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexOrderService> _logger;
        private readonly ICommonService _commSvc;

        public CountriesService(ShipmentContext context, ILogger<WelnorexOrderService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }

        public async Task<Countries> GetCountrybyId(int Id)
        {
            try
            {
                // The projection replaces null Code, ISO2 and Description with empty strings; the
                // Active and Id filter is passed to FirstOrDefaultAsync after the projection.
                Countries country = await _context.Countries.Select(x =>
                                                         new Countries
                                                         {
                                                             Id = x.Id,
                                                             Title = x.Title,
                                                             Code = x.Code ?? "",
                                                             ISO2 = x.ISO2 ?? "",
                                                             Description = x.Description ?? "", 
                                                             Active = x.Active
                                                         })
                                               .FirstOrDefaultAsync(x => x.Active == true && x.Id == Id);

                // A missing or inactive ID yields a new Countries with default values rather than
                // null, so a null check cannot detect a miss.
                country ??= new Countries();
                return country;
            }
            catch (Exception ex)
            {
                // GetIp().Result blocks the thread, and an exception from GetIp is not caught
                // here: it leaves the catch block wrapped in an AggregateException.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {System.Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new Countries();
            }
        }

        public async Task<List<Countries>> GetAllCountries()
        {
            try
            {
                // Returns only active countries, with the same null-to-empty projection as
                // GetCountrybyId; no ordering is applied.
                var countries = await _context.Countries.Where(x => x.Active == true)
                                                        .Select(x =>
                                                         new Countries
                                                            {
                                                                Id = x.Id,
                                                                Title = x.Title,
                                                                Code = x.Code ?? "",
                                                                ISO2 = x.ISO2 ?? "",
                                                                Description = x.Description ?? "",
                                                                Active = x.Active
                                                            })
                                                    .ToListAsync();
                return countries;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {System.Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new List<Countries>();
            }
        }

        /// <summary>
        /// Id 0 means the whole object is inserted as given; any other Id updates Title, ISO2,
        /// Description, Code and Active on the matching active row.
        /// </summary>
        public async Task<BaseResponse> Save(Countries countries)
        {
            try
            {
                if (countries.Id == 0)
                {
                    await _context.Countries.AddAsync(countries);

                    int result = await _context.SaveChangesAsync();

                    // When nothing is saved, or the row to update is missing or inactive, control
                    // falls through to the shared "Something went wrong" response.
                    if (result > 0)
                    {
                        return new BaseResponse()
                        {
                            Success = true,
                            Message = "Save Successfully"
                        };
                    }
                }
                else
                {
                    var countryVal = await _context.Countries.FirstOrDefaultAsync(x => x.Id == countries.Id && x.Active == true);
                    if (countryVal != null)
                    {
                        countryVal.Title = countries.Title;
                        countryVal.ISO2 = countries.ISO2;
                        countryVal.Description = countries.Description;
                        countryVal.Code = countries.Code;
                        // Copying Active lets an update with Active false deactivate the row,
                        // after which this method can no longer find or update it.
                        countryVal.Active = countries.Active;
                        _context.Countries.Update(countryVal);

                        int result = await _context.SaveChangesAsync();

                        if (result > 0)
                        {
                            return new BaseResponse()
                            {
                                Success = true,
                                Message = "Update Successfully"
                            };
                        }
                    }
                }
                return new BaseResponse()
                {
                    Success = false,
                    Message = "Something went wrong"
                };
            }
            catch (Exception ex)
            {

                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {System.Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse()
                {
                    Success = false,
                    ErrorMessage = ex.Message
                };
            }
        }

        /// <summary>
        /// Imports countries from an uploaded CSV: CsvHelper maps header columns to Countries
        /// properties using the invariant culture, rows with a blank Title are dropped, and the
        /// remaining rows are inserted with a single SaveChangesAsync.
        /// </summary>
        public async Task<string> SaveBulkCountries(IFormFile file)
        {
            try
            {
                using (var reader = new StreamReader(file.OpenReadStream()))
                using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
                {
                    var records = csv.GetRecords<Countries>().Where(record => !string.IsNullOrWhiteSpace(record.Title)).ToList();
                    await _context.Countries.AddRangeAsync(records);
                    // A file with no usable rows saves zero entities and returns "Something went
                    // wrong"; any exception, from bad CSV or the database, is logged and yields an
                    // empty string instead.
                    int result = await _context.SaveChangesAsync();
                    if (result > 0)
                    {
                        return "Save Successfully";
                    }
                    return "Something went wrong";
                }
            }
            catch (System.Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {System.Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return "";
            }
        }

        /// <summary>
        /// Soft-deletes by clearing Active; an unknown or already inactive ID returns "Not Found",
        /// and a save that changes no rows returns "Something went wrong".
        /// </summary>
        public async Task<BaseResponse> DeleteCountry(int ID)
        {
            try
            {
                var country = await _context.Countries.FirstOrDefaultAsync(x => x.Id == ID && x.Active == true);
                if (country != null)
                {
                    country.Active = false;
                    _context.Countries.Update(country);
                    int result = await _context.SaveChangesAsync();
                    if (result > 0)
                    {
                        return new BaseResponse()
                        {
                            Success = true,
                            Message = "Delete Successfully"
                        };
                    }
                    return new BaseResponse()
                    {
                        Success = false,
                        Message = "Something went wrong"
                    };
                }
                return new BaseResponse()
                {
                    Success = false,
                    Message = "Not Found"
                };
            }
            catch (System.Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {System.Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse()
                {
                    Success = false,
                    ErrorMessage = ex.Message
                };
            }
        }
    }
}
