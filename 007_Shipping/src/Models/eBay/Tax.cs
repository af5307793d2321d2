/*
 * Holds a value and its currency code, both as plain strings.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class Tax
    {
        public string value { get; set; }
        public string currency { get; set; }
    }

}
