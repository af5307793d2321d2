/*
 * Groups a user ID and an eBay user name with a list of EbayListingPriceQuantity entries from the
 * eBay model namespace.
 */
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBayListing
{
    public class ListingDetail
    {
        public int UserID { get; set; }
        public string EbayUserName { get; set; }
        public List<Shipping.Models.eBay.EbayListingPriceQuantity> ListingPriceQuantity { get; set; }
    }

}
