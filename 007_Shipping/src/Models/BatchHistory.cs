/*
 * Records one label batch: its batch and scan form ids, label URL, source and source zip, how many
 * labels were requested and purchased, postage and insurance totals, and the owning shipping
 * profile, status, user and company. Each owner appears twice, once as an int id and once as a
 * navigation property. The batch holds its per-order results in BatchHistoryDetails.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Shipping.Models
{
    public class BatchHistory
    { 
        public int Id { get; set; }
        public string? BatchId { get; set; }
        public string? ScanFormId { get; set; }
        public string? LabelUrl { get; set; }
        public string? Source { get; set; }
        public int ShippingProfileId { get; set; }
        public virtual ShippingProfile ShippingProfile { get; set; } = null!;
        public int LabelsRequested { get; set; }
        public int LabelsPurchased { get; set; }
        public double TotalPostage { get; set; }
        public double TotalInsurance { get; set; }
        public string? SourceZipCode { get; set; }
        public int ScanandPrintStatusId { get; set; }
        public virtual ScanandPrintStatus ScanandPrintStatus { get; set; } = null!;
        public string? State { get; set; }
        public int UserId { get; set; }
        public virtual User User { get; set; } = null!;
        public int CompanyId { get; set; }
        public virtual Company Company { get; set; } = null!;
        public DateTime? BatchCreatedAt { get; set; }
        public DateTime? BatchUpdatedAt { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// The initializer leaves this list null, so code that reads it must load or assign it
        /// first. Each BatchHistoryDetail links back to its batch through BatchHistoryId.
        /// </summary>
        public List<BatchHistoryDetail> BatchHistoryDetails { get; set; } = null!;
    }
}
