/*
 * Request body naming the parcel id whose shipment should be deleted.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class DeleteShipmentRequest
    {
        public string parcelId { get; set; }
    }
}
