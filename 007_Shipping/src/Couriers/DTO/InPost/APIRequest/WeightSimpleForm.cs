/*
 * Parcel weight as amount and unit strings, both opted in through DataMember.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    [DataContract]
    public class WeightSimpleForm
    {
        [DataMember]
        public string amount { get; set; }
        [DataMember]
        public string unit { get; set; }
    }
}
