/*
 * Holds a listing price value and currency as strings, not numbers.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayListing
{
    public class Price
    {
        public string value { get; set; }
        public string currency { get; set; }
    }

}
