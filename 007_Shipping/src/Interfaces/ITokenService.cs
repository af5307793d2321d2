/*
 * Asynchronous token contract: GenerateTokensAsync returns a pair of strings for a user id,
 * RemoveRefreshTokenAsync reports a bool outcome for a User, and ValidateRefreshTokenAsync answers
 * a RefreshTokenRequest.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Helpers;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that UserTokenService implements.
    /// </summary>
    public interface ITokenService
    {
        Task<Tuple<string, string>> GenerateTokensAsync(int userId);
        Task<bool> RemoveRefreshTokenAsync(User user);
        Task<ValidateRefreshTokenResponse> ValidateRefreshTokenAsync(RefreshTokenRequest refreshTokenRequest);
    }
}
