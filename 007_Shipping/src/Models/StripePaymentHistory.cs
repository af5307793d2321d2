/*
 * Records one Stripe payment together with the user, company, shipping profile and carrier
 * accounts it was made for.
 */
using System;

namespace Shipping.Models
{
    public class StripePaymentHistory
    {
        public int ID { get; set; }
        public string CustomerID { get; set; }
        public string PaymentID { get; set; }
        public string PaymentMethodID { get; set; }
        public string Description { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Stored as float, like StripePayment.Amount.
        /// </summary>
        public float Amount { get; set; }
        /// <summary>
        /// Stamped in UTC when the object is built, so a new record gets a time without the caller
        /// setting one.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public int UserID { get; set; }
        public int CompanyID { get; set; }
        public int ShippingProfileID { get; set; }
        public string EndShipperID { get; set; }
        public string CarrierAccountID { get; set; }
        public int USPSAccountID { get; set; }
    }
}
