/*
 * Contract for users and their companies: login, logout and signup, JWT validation, password
 * change, company user management, pending user approval, email verification, and postage and cost
 * method settings. All members are asynchronous except ValidateJwtToken and CreateRandomToken,
 * which return their values directly.
 */
using Shipping.Helpers;
using Shipping.Models;
using Shipping.Models.Lookups;
using Shipping.Requests;
using Shipping.Responses;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Mail;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using System.Xml.Linq;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using MailKit.Security;
using Microsoft.IdentityModel.Tokens;
using MailKit.Net.Smtp;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that UserService implements.
    /// </summary>
    public interface IUserService
    {
        Task<TokenResponse> LoginAsync(LoginRequest loginRequest);
        /// <summary>
        /// The result is a nullable int, so callers must handle null as well as a user id.
        /// </summary>
        int? ValidateJwtToken(string token);
        Task<LogoutResponse> LogoutAsync(int userId);
        Task<SignupResponse> SignupAsync(SignupRequest signupRequest);
        Task<BaseResponse> ChangePassword(ChangePasswordRequest req);
        string CreateRandomToken();
        Task<SignupResponse> NewCompanyUser(NewCompanyUserRequest newUserRequest);
        /// <summary>
        /// Takes the user id alone and answers with SignupResponse; NewCompanyUser,
        /// UpdateCompanyUser, UserAuthentication and IsAdminUser use the same result type.
        /// </summary>
        Task<SignupResponse> DeleteCompUser(int UserID);
        Task<List<SelectCompanyUser>> GetAllCompanyUsers(int CompanyID);
        Task<SignupResponse> UpdateCompanyUser(UpdateCompanyUserRequest editUserRequest);
        Task<GetCompanyUserResponse> GetCompanyUserByID(int UserID);
        Task<UpdateCostMethodResponse> UpdateCostMethod(UpdateCostMethodRequest request);
        Task<List<SelectPendingUsers>> GetAllPendingUsers();
        Task<GetUserResponse> GetPendingUserByUserID(GetUserRequest req);
        Task<SearchCompUserResponse> SearchCompanyUser(GetUserRequest req);
        /// <summary>
        /// UpdatePostage and AddAvailablePostage take different request types but both answer with
        /// a BaseResponse.
        /// </summary>
        Task<BaseResponse> UpdatePostage(UpdatePostageRequest req);
        Task<BaseResponse> AddAvailablePostage(UpdateAvailablePostageRequest req);
        Task<SignupResponse> UserAuthentication(AccountApprovalRequest req);
        /// <summary>
        /// Answers with a SignupResponse rather than a bool, so callers read the outcome from that
        /// object.
        /// </summary>
        Task<SignupResponse> IsAdminUser(int CompanyID, int UserID);
        Task<BaseResponse> EmailVerification(EmailVerificationCode req);
        Task<BaseResponse> IsEmailConfirmed(EmailConfirmationRequest req);
        /// <summary>
        /// Takes a string code together with the company id, passed directly rather than in a
        /// request object.
        /// </summary>
        Task<BaseResponse> UpdateCompany(string code, int CompanyID);
    }
}
