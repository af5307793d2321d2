/*
 * Address sent in shipment forms; DataContract makes serialization opt-in, so each property is
 * included only through its DataMember attribute and a new property needs one too or it is
 * skipped.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    [DataContract]
    public class AddressForm
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string line1 { get; set; }
        [DataMember]
        public string line2 { get; set; }
        [DataMember]
        public string street { get; set; }
        [DataMember]
        public string building_number { get; set; }
        [DataMember]
        public string city { get; set; }
        [DataMember]
        public string post_code { get; set; }
        [DataMember]
        public string country_code { get; set; }
    }
}
