/*
 * Links a listing id to a WelnorexSKU within a company, with a boolean isZencartProd flag; all
 * four fields are marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class ListingItemMappingRequest
    {
        [Required]
        public int companyID { get; set; }
        [Required]
        public int ListingID { get; set; }
        [Required]
        public string WelnorexSKU { get; set; }
        [Required]
        public bool isZencartProd { get; set; }
    }
}
