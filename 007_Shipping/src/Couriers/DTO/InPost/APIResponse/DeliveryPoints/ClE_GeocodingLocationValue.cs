/*
 * Point coordinates as single-precision floats, so precision is limited to about seven significant
 * digits.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DeliveryPoints
{
    [DataContract]
    public class ClE_GeocodingLocationValue
    {
        [DataMember]
        public float Latitude { get; set; }

        [DataMember]
        public float Longitude { get; set; }
    }
}
