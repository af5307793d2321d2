/*
 * Issues refresh tokens and checks them against hashed copies kept in the EF Core context.
 * GenerateTokensAsync creates an access token and a refresh token. It then clears an earlier
 * refresh token through RemoveRefreshTokenAsync, stores only a PBKDF2 hash and salt of the new
 * one, and returns both plain tokens. ValidateRefreshTokenAsync later finds the stored row by user
 * id, rehashes the presented token with that row's salt, compares the hashes and then checks
 * expiry. It reports failures with codes R02 to R04, and logs each failure with the caller IP from
 * the common service.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Services
{
    public class UserTokenService : ITokenService
    {
        private readonly ShipmentContext shipmentContext;
        private readonly ILogger<UserTokenService> _logger;
        private readonly ICommonService _commSvc;

        public UserTokenService(ShipmentContext ShipmentContext, ILogger<UserTokenService> logger, ICommonService commSvc)
        {
            shipmentContext = ShipmentContext;
            _logger = logger;
            _commSvc = commSvc;
        }
        public async Task<Tuple<string, string>> GenerateTokensAsync(int userId)
        {
            var accessToken = await TokenHelper.GenerateAccessToken(userId);
            var refreshToken = await TokenHelper.GenerateRefreshToken();

            var userRecord = await shipmentContext.Users.FirstOrDefaultAsync(e => e.UserId == userId);

            if (userRecord == null)
            {
                _logger.Log(LogLevel.Error, $"{Environment.NewLine} Request: {userId} IP Address: {_commSvc.GetIp().Result}");
                // An unknown user yields null instead of a tuple, so callers must test for null
                // before reading tokens.
                return null!;
            }

            // A fresh salt per token means equal tokens never give equal stored hashes; the salt
            // is kept as Base64 so validation can decode it back to bytes.
            var salt = PasswordHelper.GetSecureSalt();
            var refreshTokenHashed = PasswordHelper.HashUsingPbkdf2(refreshToken, salt);

            if (userRecord.RefreshTokens is not null && userRecord.RefreshTokens.Any())
            {
                await RemoveRefreshTokenAsync(userRecord);
            }

            // If the collection is null, Add is skipped and nothing new is stored. Expiry is one
            // day after creation, so a token created at 10:00 UTC fails validation after 10:00 UTC
            // the next day.
            userRecord.RefreshTokens?.Add(new RefreshToken
            {
                ExpiryDate = DateTime.UtcNow.AddDays(1),
                CreatedDate = DateTime.UtcNow,
                UserId = userId,
                TokenHash = refreshTokenHashed,
                TokenSalt = Convert.ToBase64String(salt)
            });

            // This single save commits both the removal of the earlier token and the addition of
            // the new one.
            await shipmentContext.SaveChangesAsync();
            // The plain refresh token exists only here, since only its hash is persisted.
            var result = new Tuple<string, string>(accessToken, refreshToken);

            return result;
        }

        public async Task<bool> RemoveRefreshTokenAsync(User user)
        {
            if (user == null)
            {
                _logger.Log(LogLevel.Error, $"Request: { JsonConvert.SerializeObject(user) } IP Address: {_commSvc.GetIp().Result}");
                return false;
            }
            else if (user.RefreshTokens is not null && user.RefreshTokens.Any())
            {
                // Only the first token is marked for deletion; it is committed by the caller's
                // SaveChangesAsync.
                var refreshToken = user.RefreshTokens.First();
                shipmentContext.RefreshTokens.Remove(refreshToken);
            }

            _logger.Log(LogLevel.Error, $"Request: UserId {user.UserId} IP Address: {_commSvc.GetIp().Result}");
            return false;
        }

        public async Task<ValidateRefreshTokenResponse> ValidateRefreshTokenAsync(RefreshTokenRequest refreshTokenRequest)
        {
            // Tokens are matched by user id alone, so the first row for that user is the one
            // checked.
            var refreshToken = await shipmentContext.RefreshTokens.FirstOrDefaultAsync(o =>
                 o.UserId == refreshTokenRequest.UserId);

            RefreshToken? rToken = refreshToken;

            var response = new ValidateRefreshTokenResponse();

            if (rToken == null)
            {
                _logger.Log(LogLevel.Error, $"Invalid session or user is already logged out {Environment.NewLine} Request: UserId {refreshTokenRequest.UserId} IP Address: { _commSvc.GetIp().Result}");
                response.Success = false;
                response.ErrorMessage = "Invalid session or user is already logged out";
                response.ErrorCode = "R02";
                return response;
            }

            // PBKDF2 with the same salt and input gives the same hash, so equal strings mean a
            // matching token.
            var refreshTokenHashed = PasswordHelper.HashUsingPbkdf2(refreshTokenRequest.RefreshToken, Convert.FromBase64String(rToken.TokenSalt));

            // The hash is checked before expiry, so a wrong token on an expired row reports R03,
            // not R04.
            if (rToken.TokenHash != refreshTokenHashed)
            {
                _logger.Log(LogLevel.Error, $"Invalid refresh token. {Environment.NewLine} Request: UserId {refreshTokenRequest.UserId} IP Address: { _commSvc.GetIp().Result}");
                response.Success = false;
                response.ErrorMessage = "Invalid refresh token";
                response.ErrorCode = "R03";
                return response;
            }

            if (rToken.ExpiryDate < DateTime.UtcNow)
            {
                _logger.Log(LogLevel.Error, $"Refresh token has expired. {Environment.NewLine} Request: UserId {refreshTokenRequest.UserId} IP Address: { _commSvc.GetIp().Result}");
                response.Success = false;
                response.ErrorMessage = "Refresh token has expired";
                response.ErrorCode = "R04";
                return response;
            }

            response.Success = true;
            response.UserId = rToken.UserId;
            return response;
        }
    }
}
