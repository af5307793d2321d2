/*
 * Row of a card tied to a company and a user. It holds the cardholder name, card number and expiry
 * as strings, and a billing address whose state and country are each kept as a code, a description
 * and a short form. It also carries insert and update audit fields and the card's Stripe id and
 * details.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A stored credit card (table CreditCardInfo).
    /// </summary>
    public class CreditCardInformation
    {
        public int CompanyID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CardNumber { get; set; }
        public string ExpirationMonth { get; set; }
        /// <summary>
        /// The expiry month and year are strings, not numbers.
        /// </summary>
        public string ExpirationYear { get; set; }
        public string customerId { get; set; }
        public string BillingAddress { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string StateDesc { get; set; }
        public string StateShort { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryDesc { get; set; }
        public string CountryShort { get; set; }
        /// <summary>
        /// The inserting user is kept both as an id and as a string; the update fields mirror this
        /// pair and add a date.
        /// </summary>
        public int insertedUserID { get; set; }
        public string insertedBy { get; set; }
        public DateTime insertDate { get; set; }
        public string updatedBy { get; set; }
        public DateTime updateDate { get; set; }
        public int updateUserID { get; set; }
        /// <summary>
        /// isActive and isDeleted are two separate flags, so a row carries both.
        /// </summary>
        public bool isActive { get; set; }
        public bool isDeleted { get; set; }
        public int ID { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// StripeCardID, StripeEmail, StripeBrand, StripeFunding and stripeCountry are stored
        /// alongside the card fields above.
        /// </summary>
        public string StripeCardID { get; set; }
        public string StripeEmail { get; set; }
        public string StripeBrand { get; set; }
        public string StripeFunding { get; set; }
        public string stripeCountry { get; set; }
        public bool isDefault { get; set; }
    }
}
