/*
 * Pairs an Amount object with a taxType string naming the tax.
 */
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class Taxis
    {
        public Amount amount { get; set; }
        public string taxType { get; set; }
    }

}
