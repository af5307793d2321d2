using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using Microsoft.IdentityModel.Tokens;

namespace Shipping.Helpers
{
    /// <summary>
    /// Makes the access and refresh tokens of the token service. The signing key, issuer and
    /// audience are the "Jwt" settings, set once at start.
    /// </summary>
    public static class TokenHelper
    {
        public static string Key { get; set; }
        public static string Issuer { get; set; }
        public static string Audience { get; set; }

        public static Task<string> GenerateAccessToken(int userId)
        {
            var credentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Key)), SecurityAlgorithms.HmacSha256);
            var token = new JwtSecurityToken(Issuer, Audience, new[] { new Claim("id", userId.ToString()) },
                expires: DateTime.UtcNow.AddMinutes(15), signingCredentials: credentials);
            return Task.FromResult(new JwtSecurityTokenHandler().WriteToken(token));
        }

        public static Task<string> GenerateRefreshToken()
        {
            return Task.FromResult(Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)));
        }
    }
}
