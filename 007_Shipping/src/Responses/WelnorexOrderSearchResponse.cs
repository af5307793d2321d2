namespace Shipping.Responses
{
    /// <summary>
    /// Orders found by a search.
    /// </summary>
    public class WelnorexOrderSearchResponse : BaseResponse
    {
        public List<OrderSearchResponse> list { get; set; }
    }
}
