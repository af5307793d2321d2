/*
 * Asynchronous contract over the Stripe SDK. AddStripePaymentAsync and AddStripeCustomerAsync take
 * the module's own models and accept an optional CancellationToken. The other five take Stripe
 * option objects or a payment method id and return Stripe types, except CreateStripeSetupIntent,
 * which returns a string dictionary.
 */
using Shipping.Models;
using Stripe;
using Newtonsoft.Json;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that StripeAppService implements.
    /// </summary>
    public interface IStripeAppService
    {
        Task<StripePayment> AddStripePaymentAsync(AddStripePayment payment, CancellationToken ct = default);
        /// <summary>
        /// Takes a token string besides the customer model.
        /// </summary>
        Task<StripeCustomer> AddStripeCustomerAsync(string Token, AddStripeCustomer customer, CancellationToken ct = default);
        Task<StripeList<PaymentMethod>> GetStripePaymentMethods(PaymentMethodListOptions PaymentMethodListOptions);
        Task<PaymentMethod> GetStripeSinglePaymentMethods(string PaymentMethodId);
        Task<Dictionary<string, string>> CreateStripeSetupIntent(SetupIntentCreateOptions SetupIntentCreateOptions);
        Task<Customer> CreateStripeCustomer(CustomerCreateOptions CustomerCreateOptions);
        Task<PaymentIntent> StripePayment(PaymentIntentCreateOptions PaymentIntentCreateOptions);
    }
}
