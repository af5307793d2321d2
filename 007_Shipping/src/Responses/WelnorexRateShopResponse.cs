namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a rate-shop change.
    /// </summary>
    public class WelnorexRateShopResponse : BaseResponse
    {
    }
}
