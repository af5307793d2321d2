using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of an item mapping change.
    /// </summary>
    public class WelnorexItemMappingResponse : BaseResponse
    {
        public WelnorexItemMapping ItemMapInfo { get; set; }
    }
}
