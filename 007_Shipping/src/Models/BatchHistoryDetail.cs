/*
 * Stores the outcome for one order within a batch: the order number, message, status, tracking
 * code and shipment id. BatchHistoryId and OrderId are nullable, so a detail can exist without
 * either link.
 */
using System.Text.Json.Serialization;

namespace Shipping.Models
{
    public class BatchHistoryDetail
    {
        public int Id { get; set; }   
        public int? BatchHistoryId { get; set; }
        public virtual BatchHistory BatchHistory { get; set; } = null!;
        public int? OrderId { get; set; }
        public virtual WelnoRexOrders WelnoRexOrders { get; set; } = null!;
        public string? OrderNo { get; set; }
        public string? BatchMessage { get; set; }
        public string? BatchStatus { get; set; }
        public string? TrackingCode { get; set; }
        public string? ShipmentId { get; set; }
        public int CompanyId { get; set; }
    }
}
