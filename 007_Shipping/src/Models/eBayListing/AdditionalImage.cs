/*
 * Holds the URL of one extra image; Root keeps a list of these.
 */
namespace Shipping.Models.eBayListing
{
    public class AdditionalImage
    {
        public string imageUrl { get; set; }
    }
}
