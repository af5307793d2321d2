/*
 * Names a region and its type; TaxJurisdiction holds one of these.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayListing
{
    public class Region
    {
        public string regionName { get; set; }
        public string regionType { get; set; }
    }

}
