/*
 * Pairs a text order id and a tracking number with company, carrier and status ids.
 */
namespace Shipping.Requests
{
    public class OrderShipmentRequest
    {
        public int CompanyId { get; set; }
        public int CarrierId { get; set; }
        public int StatusId { get; set; }
        public string OrderId { get; set; }
        public string TrackingNo { get; set; }
    }
}
