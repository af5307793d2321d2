/*
 * Result of email verification; adds no members beyond BaseResponse.
 */
namespace Shipping.Responses
{
    public class EmailVerificationResponse : BaseResponse
    {
        public EmailVerificationResponse()
        {

        }
    }
}
