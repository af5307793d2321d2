/*
 * Holds a decimal value with its currency, unlike the string-valued amount classes.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class TotalMarketplaceFee
    {
        public decimal value { get; set; }
        public string currency { get; set; }
    }

}
