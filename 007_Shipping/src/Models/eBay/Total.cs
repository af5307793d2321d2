/*
 * Holds a decimal value with its currency string, so arithmetic works directly.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class Total
    {
        public decimal value { get; set; }
        public string currency { get; set; }
    }

}
