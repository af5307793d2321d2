/*
 * Data contracts for an InPost tracking reply. ClE_TrackingInformation holds a parcel's tracking
 * number, type, status, timestamps and custom attributes, and its history as ClE_TrackingDetails
 * entries that each pair a status with a time. All dates stay strings, so any parsing or ordering
 * of the history is up to the caller.
 */
using Shipping.Couriers.DTO.InPost.APIRequest;
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.CheckStatus
{
    [DataContractAttribute]
    public class ClE_TrackingDetails
    {
        [DataMemberAttribute]
        public string status { get; set; }
        [DataMemberAttribute]
        public string datetime { get; set; }
    }

    [DataContractAttribute]
    class ClE_TrackingInformation
    {
        [DataMemberAttribute]
        public string tracking_number{ get; set; }
        [DataMemberAttribute]
        public string type { get; set; }
        [DataMemberAttribute]
        public CustomAttributesForm custom_attributes{ get; set; }
        [DataMemberAttribute]
        public string status { get; set; }
        [DataMemberAttribute]
        public string created_at { get; set; }
        [DataMemberAttribute]
        public string updated_at { get; set; }
        /// <summary>
        /// Each entry holds one status and its time, both as raw strings.
        /// </summary>
        [DataMemberAttribute]
        public ClE_TrackingDetails[] tracking_details { get; set; }
        [DataMemberAttribute]
        public string[] expected_flow { get; set; }
    
    }
}
