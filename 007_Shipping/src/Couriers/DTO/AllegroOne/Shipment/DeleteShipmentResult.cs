/*
 * Reply to a delete request: an id plus the parcel id echoed back.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class DeleteShipmentResult
    {
        public string id { get; set; }
        public DeleteShipmentResultInput input { get; set; }
    }
}
