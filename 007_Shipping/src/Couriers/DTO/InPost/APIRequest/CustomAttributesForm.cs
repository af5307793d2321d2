/*
 * Extra shipment attributes: target and drop-off points, Allegro transaction and user ids, and the
 * sending method.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class CustomAttributesForm
    {
        public string target_point { get; set; }
        public string dropoff_point { get; set; }
        public string allegro_transaction_id { get; set; }
        public string allegro_user_id { get; set; }
        public string sending_method { get; set; }
    }
}
