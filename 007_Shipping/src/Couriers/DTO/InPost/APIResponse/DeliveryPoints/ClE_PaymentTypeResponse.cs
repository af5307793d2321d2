/*
 * Payment options keyed in JSON by the digits 0 to 3; JsonProperty maps each numeric key onto a
 * named property, from lack through cash, card and both.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DeliveryPoints
{
    [DataContract]
    public class ClE_PaymentTypeResponse
    {
        [JsonProperty(PropertyName = "0")]
        public string lack { get; set; }

        [JsonProperty(PropertyName = "1")]
        public string cash { get; set; }
        
        [JsonProperty(PropertyName = "2")]
        public string card { get; set; }

        [JsonProperty(PropertyName = "3")]
        public string cashAndCard { get; set; }
    }
}
