namespace Shipping.Requests
{
    /// <summary>
    /// The stored card to delete.
    /// </summary>
    public class DeleteCreditCardRequest
    {
        public int CreditcardID { get; set; }
        public int CompanyID { get; set; }
        public int UserId { get; set; }
    }
}
