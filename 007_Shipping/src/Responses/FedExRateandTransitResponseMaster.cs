namespace Shipping.Responses
{
    /// <summary>
    /// Callers check which of the success and failure responses is set to tell the outcome.
    /// </summary>
    public class FedExRateandTransitResponseMaster : BaseResponse
    {
        /// <summary>
        /// Success Response of FedEx class
        /// </summary>
        public FedExRateandTransitResponse SuccessResponse { get; set; }

        /// <summary>
        /// Failure Response of FedEx class
        /// </summary>
        public FedExRateandTransitErrorResponse FailureResponse { get; set; }

    }
}
