namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a listing change.
    /// </summary>
    public class WelnorexListingResponse : BaseResponse
    {
        public WelnorexListingPage welnorexListings { get; set; }
        public int Totalcount { get; set; }
        public int pageSize { get; set; }
    }
}
