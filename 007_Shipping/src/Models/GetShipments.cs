/*
 * Plain data carrier for one listed shipment. Both dates are nullable, so a shipment can be listed
 * without a creation or status time.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A shipment as listed from EasyPost.
    /// </summary>
    public class GetShipments
    {
        public string ShipmentId { get; set; }
        public DateTime? ShipmentCreationDate { get; set; }
        public string Status { get; set; }
        public string TrackingNo { get; set; }
        public string OrderId { get; set; }
        public string Carrier { get; set; }
        /// <summary>
        /// Holds null when no status time is known, which is separate from ShipmentCreationDate.
        /// </summary>
        public DateTime? StatusDate { get; set; }
        public string StatusDescription { get; set; }
    }
}
