/*
 * Holds an OAuth access token, its type and its lifetime, all as strings.
 */
namespace Shipping.Models.WalmartModel
{
    public class OAuthTokenDTO
    {
        public string accessToken { get; set; }
        public string tokenType { get; set; }
        public string expiresIn { get; set; }
    }

}
