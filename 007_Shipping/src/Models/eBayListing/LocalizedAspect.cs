/*
 * Holds one aspect as a type, a name and a value, all strings.
 */
namespace Shipping.Models.eBayListing
{
    public class LocalizedAspect
    {
        public string type { get; set; }
        public string name { get; set; }
        public string value { get; set; }
    }
}
