/*
 * Echoed input of a delete request, holding just the parcel id.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class DeleteShipmentResultInput
    {
        public string parcelId { get; set; }
    }
}
