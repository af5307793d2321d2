using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// A remembered weight.
    /// </summary>
    public class RememberWeightResponse : BaseResponse
    {
        public RememberWeight WeightInfo { get; set; }
    }
}
