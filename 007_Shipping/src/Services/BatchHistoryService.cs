/*
 * Looks up shipping batch history for a company through the Entity Framework ShipmentContext and
 * returns it as a flat response object. When the request carries a tracking code or order number,
 * one matching batch detail row is found first, and only the batch that owns it is loaded.
 * Otherwise every batch of the company is loaded. Both paths filter by scan-and-print status and
 * creation date range, and project batches with their detail rows into response DTOs in a single
 * query. Errors are turned into a failed response rather than thrown.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Data;

namespace Shipping.Services
{
    /// <summary>
    /// Serves batch history queries for the IBatchHistory contract, reading only through the
    /// injected context.
    /// </summary>
    public class BatchHistoryService : IBatchHistory
    {
        /// <summary>
        /// Scoped database context that both queries run against; the service itself holds no other
        /// state between calls.
        /// </summary>
        private readonly ShipmentContext _context;
        private readonly ILogger<BatchHistoryService> _logger;
        private readonly ICommonService _commSvc;
        public BatchHistoryService(ShipmentContext context, ILogger<BatchHistoryService> logger, ICommonService commSvc)
        {
            _context = context;
            _logger = logger;
            _commSvc = commSvc;
        }
        /// <summary>
        /// Returns Success true with the matching batches, possibly none, or Success false with the
        /// exception message; FromDate and ToDate bound BatchCreatedAt inclusively on both ends, so
        /// a ToDate at midnight leaves out batches created later that same day.
        /// </summary>
        public async Task<BatchHistoryResponse> BatchHistory(BatchHistoryRequest _Request)
        {
            // Starts empty so that a lookup which finds no detail row still returns a successful
            // response with an empty list.
            var result = new List<SelectBatchHistory>();
            try
            {
                // Either identifier alone is enough to switch to the single-batch lookup; only
                // when both are null or empty are all company batches listed.
                if (!string.IsNullOrEmpty(_Request.TrackingCode) || !string.IsNullOrEmpty(_Request.OrderId))
                {
                    // Finds the first detail row of the company that matches every non-empty
                    // identifier; an empty identifier drops its own test. For example,
                    // TrackingCode "T1" with no OrderId matches any detail with that tracking
                    // code, while giving both requires one row to carry both. The request's
                    // OrderId is compared with the row's OrderNo, not its OrderId. When several
                    // rows match, only the first one's batch is used.
                    var data = await _context.BatchHistoryDetail.FirstOrDefaultAsync(x => x.CompanyId == _Request.CompanyId && ((string.IsNullOrEmpty(_Request.TrackingCode) || x.TrackingCode == _Request.TrackingCode) && (string.IsNullOrEmpty(_Request.OrderId) || x.OrderNo == _Request.OrderId)));
                    // No matching detail means no batch to show, so result stays the empty list.
                    if (data != null)
                    {
                        // Loads the one batch that owns the found detail, and only if it also
                        // passes the status and date filters; a ScanandPrintStatusId of 0 means
                        // any status. The company test here rests on the detail row found above.
                        // The projection reads User, ScanandPrintStatus and ShippingProfile
                        // through navigation properties, so EF turns them into joins in this same
                        // query, and it returns all detail rows of that batch, not just the one
                        // that matched.
                        result = await _context.BatchHistory.Where(x => (x.Id == data.BatchHistoryId && (_Request.ScanandPrintStatusId == 0 || x.ScanandPrintStatusId == _Request.ScanandPrintStatusId)) && (x.BatchCreatedAt >= (DateTime?)_Request.FromDate && x.BatchCreatedAt <= (DateTime?)_Request.ToDate)).Select(a => new SelectBatchHistory
                        {
                            Id = a.Id,
                            CompanyId = a.CompanyId,
                            LabelsRequested = a.LabelsRequested,
                            ScanandPrintStatusId = a.ScanandPrintStatusId,
                            BatchCreatedAt = a.BatchCreatedAt,
                            BatchId = a.BatchId,
                            BatchUpdatedAt = a.BatchUpdatedAt,
                            CreationDate = a.CreationDate,
                            LabelsPurchased = a.LabelsPurchased,
                            LabelUrl = a.LabelUrl,
                            ScanFormId = a.ScanFormId,
                            ShippingProfileId = a.ShippingProfileId,
                            Source = a.Source,
                            SourceZipCode = a.SourceZipCode,
                            State = a.State,
                            TotalInsurance = a.TotalInsurance,
                            TotalPostage = a.TotalPostage,
                            UserId = a.UserId,
                            LoginName = a.User.Email,
                            ScanandPrintStatusName = a.ScanandPrintStatus.Name,
                            ShippingProfileName = a.ShippingProfile.ProfileName,
                            BatchHistoryDetails = a.BatchHistoryDetails == null ? new List<SelectBatchHistoryDetail>() :
                                                    a.BatchHistoryDetails.Select(x => new SelectBatchHistoryDetail
                                                    {
                                                        Id = x.Id,
                                                        BatchHistoryId = x.BatchHistoryId,
                                                        BatchMessage = x.BatchMessage,
                                                        BatchStatus = x.BatchStatus,
                                                        OrderId = x.OrderId,
                                                        OrderNo = x.OrderNo,
                                                        ShipmentId = x.ShipmentId,
                                                        TrackingCode = x.TrackingCode
                                                    }).ToList()
                        }).ToListAsync();
                    }
                }
                else
                {
                    // Lists every batch of the company that passes the same status and inclusive
                    // date filters, with the same projection as the single-batch path; the two
                    // projections must be kept in step when a field is added to SelectBatchHistory
                    // or SelectBatchHistoryDetail.
                    result = await _context.BatchHistory.Where(x => x.CompanyId == _Request.CompanyId && (_Request.ScanandPrintStatusId == 0 || x.ScanandPrintStatusId == _Request.ScanandPrintStatusId) &&
                                                                    (x.BatchCreatedAt >= (DateTime?)_Request.FromDate && x.BatchCreatedAt <= (DateTime?)_Request.ToDate)).Select(a => new SelectBatchHistory
                                                                        {
                                                                            Id = a.Id,
                                                                            CompanyId = a.CompanyId,
                                                                            LabelsRequested = a.LabelsRequested,
                                                                            ScanandPrintStatusId = a.ScanandPrintStatusId,
                                                                            BatchCreatedAt = a.BatchCreatedAt,
                                                                            BatchId = a.BatchId,
                                                                            BatchUpdatedAt = a.BatchUpdatedAt,
                                                                            CreationDate = a.CreationDate,
                                                                            LabelsPurchased = a.LabelsPurchased,
                                                                            LabelUrl = a.LabelUrl,
                                                                            ScanFormId = a.ScanFormId,
                                                                            ShippingProfileId = a.ShippingProfileId,
                                                                            Source = a.Source,
                                                                            SourceZipCode = a.SourceZipCode,
                                                                            State = a.State,
                                                                            TotalInsurance = a.TotalInsurance,
                                                                            TotalPostage = a.TotalPostage,
                                                                            UserId = a.UserId,
                                                                            LoginName = a.User.Email,
                                                                            ScanandPrintStatusName = a.ScanandPrintStatus.Name,
                                                                            ShippingProfileName = a.ShippingProfile.ProfileName,
                                                                            BatchHistoryDetails = a.BatchHistoryDetails == null ? new List<SelectBatchHistoryDetail>() :
                                                                                                    a.BatchHistoryDetails.Select(x => new SelectBatchHistoryDetail
                                                                                                    {
                                                                                                        Id = x.Id,
                                                                                                        BatchHistoryId = x.BatchHistoryId,
                                                                                                        BatchMessage = x.BatchMessage,
                                                                                                        BatchStatus = x.BatchStatus,
                                                                                                        OrderId = x.OrderId,
                                                                                                        OrderNo = x.OrderNo,
                                                                                                        ShipmentId = x.ShipmentId,
                                                                                                        TrackingCode = x.TrackingCode
                                                                                                    }).ToList()
                                                                        }).ToListAsync();
                }
                // Reached by both paths, and also when no batch passed the filters.
                return new BatchHistoryResponse
                {
                    Success = true,
                    Response = result
                };
            }
            catch (Exception ex)
            {
                // Any failure in either query ends up here; the exception is not rethrown, and
                // callers get only its message plus an empty list in place of null.
                return new BatchHistoryResponse
                {
                    Success = false,
                    ErrorMessage = ex.Message,
                    Response = new List<SelectBatchHistory>()
                };
            }
        }
    }
}
