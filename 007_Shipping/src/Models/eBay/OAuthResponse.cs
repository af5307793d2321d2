namespace Shipping.Models.eBay
{
    /// <summary>
    /// eBay's OAuth token answer.
    /// </summary>
    public class OAuthResponse
    {
        public OAuthToken AccessToken { get; set; }
        public OAuthToken RefreshToken { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// A token and when it runs out.
    /// </summary>
    public class OAuthToken
    {
        public string Token { get; set; }
        public DateTime ExpiresOn { get; set; }
    }
}
