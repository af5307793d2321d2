/*
 * Data contracts for InPost's reply to a dispatch order. ClE_DispatchOrderCorrectReponse gives the
 * order's id, link, status, creation time and address. It lists the shipments included as
 * ClE_BaseShipmentInformation entries, each with an id, a link and a tracking number.
 */
using Shipping.Couriers.DTO.InPost.APIRequest;
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.OrderCourier
{
    [DataContractAttribute]
    public class ClE_BaseShipmentInformation
    {
        [DataMemberAttribute]
        public string href { get; set; }
        [DataMemberAttribute]
        public int id { get; set; }
        [DataMemberAttribute]
        public string tracking_number { get; set; }
    }

    [DataContractAttribute]
    public class ClE_DispatchOrderCorrectReponse
    {
        [DataMemberAttribute]
        public string href { get; set; }
        [DataMemberAttribute]
        public int id { get; set; }
        [DataMemberAttribute]
        public string status{ get; set; }
        [DataMemberAttribute]
        public string created_at { get; set; }
        [DataMemberAttribute]
        public AddressForm address { get; set; }
        [DataMemberAttribute]
        public ClE_BaseShipmentInformation[] shipments { get; set; }
    }
}
