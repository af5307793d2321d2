/*
 * Holds a list of Response objects, one for each entry in the responses array.
 */
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayBulkInventory
{
    public class BulkInventory
    {
        public List<Response> responses { get; set; }
    }

}
