/*
 * Parcel dimensions as strings with a separate unit string; unlike the Allegro request types, the
 * unit here is not fixed and must be set.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    [DataContract]
    public class DimensionSimpleForm
    {
        [DataMember]
        public string height { get; set; }
        [DataMember]
        public string length { get; set; }
        [DataMember]
        public string width { get; set; }
        [DataMember]
        public string unit { get; set; }
    }
}
