/*
 * Request body for BaseLinker's manual package creation, serialized by Json.NET under the
 * snake_case names given in each attribute.
 */
using Newtonsoft.Json;

namespace Shipping.API.BaseLinker.Request.Entity {
    public class CreatePackageManualData {
        [JsonProperty(PropertyName = "order_id")]
        public string BaseLinkerOrderIdentifier {
            get; set;
        }
        [JsonProperty(PropertyName = "package_number")]
        public string ShipmentNumber {
            get; set;
        }
        /// <summary>
        /// The mapper fills this with Unix seconds, or 0 when no date is set.
        /// </summary>
        [JsonProperty(PropertyName = "pickup_date")]
        public long PickupDate {
            get; set;
        }
        [JsonProperty(PropertyName = "courier_code")]
        public string CourierCode {
            get; set;
        }
    }
}
