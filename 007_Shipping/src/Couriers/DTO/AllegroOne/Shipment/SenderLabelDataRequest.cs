/*
 * Sender shown on a label: address, person name, company and phone, without the email that pickup
 * data carries.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class SenderLabelDataRequest
    {
        public AddressDataRequest address { get; set; }
        public string name { get; set; }
        public string company { get; set; }
        public string phone { get; set; }
    }
}
