/*
 * Receiving point read from JSON; JsonProperty maps the lower-case keys id, name, address and type
 * onto these PascalCase properties, with the address as one string.
 */
using Newtonsoft.Json;

namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class CZLReceivingPoint
    {
        [JsonProperty("id")]                    public string Id { get; set; }

        [JsonProperty("name")]                  public string Name { get; set; }

        [JsonProperty("address")]               public string Address { get; set; }

        [JsonProperty("type")]                  public string Type { get; set; }
    }
}
