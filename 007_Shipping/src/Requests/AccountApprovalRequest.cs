namespace Shipping.Requests
{
    /// <summary>
    /// Approval or rejection of a pending user account.
    /// </summary>
    public class AccountApprovalRequest
    {
        public int UserID { get; set; }
        public int CompanyID { get; set; }
        public int AccountApprovalStatus { get; set; }
    }
}
