/*
 * Plain holder for three string identifiers: transaction, user and email.
 */
namespace Shipping.Utilities.InPost.Entity
{
    public class ClE_AllegroData
    {
        public string TransactionId { get; set; }
        public string UserId { get; set; }
        public string EmailId { get; set; }
    }
}
