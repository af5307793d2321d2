/*
 * Records only whether returns are accepted; this is false when the JSON omits it.
 */
namespace Shipping.Models.eBayListing
{
    public class ReturnTerms
    {
        public bool returnsAccepted { get; set; }
    }
}
