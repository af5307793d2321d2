using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One inventory transaction.
    /// </summary>
    public class GetQuantityResponse : BaseResponse
    {
        public WelnorexQuantity Quantity { get; set; }
    }
}
