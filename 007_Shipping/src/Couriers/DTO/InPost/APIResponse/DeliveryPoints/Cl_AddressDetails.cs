/*
 * Data contracts for addresses in InPost delivery point replies. ClE_AddressDetails splits an
 * address into city, province, postal code, street, building and flat number, while
 * ClE_AddressLines carries it as two ready lines. All fields are strings, so numbers keep letters
 * and leading zeros.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DeliveryPoints
{
    [DataContractAttribute]
    public class ClE_AddressDetails
    {
        [DataMemberAttribute]
        public string city { get; set; }
        [DataMemberAttribute]
        public string province { get; set; }
        [DataMemberAttribute]
        public string post_code { get; set; }
        [DataMemberAttribute]
        public string street { get; set; }
        [DataMemberAttribute]
        public string building_number { get; set; }
        [DataMemberAttribute]
        public string flat_number { get; set; }
    }

    [DataContractAttribute]
    public class ClE_AddressLines
    {
        [DataMemberAttribute]
        public string line1 { get; set; }
        [DataMemberAttribute]
        public string line2 { get; set; }
    }
}
