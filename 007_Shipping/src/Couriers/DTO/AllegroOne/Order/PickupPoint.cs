/*
 * Pickup point reference that holds just its id, serialized under the JSON name "id".
 */
namespace Shipping.Couriers.DTO.AllegroOne.Order
{
    public class PickupPoint
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
    }
}
