/*
 * Dispatch order body: one numeric dispatch point id and the string ids of the shipments it
 * covers.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIRequest.OrderCourier
{
    [DataContract]
    public class ClE_DispatchOrder
    {
        [DataMember]
        public int dispatch_point_id { get; set; }

        [DataMember]
        public string[] shipments { get; set; }
    }
}
