/*
 * Reply to a shipment check: link, a count held as a string rather than a number, overall status,
 * the shipment items and a selected offer.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.CheckShipment
{
    [DataContract]
    public class Cl_CheckShipmentResponse
    {
        [DataMember]
        public string href { get; set; }

        [DataMember]
        public string count { get; set; }

        [DataMember]
        public string status { get; set; }

        [DataMember]
        public Cl_CheckShipmentItemResponse[] items { get; set; }

        [DataMember]
        public Cl_SelectedOffer selected_offer { get; set; }
    }
}
