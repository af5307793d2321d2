/*
 * Shapes InPost dispatch point data. ClE_DispatchPoint is a data contract with id, link, name,
 * contact details, office hours, comments, status and an AddressForm address. ClE_DispatchPoints
 * wraps a list of them in an items array.
 */
using System.Runtime.Serialization;
using Shipping.Couriers.DTO.InPost.APIRequest;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DipsatchPoints
{
    [DataContractAttribute]
    public class ClE_DispatchPoint
    {
        [DataMemberAttribute]
        public string href { get; set; }
        [DataMemberAttribute]
        public int id { get; set; }
        [DataMemberAttribute]
        public string name { get; set; }
        [DataMemberAttribute]
        public string office_hours { get; set; }
        [DataMemberAttribute]
        public string phone { get; set; }
        [DataMemberAttribute]
        public string email { get; set; }
        [DataMemberAttribute]
        public string comments { get; set; }
        [DataMemberAttribute]
        public AddressForm address { get; set; }
        [DataMemberAttribute]
        public string status { get; set; }


    }

    /// <summary>
    /// Unlike the point class it wraps, this class carries no DataContract attribute.
    /// </summary>
    public class ClE_DispatchPoints
    {
        public ClE_DispatchPoint[] items { get; set; }
    }
}
