/*
 * Lists included and excluded shipping regions; either list stays null if absent.
 */
using System.Collections.Generic;

namespace Shipping.Models.eBayListing
{
    public class ShipToLocations
    {
        public List<RegionIncluded> regionIncluded { get; set; }
        public List<RegionExcluded> regionExcluded { get; set; }
    }
}
