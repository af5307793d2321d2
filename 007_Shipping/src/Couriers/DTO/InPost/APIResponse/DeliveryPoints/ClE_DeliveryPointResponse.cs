/*
 * One page of delivery points plus paging data: total count, current page number, page size and
 * number of pages.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DeliveryPoints
{
    [DataContract]
    public class ClE_DeliveryPointResponse
    {
        [DataMember] public string href { get; set; }
        [DataMember] public int count { get; set; }
        [DataMember] public int page { get; set; }
        [DataMember] public int per_page { get; set; }
        [DataMember] public int total_pages { get; set; }

        [DataMember]
        public ClE_DeliveryPoint[] items { get; set; }
    }
}
