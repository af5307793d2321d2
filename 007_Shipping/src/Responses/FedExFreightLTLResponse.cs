/*
 * Holds the outcome of a FedEx freight LTL quote in two slots, one for success and one for error,
 * both null until assigned.
 */
using System.Net.Http;

namespace Shipping.Responses
{
    public class FedExFreightLTLResponse : BaseResponse
    {
        public FedExLTLRateQuoteAndTransitMinResponse SuccessResponse { get; set; }
        public FedExFreightLTLFailureResponse.FedExLTLErrorResponse FailureResponse { get; set; }
        public FedExFreightLTLResponse()
        {

        }
    }
}
