namespace Shipping.Responses
{
    /// <summary>
    /// Which marketplace accounts a company has.
    /// </summary>
    public class MarketPlacesAccResponse : BaseResponse
    {
        public bool isZencartAcc { get; set; }
        public bool isAmazonAcc { get; set; }
        public bool isWalmartAcc { get; set; }
        public bool isEbayAcc { get; set; }
    }
}
