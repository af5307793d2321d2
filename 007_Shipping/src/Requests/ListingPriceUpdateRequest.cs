/*
 * Batches listing price changes for one company as a list of UpdateListingPrice items.
 */
using Shipping.Models;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class ListingPriceUpdateRequest
    {
        /// <summary>
        /// Starts Listing as an empty list so callers can add items without a null check.
        /// </summary>
        public ListingPriceUpdateRequest()
        {
            Listing = new List<UpdateListingPrice>();
        }
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public List<UpdateListingPrice> Listing { get; set; }
    }
}
