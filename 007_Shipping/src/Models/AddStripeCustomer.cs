namespace Shipping.Models
{
    /// <summary>
    /// A customer to create with Stripe.
    /// </summary>
    public class AddStripeCustomer
    {
        public string Name { get; set; }
        public string CardNumber { get; set; }
        public string ExpirationMonth { get; set; }
        public string ExpirationYear { get; set; }
        public string CVV { get; set; }
        public string Email { get; set; }
    }
}
