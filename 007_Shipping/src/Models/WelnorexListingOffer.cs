/*
 * Links a listing number and seller SKU to an offer ID and seller within a company; its strings
 * start null.
 */
namespace Shipping.Models
{
    public class WelnorexListingOffer
    {
        public int Id { get; set; }
        public int CompanyID { get; set; }
        public double ListingNumber { get; set; }
        public string SellerSKU { get; set; }
        public string OfferId { get; set; }
        public string SellerId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
