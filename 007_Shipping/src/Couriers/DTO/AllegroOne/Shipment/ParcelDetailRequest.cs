/*
 * One parcel's description: dimensions, weight in whole kilograms, declared value in PLN, a
 * free-text description and a type string.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ParcelDetailRequest
    {
        public ParcelDetailDimensionsRequest dimensions { get; set; }
        public ParcelWeightRequest weight { get; set; }
        public string description { get; set; }
        public ParcelDeclaredValueRequest value { get; set; }
        public string type { get; set; }
    }
}
