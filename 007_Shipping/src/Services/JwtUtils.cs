/*
 * Issues HMAC-SHA256-signed JWTs that hold the user's id in an "id" claim and expire one day after
 * issue, and turns such a token back into that id. Both methods build the signing key from the
 * same Jwt:Key setting, so a token validates only while that setting stays the same. Issuer and
 * audience are written into the token but are not checked when it is validated.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;
using Shipping.Interfaces;
using Shipping.Models;

namespace Shipping.Services
{
    /// <summary>
    /// Issues and checks the users' JWTs with the "Jwt" settings; the token carries the user id
    /// in its "id" claim.
    /// </summary>
    public class JwtUtils : IJwtUtils
    {
        private readonly IConfiguration _config;

        public JwtUtils(IConfiguration config)
        {
            _config = config;
        }

        public string GenerateJwtToken(User user)
        {
            // The UTF-8 bytes of the Jwt:Key setting form the symmetric key, the same way
            // ValidateJwtToken builds it.
            var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_config["Jwt:Key"]));
            // The expiry is one day after the current UTC time, and the user id is the only claim.
            var token = new JwtSecurityToken(_config["Jwt:Issuer"], _config["Jwt:Audience"],
                new[] { new Claim("id", user.UserId.ToString()) },
                expires: DateTime.UtcNow.AddDays(1),
                signingCredentials: new SigningCredentials(key, SecurityAlgorithms.HmacSha256));
            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        public int? ValidateJwtToken(string token)
        {
            // A null token returns null before any validation is tried.
            if (token == null)
                return null;
            try
            {
                // With ClockSkew at zero the lifetime check rejects a token at its exact expiry,
                // instead of allowing the library's default five-minute grace period.
                new JwtSecurityTokenHandler().ValidateToken(token, new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_config["Jwt:Key"])),
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    ClockSkew = TimeSpan.Zero
                }, out SecurityToken validatedToken);
                // The id is read back from the first "id" claim of the validated token and parsed
                // as an int.
                return int.Parse(((JwtSecurityToken)validatedToken).Claims.First(x => x.Type == "id").Value);
            }
            catch (SecurityTokenException)
            {
                // A token that fails the signature or lifetime check gives null instead of an id.
                return null;
            }
        }
    }
}
