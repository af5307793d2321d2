/*
 * Pairs a numeric shipment id with a numeric offer id, alongside a string id.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class Cl_BulkBuyOfferShipment
    {
        public string id { get; set; }
        public int shipment_id { get; set; }
        public int offer_id { get; set; }
    }
}
