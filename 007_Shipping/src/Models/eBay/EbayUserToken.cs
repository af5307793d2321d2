namespace Shipping.Models.eBay
{
    /// <summary>
    /// The eBay authorization code a user brings back.
    /// </summary>
    public class EbayUserToken
    {
        public string Code { get; set; }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
    }
}
