/*
 * Holds the main image URL; Root.image has one, while extra images use AdditionalImage.
 */
namespace Shipping.Models.eBayListing
{
    public class Image
    {
        public string imageUrl { get; set; }
    }
}
