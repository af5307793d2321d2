/*
 * Receiver part of a shipment request: an address object plus name, company, email, phone and
 * pickup point id, all as strings.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ReceiverDataRequest
    {
        public AddressDataRequest address { get; set; }
        public string name { get; set; }
        public string company { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string pointId { get; set; }
    }
}
