/*
 * One shipment in a check reply: link, id, status and tracking number, with the tracking numbers
 * of its individual parcels in a separate array.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.CheckShipment
{
    [DataContract]
    public class Cl_CheckShipmentItemResponse
    {
        [DataMember]
        public string href { get; set; }

        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string tracking_number { get; set; }

        [DataMember]
        public Cl_CheckShipmentParcelResponse[] parcels { get; set; }
    }
}
