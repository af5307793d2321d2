/*
 * Result of a bulk delete; adds no members beyond BaseResponse.
 */
namespace Shipping.Responses
{
    public class BulkDeleteResponse : BaseResponse
    {
        public BulkDeleteResponse() : base()
        {

        }
    }
}
