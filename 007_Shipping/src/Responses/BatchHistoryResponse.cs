/*
 * Returns batch label history as a list of batches, each holding its own list of per-order
 * details. The types only hold data: whatever fills Response builds each SelectBatchHistory and
 * attaches its BatchHistoryDetails, and nothing here computes a value.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Shipping.Responses
{
    public class BatchHistoryResponse : BaseResponse
    {
        public BatchHistoryResponse()
        {

        }

        /// <summary>
        /// Null until assigned because the constructor leaves it unset, so a missing result differs
        /// from an empty list.
        /// </summary>
        public List<SelectBatchHistory> Response { get; set; }
    }

    public class SelectBatchHistory
    {
        public int Id { get; set; }
        public string BatchId { get; set; }
        public string ScanFormId { get; set; }
        public string LabelUrl { get; set; }
        public string Source { get; set; }
        public int ShippingProfileId { get; set; }
        public string ShippingProfileName { get; set; }
        public int LabelsRequested { get; set; }
        public int LabelsPurchased { get; set; }
        public double TotalPostage { get; set; }
        public double TotalInsurance { get; set; }
        public string SourceZipCode { get; set; }
        public int ScanandPrintStatusId { get; set; }
        public string ScanandPrintStatusName { get; set; }
        public string State { get; set; }
        public int UserId { get; set; }
        public string LoginName { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// Nullable, so a batch with no created or updated time reads null, while CreationDate
        /// below reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime? BatchCreatedAt { get; set; }
        public DateTime? BatchUpdatedAt { get; set; }
        public DateTime CreationDate { get; set; }
        public List<SelectBatchHistoryDetail> BatchHistoryDetails { get; set; }
    }

    public class SelectBatchHistoryDetail
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable links, so a detail with no batch or order reads null rather than 0.
        /// </summary>
        public int? BatchHistoryId { get; set; }
        public int? OrderId { get; set; }
        public string OrderNo { get; set; }
        public string BatchMessage { get; set; }
        public string BatchStatus { get; set; }
        public string TrackingCode { get; set; }
        public string ShipmentId { get; set; }
    }
}
