/*
 * Describes an included shipping region by its name, type and ID string.
 */
namespace Shipping.Models.eBayListing
{
    public class RegionIncluded
    {
        public string regionName { get; set; }
        public string regionType { get; set; }
        public string regionId { get; set; }
    }
}
