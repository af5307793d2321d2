using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One rate-shop rule.
    /// </summary>
    public class GetRateShopResponse : BaseResponse
    {
        public WelnorexRateShop RateShop { get; set; }
    }
}
