/*
 * Creation result: an id plus a ShipmentInputDataRequest under input.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ShipmentOutputDataResult
    {
        public string id { get; set; }
        public ShipmentInputDataRequest input { get; set; }
    }
}
