/*
 * Result of a credit card operation; adds no members beyond BaseResponse.
 */
namespace Shipping.Responses
{
    public class CreditCardResponse : BaseResponse
    {
        public CreditCardResponse()
        {

        }
    }
}
