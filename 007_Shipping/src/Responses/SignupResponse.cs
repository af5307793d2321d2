namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a signup.
    /// </summary>
    public class SignupResponse : BaseResponse
    {
        public string Email { get; set; }
        public int CompanyID { get; set; }
        public string CompanyName { get; set; }
    }
}
