/*
 * One shipment inside a multi-shipment reply: link, numeric id, status and tracking number.
 */
namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment
{
    public class MultiShipment
    {
        public string href { get; set; }
        public int id { get; set; }
        public string status { get; set; }
        public string tracking_number { get; set; }
    }
}
