/*
 * Wraps the FedEx freight LTL error reply in nested types, where FedExLTLErrorResponse holds
 * transaction IDs and a list of Errors. The nested Errors is a separate type from
 * Shipping.Responses.Errors, and inside this class the bare name resolves to the nested one.
 */
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class FedExFreightLTLFailureResponse
    {
        public FedExFreightLTLFailureResponse()
        {

        }
        public class FedExLTLErrorResponse
        {
            public string transactionId { get; set; }
            public string customerTransactionId { get; set; }
            public List<Errors> errors { get; set; }
        }
        public class Errors
        {
            public string code { get; set; }
            public List<ParameterList> parameterList { get; set; }
            public string message { get; set; }
        }
    }
}
