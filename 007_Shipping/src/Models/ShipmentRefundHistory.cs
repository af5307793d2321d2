/*
 * Records one shipment's refund state: which shipment and parcel it covers, its shipment and
 * refund statuses, tracking number, shipment timestamps, whether an admin or the company refunded
 * it, and who last changed the record.
 */
using Shipping.Requests;
using System;

namespace Shipping.Models
{
    public class ShipmentRefundHistory : BaseRequest
    {
        public int Id { get; set; }
        public string ShipmentId { get; set; }
        public string ParcelId { get; set; }
        public string ShipmentStatus { get; set; }
        public string RefundStatus { get; set; }
        public string TrackingNo { get; set; }
        public DateTime? ShipmentCreatedAt { get; set; }
        public DateTime? ShipmentUpdatedAt { get; set; }
        public bool IsRefundedByAdmin { get; set; }
        public bool IsRefundedByCompany { get; set; }
        /// <summary>
        /// HistoryCreatedAt is non-nullable, so an unset value reads as DateTime.MinValue rather
        /// than null, unlike the shipment timestamps and HistoryUpdatedAt.
        /// </summary>
        public DateTime HistoryCreatedAt { get; set; }
        public DateTime? HistoryUpdatedAt { get; set; }
        public int HistoryUpdatedByUserId { get; set; }
    }
}
