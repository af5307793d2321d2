/*
 * Carries a Stripe customer's name, email and ID on top of BaseResponse.
 */
using Shipping.Responses;

namespace Shipping.Models
{
    public class StripeCustomer : BaseResponse
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string CustomerId { get; set; }
    }
}
