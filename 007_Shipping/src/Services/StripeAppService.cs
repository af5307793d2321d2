/*
 * Wraps the Stripe .NET services injected through the constructor so the shipping code can create
 * charges, customers, setup intents and payment intents and read payment methods. The two Add
 * methods map a request model onto Stripe options and call Stripe with the caller's cancellation
 * token. They turn the result or any exception into a model carrying Success, ErrorCode and
 * ErrorMessage, and log failures with the request and the client IP. The other methods pass Stripe
 * option objects straight through and return the Stripe object, or null when Stripe throws,
 * without logging.
 */
using Shipping.Interfaces;
using Shipping.Models;
using Stripe;
using Newtonsoft.Json;

namespace Shipping.Services
{
    public class StripeAppService : IStripeAppService
    {
        private readonly ChargeService _chargeService;
        private readonly CustomerService _customerService;
        private readonly TokenService _tokenService;
        private readonly ILogger<StripeAppService> _logger;
        private readonly ICommonService _commSvc;
        private readonly ShipmentContext _context;
        private readonly PaymentMethodService _PaymentMethodService;
        private readonly SetupIntentService _SetupIntentService;
        private readonly PaymentIntentService _PaymentIntentService;
        public StripeAppService(ChargeService chargeService, CustomerService customerService, TokenService tokenService, ILogger<StripeAppService> logger, ICommonService commSvc, ShipmentContext context, PaymentMethodService paymentMethodService, SetupIntentService SetupIntentService, PaymentIntentService PaymentIntentService)
        {
            _chargeService = chargeService;
            _customerService = customerService;
            _tokenService = tokenService;
            _logger = logger;
            _commSvc = commSvc;
            _context = context;
            _PaymentMethodService = paymentMethodService;
            _SetupIntentService = SetupIntentService;
            _PaymentIntentService = PaymentIntentService;
        }
        public async Task<StripePayment> AddStripePaymentAsync(AddStripePayment payment, CancellationToken ct)
        {
            try
            {
                // Amount is sent unchanged and Stripe reads it in the currency's smallest unit, so
                // 1050 with currency usd charges 10.50 dollars. Customer must name a Stripe
                // customer that has a chargeable source.
                var options = new ChargeCreateOptions
                {
                    Customer = payment.CustomerId,
                    ReceiptEmail = payment.ReceiptEmail,
                    Description = payment.Description,
                    Currency = payment.Currency,
                    Amount = payment.Amount,
                };
                // Stripe API errors such as a declined card surface as exceptions here, so the
                // success object below is only built for a charge Stripe created.
                var charge = await _chargeService.CreateAsync(options, null, ct);
                return new StripePayment
                {
                    CustomerId = charge.CustomerId,
                    ReceiptEmail = charge.ReceiptEmail,
                    Description = charge.Description,
                    Currency = charge.Currency,
                    Amount = charge.Amount,
                    Id = charge.Id,
                    BalanceTransactionId = charge.BalanceTransactionId,
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = "",
                    Message = "Payment Successfull."
                };
            }
            catch (Exception ex)
            {
                // Logs the full exception, the serialized request and the caller's IP, then
                // returns a failure object holding only the exception message.
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request AddStripePayment: {JsonConvert.SerializeObject(payment)} CancellationToken : {JsonConvert.SerializeObject(ct)} IP Address: {_commSvc.GetIp().Result}");
                return new StripePayment
                {
                    Success = false,
                    ErrorCode = "404",
                    ErrorMessage = ex.Message
                };
            }
        }
        public async Task<StripeCustomer> AddStripeCustomerAsync(string Token, AddStripeCustomer customer, CancellationToken ct)
        {
            try
            {
                // Source attaches the card token to the new customer as its default payment
                // source, which a charge made with only a customer id draws on.
                var options = new CustomerCreateOptions
                {
                    Name = customer.Name,
                    Email = customer.Email,
                    Source = Token,
                };
                var customers = await _customerService.CreateAsync(options, null, ct);
                // CustomerId holds the Stripe customer id, the value AddStripePaymentAsync expects
                // in its request's CustomerId.
                return new StripeCustomer
                {
                    Name = customers.Name,
                    Email = customers.Email,
                    CustomerId = customers.Id,
                    Success = true,
                    ErrorCode = "500",
                    ErrorMessage = "",
                    Message = "Payment Successfull."
                };
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, $"Exception: {ex.ToString()} {Environment.NewLine} Request AddStripeCustomer: {JsonConvert.SerializeObject(customer)} CancellationToken : {JsonConvert.SerializeObject(ct)} IP Address: {_commSvc.GetIp().Result}");
                return new StripeCustomer
                {
                    Success = false,
                    ErrorCode = "404",
                    ErrorMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Lists payment methods for whatever customer and type the options name. Any Stripe
        /// failure yields null rather than an empty list, so callers must check for null.
        /// </summary>
        public async Task<StripeList<PaymentMethod>> GetStripePaymentMethods(PaymentMethodListOptions PaymentMethodListOptions)
        {
            try
            {
                return await _PaymentMethodService.ListAsync(PaymentMethodListOptions);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches one payment method by its Stripe id and returns null when the lookup fails for
        /// any reason.
        /// </summary>
        public async Task<PaymentMethod> GetStripeSinglePaymentMethods(string PaymentMethodId)
        {
            try
            {
                return await _PaymentMethodService.GetAsync(PaymentMethodId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<Dictionary<string, string>> CreateStripeSetupIntent(SetupIntentCreateOptions SetupIntentCreateOptions)
        {
            try
            {
                // Only Id and ClientSecret are returned. The client secret lets a front end
                // confirm the setup intent and save a card without card data passing through this
                // server.
                var setupIntent = await _SetupIntentService.CreateAsync(SetupIntentCreateOptions);
                return new Dictionary<string, string>
                {
                    {"Id",setupIntent.Id},
                    {"ClientSecret",setupIntent.ClientSecret },
                };
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<Customer> CreateStripeCustomer(CustomerCreateOptions CustomerCreateOptions)
        {
            try
            {
                // Unlike AddStripeCustomerAsync, this passes caller-built options through and
                // returns the raw Stripe customer, or null on failure.
                var customer = await _customerService.CreateAsync(CustomerCreateOptions);
                return customer;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<PaymentIntent> StripePayment(PaymentIntentCreateOptions PaymentIntentCreateOptions)
        {
            try
            {
                // The intent is created and then confirmed in a second call, so the options must
                // already carry a payment method. If confirmation throws, the created intent stays
                // unconfirmed in Stripe and null is returned.
                var payment = await _PaymentIntentService.CreateAsync(PaymentIntentCreateOptions);
                var confirmPaymentIntent = await _PaymentIntentService.ConfirmAsync(payment.Id);
                return confirmPaymentIntent;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
