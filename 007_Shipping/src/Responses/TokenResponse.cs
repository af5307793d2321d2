namespace Shipping.Responses
{
    /// <summary>
    /// The login result: tokens and the user's company details; also the body of every 400 answer.
    /// </summary>
    public class TokenResponse : BaseResponse
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public int CompanyID { get; set; }
        public string CompanyName { get; set; }
        public int UserID { get; set; }
        public int ShippingProfileID { get; set; }
        public int CostMethod { get; set; }
        public string userName { get; set; }
        public string Email { get; set; }
        public bool AdministratorAccount { get; set; }
        public bool isAdminUser { get; set; }
    }
}
