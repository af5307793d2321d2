/*
 * Returns a Stripe payment's IDs, receipt email, description, currency and amount, on top of
 * BaseResponse.
 */
using Shipping.Responses;

namespace Shipping.Models
{
    public class StripePayment : BaseResponse
    {
        public string Id { get; set; }
        public string CustomerId { get; set; }
        public string ReceiptEmail { get; set; }
        public string Description { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Amount is a float, so cent values can pick up binary rounding error.
        /// </summary>
        public float Amount { get; set; }
        public string BalanceTransactionId { get; set; }
    }
}
