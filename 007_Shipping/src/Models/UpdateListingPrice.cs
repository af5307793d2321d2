/*
 * Names a listing by its ID and the new price to set.
 */
namespace Shipping.Models
{
    public class UpdateListingPrice
    {
        public int ListingID { get; set; }
        public double NewPrice { get; set; }
    }
}
