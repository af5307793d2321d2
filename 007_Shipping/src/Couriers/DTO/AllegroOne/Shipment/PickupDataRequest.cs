/*
 * Pickup party: address, contact email, name, company and phone, plus a point id string.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class PickupDataRequest
    {
        public AddressDataRequest address { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string company { get; set; }
        public string phone { get; set; }
        public string pointId { get; set; }
    }
}
