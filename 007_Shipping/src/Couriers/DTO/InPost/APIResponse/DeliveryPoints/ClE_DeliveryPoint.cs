/*
 * One delivery point from a points listing: name, type and service lists, geolocation, address in
 * two forms, opening hours, contact and payment data. Every property is opted in with DataMember,
 * so the JSON keys must match these names exactly.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DeliveryPoints
{
    [DataContract]
    public class ClE_DeliveryPoint
    {
        [DataMember] public string href { get; set; }
        [DataMember] public string name { get; set; }
        /// <summary>
        /// A point may have several types, hence a string array.
        /// </summary>
        [DataMember] public string[] type { get; set; }
        [DataMember] public string status { get; set; }
        [DataMember] public string[] services { get; set; }
        [DataMember] public ClE_GeocodingLocationValue location { get; set; }
        [DataMember] public string location_type { get; set; }
        [DataMember] public string location_description { get; set; }
        [DataMember] public string location_description_1 { get; set; }
        [DataMember] public string location_description_2 { get; set; }
        [DataMember] public string distance { get; set; }
        [DataMember] public string opening_hours { get; set; }
        [DataMember] public ClE_AddressLines address { get; set; }
        [DataMember] public ClE_AddressDetails address_details { get; set; }
        [DataMember] public string phone_number { get; set; }
        [DataMember] public string payment_point_descr { get; set; }
        [DataMember] public string[] functions { get; set; }
        /// <summary>
        /// Value-type fields such as partner_id, is_next and payment_available read 0 or false when
        /// the reply omits them.
        /// </summary>
        [DataMember] public int partner_id { get; set; }
        [DataMember] public bool is_next { get; set; }
        [DataMember] public bool payment_available { get; set; }
        /// <summary>
        /// Payment types arrive under numeric keys, mapped to names by that type.
        /// </summary>
        [DataMember] public ClE_PaymentTypeResponse payment_type { get; set; }
        [DataMember] public string _virtual { get; set; }
    }
}
