using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One page of a listing search and the number of listings found in all.
    /// </summary>
    public class WelnorexListingPage
    {
        public List<SelectWelnorexListing> Listings { get; set; }
        public int TotalItem { get; set; }
    }
}
