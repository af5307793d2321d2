/*
 * Pairs a user id with a refresh token string.
 */
namespace Shipping.Requests
{
    public class RefreshTokenRequest
    {
        public int UserId { get; set; }
        public string RefreshToken { get; set;}
    }
}
