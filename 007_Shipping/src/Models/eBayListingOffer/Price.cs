/*
 * Holds an offer price as a string value and a currency code.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayListingOffer
{
    public class Price
    {
        public string value { get; set; }
        public string currency { get; set; }
    }

}
