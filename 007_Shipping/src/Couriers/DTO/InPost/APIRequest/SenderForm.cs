/*
 * Sender part of a shipment form; the constructor creates an empty address so callers can set its
 * fields directly without a null check.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class SenderForm
    {
        public SenderForm()
        {
            address = new AddressForm();
        }

        public string company_name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public AddressForm address { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
    }
}
