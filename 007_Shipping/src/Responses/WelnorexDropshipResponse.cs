using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a dropship account change.
    /// </summary>
    public class WelnorexDropshipResponse : BaseResponse
    {
        public WelnorexDropship DropshipInfo { get; set; }
    }
}
