/*
 * Body listing shipment and offer id pairs in one array.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class Cl_BulkBuyOffer
    {
        public Cl_BulkBuyOfferShipment[] shipments { get; set; }
    }
}
