/*
 * Selected offer reference: a numeric id, which reads 0 if the reply omits it, and a status
 * string.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.CheckShipment
{
    [DataContract]
    public class Cl_SelectedOffer
    {
        [DataMember]
        public int id { get; set; }

        [DataMember]
        public string status { get; set; }
    }
}
