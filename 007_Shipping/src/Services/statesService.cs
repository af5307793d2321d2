/*
 * Reads and maintains the States lookup table through ShipmentContext. The three query methods
 * return only rows with Active true, projected into StateResponse together with the parent
 * country's title. SaveState inserts when the request Id is 0 and otherwise edits an existing row,
 * SaveBulkStates inserts rows read from an uploaded CSV file, and DeleteState deactivates a row
 * instead of removing it. Failures are logged with the caller's IP and turned into empty results,
 * an empty string or a failed BaseResponse, never rethrown.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    public class StatesService : IStates
    {
        private readonly ShipmentContext _context;
        private readonly ILogger<WelnorexOrderService> _logger;
        private readonly ICommonService _commSvc;
        public StatesService(ShipmentContext context, ILogger<WelnorexOrderService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }
        public async Task<List<StateResponse>> GetAllStates()
        {
            try
            {
                // The projection runs in the database. Code, Description and the country title are
                // coalesced to empty strings here, while the two query methods below coalesce only
                // Description.
                return await _context.States.Where(x => x.Active == true).Select(x =>
                new StateResponse()
                {
                    Id = x.Id,
                    Code = x.Code ?? "",
                    Title = x.Title,
                    Description = x.Description ?? "",
                    Active = x.Active,
                    CountryId = x.CountryId,
                    CountryName = x.Countries.Title ?? ""
                }).ToListAsync();
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new List<StateResponse>();
            }
        }
        public async Task<List<StateResponse>> GetStatebyCountryId(int CountryId)
        {
            try
            {
                // Returns an empty list both for a country with no active states and on error.
                return await _context.States.Where(x => x.Active == true && x.CountryId == CountryId).Select(x =>
                new StateResponse()
                {
                    Id = x.Id,
                    Code = x.Code,
                    Title = x.Title,
                    Description = x.Description ?? "",
                    Active = x.Active,
                    CountryId = x.CountryId,
                    CountryName = x.Countries.Title
                }).ToListAsync();
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new List<StateResponse>();
            }
        }
        public async Task<StateResponse> GetStatebyId(int StateId)
        {
            try
            {
                // A missing or inactive state yields a new StateResponse with default values such
                // as Id 0, not null, so callers detect absence by the Id.
                return await _context.States.Where(x => x.Active == true && x.Id == StateId).Select(x =>
                new StateResponse()
                {
                    Id = x.Id,
                    Code = x.Code,
                    Title = x.Title,
                    Description = x.Description ?? "",
                    Active = x.Active,
                    CountryId = x.CountryId,
                    CountryName = x.Countries.Title
                }).FirstOrDefaultAsync() ?? new StateResponse();
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new StateResponse();
            }
        }
        public async Task<BaseResponse> SaveState(StateRequest states)
        {
            try
            {
                // Id 0 selects insert; any other Id is treated as an existing row to edit.
                if (states.Id == 0)
                {
                    States StateData = new()
                    {
                        Id = states.Id,
                        Code = states.Code,
                        Title = states.Title,
                        Description = states.Description,
                        CountryId = states.CountryId,
                        Active = states.Active
                    };
                    await _context.States.AddAsync(StateData);
                    int success = await _context.SaveChangesAsync();
                    if (success > 0)
                    {
                        return new BaseResponse
                        {
                            Success = true,
                            Message = "Save Successfully",
                        };
                    }
                }
                else
                {
                    // The lookup does not filter on Active, so an inactive state can be edited and
                    // reactivated by sending Active true.
                    States States = await _context.States.FirstOrDefaultAsync(x => x.Id == states.Id);
                    if (States != null)
                    {
                        States.Title = states.Title;
                        States.Description = states.Description;
                        States.Code = states.Code;
                        States.CountryId = states.CountryId;
                        States.Active = states.Active;
                        _context.States.Update(States);
                        var success = await _context.SaveChangesAsync();
                        if (success > 0)
                        {
                            return new BaseResponse
                            {
                                Success = true,
                                Message = "Update Successfully",
                            };
                        }
                    }
                }
                // Reached when an update names an unknown Id or when a save changes no rows.
                return new BaseResponse
                {
                    Success = false,
                    Message = "Something went wrong",
                };
            }
            catch (Exception ex)
            {
                // Returns the exception message in ErrorMessage and leaves Message unset.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message
                };
            }
        }
        public async Task<string> SaveBulkStates(IFormFile file)
        {
            try
            {
                // The reader and the CSV parser are both disposed when the block exits, on success
                // or on error.
                using (var reader = new StreamReader(file.OpenReadStream()))
                using (var csv = new CsvHelper.CsvReader(reader, System.Globalization.CultureInfo.InvariantCulture))
                {
                    // CsvHelper maps each row to StateRequest by header name. Rows whose Title is
                    // blank or whitespace are dropped before saving.
                    var records = csv.GetRecords<StateRequest>()
                        .Where(record => !string.IsNullOrWhiteSpace(record.Title))
                        .ToList();
                    // Ids are copied from the file as they are; no check is made against states
                    // already stored.
                    var StateData = records.Select(x => new States
                    {
                        Id = x.Id,
                        Code = x.Code,
                        Title = x.Title,
                        Active = x.Active,
                        CountryId = x.CountryId,
                        Description = x.Description,
                    }).ToList();
                    await _context.States.AddRangeAsync(StateData);
                    // A file with only a header, or only blank-titled rows, adds nothing.
                    // SaveChangesAsync then returns 0 and the result is "Something went wrong".
                    int success = await _context.SaveChangesAsync();
                    if (success > 0)
                    {
                        return "Save Successfully";
                    }
                    else
                    {
                        return "Something went wrong";
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                // An exception returns an empty string, which callers can tell apart from the
                // zero-row message above.
                return "";
            }
        }
        public async Task<BaseResponse> DeleteState(int ID)
        {
            try
            {
                // Only active states match, so deleting an already inactive state returns Not
                // Found.
                var States = await _context.States.FirstOrDefaultAsync(x => x.Id == ID && x.Active == true);
                if (States != null)
                {
                    // Deactivation hides the state from the three query methods but keeps the row,
                    // so SaveState can restore it.
                    States.Active = false;
                    _context.States.Update(States);
                    var success = await _context.SaveChangesAsync();
                    if (success > 0)
                    {
                        return new BaseResponse
                        {
                            Success = true,
                            Message = "Delete Successfully"
                        };
                    }
                    return new BaseResponse
                    {
                        Success = false,
                        Message = "Something went wrong"
                    };
                }
                return new BaseResponse
                {
                    Success = false,
                    Message = "Not Found"
                };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message
                };
            }
        }
    }
}
