/*
 * Multi-shipment body whose only_choice_of_offer always reads the string false.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class MultiNotificationForm
    {
        public string only_choice_of_offer => "false";
        public MultiShipmentForm[] shipments { get; set; }
    }
}
