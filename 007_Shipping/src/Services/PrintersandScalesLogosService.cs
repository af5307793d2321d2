/*
 * Manages logo images for printer and scale settings, keeping each database row paired with an
 * image file on disk. Save builds a per-company folder under the working directory and inserts a
 * row whose LogoUrl holds the full file path. It writes the upload only after that insert commits.
 * Delete removes the row and then the file at that stored path, and GetLogos lists one user's
 * logos within one company. Save and Delete log failures with the caller's IP from the common
 * service and return an unsuccessful BaseResponse carrying the exception message.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    public class PrintersandScalesLogosService : IPrintersandScalesLogos
    {
        private readonly ShipmentContext _context;
        private readonly ILogger<PrintersandScalesLogosService> _logger;
        /// <summary>
        /// Used only in the catch blocks, to add the caller's IP address to the logged error.
        /// </summary>
        private readonly ICommonService _commSvc;

        public PrintersandScalesLogosService(ShipmentContext context, ILogger<PrintersandScalesLogosService> logger,
            ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }

        /// <summary>
        /// Returns Not Found when no row has this LogoId or the match has an id of zero or below.
        /// Returns Something Went Wrong when the save reports no affected rows, and success
        /// otherwise.
        /// </summary>
        public async Task<BaseResponse> Delete(int LogoId)
        {
            try
            {
                PrintersandScalesLogos Data = await _context.PrintersandScalesLogos
                    .FirstOrDefaultAsync(x => x.LogoId == LogoId);
                if (Data != null && Data.LogoId > 0)
                {
                    _context.PrintersandScalesLogos.Remove(Data);
                    // The file is touched only after the row deletion commits, so a save that
                    // affects no rows leaves both the row and the image in place. A LogoUrl that
                    // no longer points to an existing file is skipped rather than raising.
                    if (await _context.SaveChangesAsync() > 0)
                    {
                        if (File.Exists(Data.LogoUrl))
                        {
                            File.Delete(Data.LogoUrl);
                        }

                        return new BaseResponse()
                        {
                            Success = true,
                            ErrorCode = string.Empty,
                            ErrorMessage = string.Empty,
                            Message = "Logo Delete Successfully"
                        };
                    }
                    else
                    {
                        return new BaseResponse()
                        {
                            Success = false,
                            ErrorCode = string.Empty,
                            ErrorMessage = "Something Went Wrong",
                            Message = string.Empty
                        };
                    }
                }
                else
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = string.Empty,
                        ErrorMessage = "Not Found",
                        Message = string.Empty
                    };
                }
            }
            catch (Exception ex)
            {
                // Blocks on GetIp through Result so the IP can be put into the message built
                // inside the catch block.
                _logger.Log(LogLevel.Error,
                    $"Exception: {ex.ToString()}" +
                    $" {Environment.NewLine}" +
                    $" companyID: " +
                    $"{" IP Address: " + _commSvc.GetIp().Result}");
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = string.Empty,
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }

        /// <summary>
        /// Filters on both UserId and CompanyId from the request, so only logos that this user
        /// uploaded for that company are returned. Any exception yields null instead of a list, so
        /// callers must handle null as well as an empty result.
        /// </summary>
        public async Task<IEnumerable<PrintersandScalesLogos>> GetLogos(BaseRequest _BaseRequest)
        {
            try
            {
                // The projection turns null titles, URLs and company or user names into empty
                // strings. Company and User are rebuilt as new objects holding only their id and
                // name fields, not the full related entities.
                List<PrintersandScalesLogos> Data = await _context.PrintersandScalesLogos
                    .Where(x => x.UserId == _BaseRequest.UserId && x.CompanyId == _BaseRequest.CompanyId)
                    .Select(x => new PrintersandScalesLogos
                    {
                        LogoId = x.LogoId,
                        LogoTitle = x.LogoTitle ?? string.Empty,
                        LogoUrl = x.LogoUrl ?? string.Empty,
                        CompanyId = x.CompanyId,
                        UserId = x.UserId,
                        CreatedDate = x.CreatedDate,
                        Company = new Company
                        {
                            CompanyId = x.Company.CompanyId,
                            CompanyName = x.Company.CompanyName ?? string.Empty
                        },
                        User = new User
                        {
                            UserId = x.User.UserId,
                            FirstName = x.User.FirstName ?? string.Empty,
                            LastName = x.User.LastName ?? string.Empty
                        }
                    })
                    .ToListAsync();
                return Data;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<BaseResponse> Save(PrintersandScalesLogosRequest _PrintersandScalesLogos)
        {
            try
            {

                #region File Save

                string RootPath = Directory.GetCurrentDirectory();
                // Files go under Upload, then the CompanyId, then PrintersandScalesLogo below the
                // process working directory, so each company gets its own folder; CreateDirectory
                // also creates any missing parent levels.
                string UploadDirectory = Path.Combine(RootPath, "Upload\\" + _PrintersandScalesLogos.CompanyId + "\\PrintersandScalesLogo");
                //Create Directory
                if (!Directory.Exists(UploadDirectory))
                {
                    Directory.CreateDirectory(UploadDirectory);
                }

                // The name joins a U-prefixed user id, a local-time stamp to the second and the
                // uploaded file's own name, with ~ as the separator; for user 7 uploading logo.png
                // it is U7~yyyyMMddHHmmss~logo.png. Path.GetFileName keeps only the final segment
                // of the client-supplied name, and the same string becomes LogoTitle.
                string FileName = "U" + _PrintersandScalesLogos.UserId + "~" + DateTime.Now.ToString("yyyyMMddHHmmss") + "~" +
                                  Path.GetFileName(_PrintersandScalesLogos.File.FileName);
                string _URL = Path.Combine(UploadDirectory, FileName);

                #endregion

                // CreatedDate uses UTC while the file name stamp uses local time, so the two can
                // differ by the server's offset.
                PrintersandScalesLogos _Data = new PrintersandScalesLogos
                {
                    LogoTitle = FileName,
                    LogoUrl = _URL,
                    CompanyId = _PrintersandScalesLogos.CompanyId,
                    UserId = _PrintersandScalesLogos.UserId,
                    CreatedDate = DateTime.UtcNow
                };
                await _context.PrintersandScalesLogos.AddAsync(_Data);
                // The stream is opened only after the insert commits, and FileMode.Create
                // overwrites any file already at that path. An exception while copying goes to the
                // catch block with the row already saved.
                if (await _context.SaveChangesAsync() > 0)
                {
                    #region File Save On Server

                    using (var stream = new FileStream(_URL, FileMode.Create))
                    {
                        await _PrintersandScalesLogos.File.CopyToAsync(stream);
                    }

                    #endregion

                    return new BaseResponse()
                    {
                        Success = true,
                        ErrorCode = string.Empty,
                        ErrorMessage = string.Empty,
                        Message = "Logo Save Successfully"
                    };
                }
                else
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = string.Empty,
                        ErrorMessage = "Something Went Wrong",
                        Message = string.Empty
                    };
                }
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error,
                    $"Exception: {ex.ToString()}" +
                    $" {Environment.NewLine}" +
                    $" companyID: " +
                    $"{" IP Address: " + _commSvc.GetIp().Result}");
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = string.Empty,
                    ErrorMessage = ex.Message,
                    Message = ""
                };
            }
        }
    }
}
