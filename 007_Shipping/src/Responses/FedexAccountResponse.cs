/*
 * Result of a FedEx account operation; adds no members beyond BaseResponse.
 */
namespace Shipping.Responses
{
    public class FedexAccountResponse : BaseResponse
    {
        public FedexAccountResponse()
        {

        }
    }
}
