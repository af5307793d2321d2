/*
 * Data contracts for the reply to an InPost shipment deletion: a numeric status with error and
 * message texts, plus optional details giving the action taken and the resulting shipment status
 * as strings.
 */
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIResponse.DeleteShipment
{
    [DataContractAttribute]
    public class ClE_DeleteShipmentResponse
    {
        [DataMemberAttribute]
        public int status { get; set; }
        [DataMemberAttribute]
        public string error { get; set; }
        [DataMemberAttribute]
        public string message { get; set; }
        [DataMemberAttribute]
        public ClE_DeleteShipmentResponseDetails details { get; set; }
    }

    [DataContractAttribute]
    public class ClE_DeleteShipmentResponseDetails
    {
        [DataMemberAttribute]
        public string action { get; set; }
        [DataMemberAttribute]
        public string shipment_status { get; set; }
    }
}
