/*
 * Request body carrying one order status string under the status key.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Order
{
    public class OrderStatusRequest
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public string status { get; set; }
    }
}
