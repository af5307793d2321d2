/*
 * Reads and stores one printer and scale settings record for a given user, company and shipping
 * profile. Save looks up the row by those three keys and either overwrites its settings or inserts
 * a new row, storing a logo id of 0 as null. Get uses the same keys and projects the row, its
 * chosen logo and its lookup and owner entities into new objects with nulls replaced, so a missing
 * logo comes back as id 0 with an empty logo object. Save logs failures with the caller's IP,
 * while Get returns null on any error.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    public class PrintersandScalesService : IPrintersandScales
    {
        private readonly ShipmentContext _context;
        private readonly ILogger<PrintersandScalesService> _logger;
        private readonly ICommonService _commSvc;

        /// <summary>
        /// The same three dependencies as the logo service; the common service is used only for the
        /// IP address in error logs.
        /// </summary>
        public PrintersandScalesService(ShipmentContext context, ILogger<PrintersandScalesService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }
        /// <summary>
        /// Returns null both when no row matches the user, company and profile and when the query
        /// throws, so a caller cannot tell those two cases apart from the result. If several rows
        /// share the keys, FirstOrDefaultAsync returns one of them with no ordering applied.
        /// </summary>
        public async Task<PrintersandScales> Get(GetPrintersandScalesRequest _BaseRequest)
        {
            // Inside the projection a null ModifiedDate becomes the fixed 1900 sentinel date, a
            // null LogoId becomes 0 and a missing logo becomes an empty PrintersandScalesLogos. A
            // row saved without a logo therefore reads back as LogoId 0, the value that Save turns
            // into null.
            try
            {
                // Each related object is rebuilt with only its id and name and, for the lookup
                // tables, the Active flag, rather than the full related entity. Null names and a
                // null SKU come back as empty strings.
                PrintersandScales Data = await _context.PrintersandScales.Where(x => x.UserId == _BaseRequest.UserId && x.CompanyId == _BaseRequest.CompanyId && x.ShippingProfileID == _BaseRequest.ShippingProfileID)
                    .Select(x => new PrintersandScales
                    {
                        Id = x.Id,
                        ShippingProfileID = x.ShippingProfileID,
                        PrinterTypeId = x.PrinterTypeId,
                        ScanAndPrintId = x.ScanAndPrintId,
                        ScanandPrintNumber = x.ScanandPrintNumber,
                        DefaultLabelPrinterId = x.DefaultLabelPrinterId,
                        DefaultLabelDPIId = x.DefaultLabelDPIId,
                        PackingListId = x.PackingListId,
                        Skuonshippinglabel = x.Skuonshippinglabel,
                        SKU = x.SKU ?? string.Empty,
                        Logoimageonshippinglabel = x.Logoimageonshippinglabel,
                        LogoId = x.LogoId ?? 0,
                        UserId = x.UserId,
                        CompanyId = x.CompanyId,
                        CreatedDate = x.CreatedDate,
                        ModifiedDate = x.ModifiedDate == null ? new DateTime(1900, 1, 1) : x.ModifiedDate,
                        PrintersandScalesLogos = x.LogoId == null
                            ? new PrintersandScalesLogos()
                            : new PrintersandScalesLogos
                            {
                                LogoId = x.PrintersandScalesLogos.LogoId,
                                LogoTitle = x.PrintersandScalesLogos.LogoTitle ?? string.Empty,
                                LogoUrl = x.PrintersandScalesLogos.LogoUrl ?? string.Empty
                            },
                        ShippingProfile = new ShippingProfile
                        {
                            ShippingProfileID = x.ShippingProfile.ShippingProfileID,
                            ProfileName = x.ShippingProfile.ProfileName ?? string.Empty
                        },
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
                        },
                        PrinterType = new Models.Lookups.PrinterType
                        {
                            Id = x.PrinterType.Id,
                            Name = x.PrinterType.Name ?? string.Empty,
                            Active = x.PrinterType.Active
                        },
                        ScanAndPrint = new Models.Lookups.ScanAndPrint
                        {
                            Id = x.ScanAndPrint.Id,
                            Name = x.ScanAndPrint.Name ?? string.Empty,
                            Active = x.ScanAndPrint.Active
                        },
                        DefaultLabelPrinter = new Models.Lookups.DefaultLabelPrinter
                        {
                            Id = x.DefaultLabelPrinter.Id,
                            Name = x.DefaultLabelPrinter.Name ?? string.Empty,
                            Active = x.DefaultLabelPrinter.Active
                        },
                        DefaultLabelDPI = new Models.Lookups.DefaultLabelDPI
                        {
                            Id = x.DefaultLabelDPI.Id,
                            Name = x.DefaultLabelDPI.Name ?? string.Empty,
                            Active = x.DefaultLabelDPI.Active
                        },
                        PSPackingList = new Models.Lookups.PSPackingList
                        {
                            Id = x.PSPackingList.Id,
                            Name = x.PSPackingList.Name ?? string.Empty,
                            Active = x.PSPackingList.Active
                        }
                    }).FirstOrDefaultAsync();
                return Data;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keyed on UserId, CompanyId and ShippingProfileID: an existing match is updated in place,
        /// otherwise a new row is added, so repeated calls for one profile reuse the matching row
        /// instead of adding another.
        /// </summary>
        public async Task<BaseResponse> Save(PrintersandScalesRequest _Request)
        {
            try
            {
                
                PrintersandScales? _Response = await _context.PrintersandScales.FirstOrDefaultAsync(x =>
                    x.UserId == _Request.UserId && x.CompanyId == _Request.CompanyId &&
                    x.ShippingProfileID == _Request.ShippingProfileID);
                if (_Response != null && _Response.Id > 0)
                {
                    // ShippingProfileID is reassigned the value it was matched on, so it stays the
                    // same; CreatedDate, UserId and CompanyId keep their stored values.
                    _Response.ShippingProfileID = _Request.ShippingProfileID;
                    _Response.PrinterTypeId = _Request.PrinterTypeId;
                    _Response.ScanAndPrintId = _Request.ScanAndPrintId;
                    _Response.ScanandPrintNumber = _Request.ScanandPrintNumber;
                    _Response.DefaultLabelPrinterId = _Request.DefaultLabelPrinterId;
                    _Response.DefaultLabelDPIId = _Request.DefaultLabelDPIId;
                    _Response.PackingListId = _Request.PackingListId;
                    _Response.Skuonshippinglabel = _Request.Skuonshippinglabel;
                    _Response.SKU = _Request.SKU ?? string.Empty;
                    _Response.Logoimageonshippinglabel = _Request.Logoimageonshippinglabel;
                    // A LogoId of 0 means no logo and is stored as null, which Get reads back as
                    // 0; any other value is stored as given.
                    _Response.LogoId = _Request.LogoId == 0 ? null : _Request.LogoId;
                    _Response.ModifiedDate = DateTime.UtcNow;
                    // The row is already tracked from the query, and Update marks all its
                    // properties as modified, so every column is written. The count from
                    // SaveChangesAsync is not checked on this path, so success is returned
                    // whenever no exception occurs.
                    _context.PrintersandScales.Update(_Response);
                    await _context.SaveChangesAsync();
                    return new BaseResponse()
                    {
                        Success = true, ErrorCode = String.Empty, ErrorMessage = String.Empty,
                        Message = "Printer and Scale Update Successfully"
                    };
                }
                else
                {
                    // New rows start with ModifiedDate null, which Get reports as the 1900
                    // sentinel until the first update; CreatedDate is taken in UTC.
                    PrintersandScales _Data = new PrintersandScales
                    {
                        ShippingProfileID = _Request.ShippingProfileID,
                        PrinterTypeId = _Request.PrinterTypeId,
                        ScanAndPrintId = _Request.ScanAndPrintId,
                        ScanandPrintNumber = _Request.ScanandPrintNumber,
                        DefaultLabelPrinterId = _Request.DefaultLabelPrinterId,
                        DefaultLabelDPIId = _Request.DefaultLabelDPIId,
                        PackingListId = _Request.PackingListId,
                        Skuonshippinglabel = _Request.Skuonshippinglabel,
                        SKU = _Request.SKU ?? string.Empty,
                        Logoimageonshippinglabel = _Request.Logoimageonshippinglabel,
                        LogoId = _Request.LogoId == 0 ? null : _Request.LogoId,
                        UserId = _Request.UserId,
                        CompanyId = _Request.CompanyId,
                        CreatedDate = DateTime.UtcNow,
                        ModifiedDate = null
                    };
                    await _context.PrintersandScales.AddAsync(_Data);
                    // Something Went Wrong is returned only if the insert reports no affected
                    // rows.
                    if (await _context.SaveChangesAsync() > 0)
                    {
                        return new BaseResponse()
                        {
                            Success = true, ErrorCode = String.Empty, ErrorMessage = String.Empty,
                            Message = "Printer and Scale Save Successfully"
                        };
                    }
                    else
                    {
                        return new BaseResponse()
                        {
                            Success = false, ErrorCode = String.Empty, ErrorMessage = "Something Went Wrong",
                            Message = String.Empty
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // The message holds the full exception text plus the IP from GetIp, which is
                // blocked on through Result.
                _logger.Log(LogLevel.Error,
                    $"Exception: {ex.ToString()}" +
                    $" {Environment.NewLine}" +
                    $" companyID: " +
                    $"{" IP Address: " + _commSvc.GetIp().Result}");
                // The exception message is passed back to the caller in ErrorMessage, with an
                // empty Message.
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
