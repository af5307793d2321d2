/*
 * Additional services for a shipment request: optional cash on delivery plus option codes.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class AdditionalServicesDataRequest
    {
        public CoDDataRequest cashOnDelivery { get; set; }
        public string[] options { get; set; }
    }
}
