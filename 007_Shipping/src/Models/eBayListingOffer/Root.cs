/*
 * Wraps one page of offers with the total, size, limit and href paging fields.
 */
using System.Collections.Generic;

namespace Shipping.Models.eBayListingOffer
{
    public class Root
    {
        public int total { get; set; }
        public int size { get; set; }
        public string href { get; set; }
        public int limit { get; set; }
        public List<Offer> offers { get; set; }
    }
}
