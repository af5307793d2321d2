/*
 * Result of a FedEx freight LTL shipment; adds no members beyond BaseResponse.
 */
using System.Net.Http;

namespace Shipping.Responses
{
    public class FedExFreightLTLShipmentResponse : BaseResponse
    {

        public FedExFreightLTLShipmentResponse()
        { 
        
        }
    }
}
