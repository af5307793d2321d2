namespace Shipping.Models.eBayListing
{
    /// <summary>
    /// The seller of a listing.
    /// </summary>
    public class Seller
    {
    }
}
