/*
 * One parcel inside a checked shipment, identified by id and its own tracking number.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.CheckShipment
{
    [DataContract]
    public class Cl_CheckShipmentParcelResponse
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string tracking_number { get; set; }
    }
}
