/*
 * Shipment reply built on the request form, so it carries the same sender, receiver, parcel and
 * service members plus link, id, status, creator id and tracking number.
 */
using System.Runtime.Serialization;
using Shipping.Couriers.DTO.InPost.APIRequest;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment
{
    [DataContract]
    public class Cl_ShipmentResponse : ShipmentForm
    {
        [DataMember]
        public string href { get; set; }
        
        [DataMember]
        public string id { get; set; }
        
        [DataMember]
        public string status { get; set; }
        
        [DataMember]
        public string created_at { get; set; }
        
        /// <summary>
        /// Nullable, so a missing creator stays null rather than 0.
        /// </summary>
        [DataMember]
        public int? created_by_id { get; set; }
        
        [DataMember]
        public string tracking_number { get; set; }
    }
}
