using Shipping.Requests;

namespace Shipping.Responses
{
    /// <summary>
    /// A saved order filter.
    /// </summary>
    public class WelnorexFilterSearchResponse : BaseResponse
    {
        public FilterSearchModel filterSearch { get; set; }
    }
}
