/*
 * Represents a FedEx error reply: transaction IDs plus a list of Errors, each with a code, a
 * message and a parameter list. Because it derives from BaseResponse, it can stand where one is
 * expected.
 */
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class FedExRateandTransitErrorResponse : BaseResponse
    {
        public string transactionId { get; set; }
        public string customerTransactionId { get; set; }
        public List<Errors> errors { get; set; }
        public FedExRateandTransitErrorResponse()
        {

        }
    }

    public class Errors
    {
        public string code { get; set; }
        public List<ParameterList> parameterList { get; set; }
        public string message { get; set; }
        public Errors()
        {

        }
    }
}
