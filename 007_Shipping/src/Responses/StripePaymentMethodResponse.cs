using Stripe;

namespace Shipping.Responses
{
    /// <summary>
    /// The payment methods stored with Stripe.
    /// </summary>
    public class StripePaymentMethodResponse : BaseResponse
    {
        public StripeList<PaymentMethod> PaymentMethods { get; set; }
    }
}
