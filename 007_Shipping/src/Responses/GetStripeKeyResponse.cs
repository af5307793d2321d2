namespace Shipping.Responses
{
    /// <summary>
    /// Stripe's publishable key.
    /// </summary>
    public class GetStripeKeyResponse : BaseResponse
    {
        public string stripeKey { get; set; }
    }
}
