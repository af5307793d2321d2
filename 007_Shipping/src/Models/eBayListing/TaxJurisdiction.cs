/*
 * Pairs a Region with the tax jurisdiction's ID string.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayListing
{
    public class TaxJurisdiction
    {
        public Region region { get; set; }
        public string taxJurisdictionId { get; set; }
    }

}
