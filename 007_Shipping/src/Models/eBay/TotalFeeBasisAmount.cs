/*
 * Holds a value and currency as strings; parse value before any arithmetic.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class TotalFeeBasisAmount
    {
        public string value { get; set; }
        public string currency { get; set; }
    }

}
