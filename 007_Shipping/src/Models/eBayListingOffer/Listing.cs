namespace Shipping.Models.eBayListingOffer
{
    /// <summary>
    /// The listing an offer is published as.
    /// </summary>
    public class Listing
    {
    }
}
