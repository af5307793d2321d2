/*
 * FedEx Ground end-of-day outcome with a success slot, plus a failure slot that reuses the
 * rate-and-transit error shape.
 */
namespace Shipping.Responses
{
    public class FedExGroundEndofDayMasterResponse : BaseResponse
    {
        public FedExGroundEndofDayResponse SuccessResponse { get; set; }
        public FedExRateandTransitErrorResponse FailureResponse { get; set; }

        public FedExGroundEndofDayMasterResponse()
        {

        }
    }
}
