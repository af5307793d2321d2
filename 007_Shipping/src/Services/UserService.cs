/*
 * Manages user accounts and companies on top of the EF Core ShipmentContext. Signup runs inside
 * one database transaction: it creates a company, a plan, an admin user, a default warehouse and
 * four order queues, then calls EmailVerification, and it commits only when that email is sent.
 * Login is allowed only when all of these hold: the account has an allowed approval status, the
 * PBKDF2 hash of the password matches the stored one, and the company's email has been confirmed
 * through IsEmailConfirmed. Only then does it return a JWT built by IJwtUtils. The other methods
 * add, edit, soft-delete and list company users, approve pending accounts, and update the cost
 * method and the USPS postage fields. All methods share one context instance, so each
 * SaveChangesAsync writes every change tracked so far, and writes made during an open transaction
 * belong to it.
 */
using Shipping.Helpers;
using Shipping.Interfaces;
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

namespace Shipping.Services
{
    /// <summary>
    /// Most methods report problems as response objects with Success, ErrorCode and ErrorMessage
    /// instead of throwing. The exceptions are GetAllCompanyUsers, GetAllPendingUsers and
    /// SearchCompanyUser, which log the error and rethrow it wrapped in ApplicationException.
    /// Nearly every log line ends with the caller IP from ICommonService, read synchronously
    /// through .Result.
    /// </summary>
    public class UserService : IUserService
    {
        //Database Context
        private readonly ShipmentContext shipmentContext;
        /// <summary>
        /// Token service injected into the class. No method shown here calls it.
        /// </summary>
        private readonly ITokenService tokenService;
        /// <summary>
        /// Logger for failures and for logout events. Each entry carries the request key (email,
        /// user id or company id) followed by the IP address.
        /// </summary>
        private readonly ILogger<UserService> _logger;
        /// <summary>
        /// Used only for GetIp(), which supplies the IP text added to log messages.
        /// </summary>
        private readonly ICommonService _commSvc;
        /// <summary>
        /// Configuration source for the JWT settings: Jwt:Key, Jwt:Issuer and Jwt:Audience.
        /// generateJWTToken and ValidateJwtToken read them from here.
        /// </summary>
        private readonly IConfiguration _config;

        /// <summary>
        /// Builds the access token that LoginAsync returns after a successful password check.
        /// </summary>
        private readonly IJwtUtils _jwtutils;
        /// <summary>
        /// Second configuration reference. EmailVerification reads its SMTPConfig values only from
        /// this one.
        /// </summary>
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Takes every dependency through the constructor, as ASP.NET Core dependency injection
        /// provides them, and stores each in a readonly field. Nothing else is set up here.
        /// </summary>
        public UserService(ShipmentContext ShipmentContext, ITokenService tokenService
, ILogger<UserService> logger, ICommonService commSvc, IConfiguration config, IJwtUtils jwtutils, IConfiguration configuration)
        {
            shipmentContext = ShipmentContext;
            this.tokenService = tokenService;
            _logger = logger;
            _commSvc = commSvc;
            _config = config;
            _jwtutils = jwtutils;
            _configuration = configuration;
        }

        /// <summary>
        /// Checks run in a fixed order: required fields, user lookup, approval status, password
        /// hash, then company email verification. The first check that fails decides the response.
        /// Only a user who passes every step gets Success = true with a JWT and the company
        /// details. Any exception is caught and turned into a failure response carrying the
        /// exception message.
        /// </summary>
        public async Task<TokenResponse> LoginAsync(LoginRequest loginRequest)
        {
            try
            {
                // Null or empty email or password fails before any database access. The response
                // uses ErrorCode "404" and fills every token and id field with an empty or zero
                // value.
                if (string.IsNullOrEmpty(loginRequest.Email) || string.IsNullOrEmpty(loginRequest.Password))
                {
                    _logger.LogError($"Email and Password is required. {Environment.NewLine} Request: {loginRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new TokenResponse { Success = false, ErrorMessage = "Email and Password is Required.", ErrorCode = "404", AccessToken = "", RefreshToken = "", CompanyID = 0, CompanyName = "", UserID = 0, Message = "", ShippingProfileID = 0 };
                }

                // Soft-deleted rows are skipped. An email that belonged to a deleted user
                // therefore resolves only to a live account, if one exists.
                var user = await shipmentContext.Users.FirstOrDefaultAsync(user => user.Email == loginRequest.Email && user.isDeleted == false);

                if (user == null)
                {
                    _logger.LogError($"Invalid Email {Environment.NewLine} Request: {loginRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new TokenResponse { Success = false, ErrorMessage = "Account not exist!", ErrorCode = "404", AccessToken = "", RefreshToken = "", CompanyID = 0, CompanyName = "", UserID = 0, CostMethod = 0, Message = "", ShippingProfileID = 0 };
                }

                // The approval status is checked before the password. A pending account (status 3)
                // or a declined account (status 2) gets its status message even when the password
                // is wrong. Any other status value goes on to the password check, including 1,
                // which NewCompanyUser assigns.
                if (user.AccountApprovalStatus == 3)
                {
                    return new TokenResponse { Success = false, ErrorMessage = "Your account approval is pending.", ErrorCode = "ACCOUNT_PENDING" };

                }
                else if (user.AccountApprovalStatus == 2)
                {
                    return new TokenResponse { Success = false, ErrorMessage = "Your account is decline. Please contact administrator.", ErrorCode = "ACCOUNT_DECLINE" };

                }

                // Decodes the user's Base64 salt and hashes the submitted password with it, so the
                // result can be compared with the stored hash as a plain string. This works only
                // because SignupAsync, ChangePassword, NewCompanyUser and UpdateCompanyUser all
                // store the salt with Convert.ToBase64String and the hash from the same
                // PasswordHelper.HashUsingPbkdf2.
                string hashedSaltedPassword = PasswordHelper.HashUsingPbkdf2(loginRequest.Password, Convert.FromBase64String(user.PasswordSalt));

                if (user.Password != hashedSaltedPassword)
                {
                    _logger.LogError($"Invalid Password {Environment.NewLine} Request: {loginRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new TokenResponse { Success = false, ErrorMessage = "Invalid Password", ErrorCode = "INVALID_PASSWORD", AccessToken = "", RefreshToken = "", CompanyID = 0, CompanyName = "", UserID = 0, CostMethod = 0, Message = "", ShippingProfileID = 0 };
                }
                // The token is built before the company is checked. When the company email is not
                // verified, the token is dropped and never returned.
                string JwtToken = _jwtutils.GenerateJwtToken(user);


                // Finds the user's company by CompanyId. The company's isEmailVerified flag, set
                // by IsEmailConfirmed, decides between the two outcomes below.
                var company = await shipmentContext.Company.FirstOrDefaultAsync(f => f.CompanyId == user.CompanyId);
                if (company.isEmailVerified)
                {
                    // Success response. It merges user fields (id, name, email, both admin flags)
                    // with company fields (name, cost method, shipping profile). RefreshToken is
                    // left empty.
                    return new TokenResponse { Success = true, AccessToken = JwtToken, RefreshToken = "", CompanyID = user.CompanyId, UserID = user.UserId, userName = user.FirstName + " " + user.LastName, Email = user.Email, CostMethod = company.CostMethod, CompanyName = company.CompanyName, AdministratorAccount = user.AdministratorAccount, isAdminUser = user.isAdminUser, ShippingProfileID = company.ShippingProfileID, Message = "Login successfully." };
                }
                else
                {
                    // Failure response that still returns CompanyID and CompanyName. The client
                    // can use that id to call IsEmailConfirmed with the emailed code.
                    return new TokenResponse { CompanyName = company.CompanyName,CompanyID= company.CompanyId, Success = false, ErrorMessage = "Your account email is not verified. Verification code sent to your email.", ErrorCode = "EMAIL_VERIFICATION_FAIL",Message="" };
                }


            }
            catch (Exception ex)
            {
                // Any exception, from the database or from decoding the salt, is logged in full.
                // It becomes a failure response that carries only ex.Message.
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {loginRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                return new TokenResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "404", AccessToken = "", RefreshToken = "", CompanyID = 0, CompanyName = "", UserID = 0, CostMethod = 0, Message = "" };
            }
        }

        

        /// <summary>
        /// Builds a token signed with HMAC-SHA256, using the configured issuer and audience and an
        /// expiry five minutes from DateTime.Now. No claims are passed, so the payload holds only
        /// issuer, audience and expiry.
        /// </summary>
        private string generateJWTToken()
        {
            // Turns the configured key into bytes with UTF-8. ValidateJwtToken uses ASCII instead.
            // For a key made only of ASCII characters, both give the same bytes.
            var JWTkey = new Microsoft.IdentityModel.Tokens.SymmetricSecurityKey(Encoding.UTF8.GetBytes(_config.GetValue<string>("Jwt:Key")));
            var credentials = new SigningCredentials(JWTkey, SecurityAlgorithms.HmacSha256);
            var JWToken = new JwtSecurityToken(_config["Jwt:Issuer"],
              _config["Jwt:Audience"],
              null,
              expires: DateTime.Now.AddMinutes(5),
              signingCredentials: credentials);

            return new JwtSecurityTokenHandler().WriteToken(JWToken);
        }

        /// <summary>
        /// Returns the integer from the token's "id" claim. It returns null when the token is null
        /// or when validation fails for any reason, such as a bad signature, an expired token, a
        /// missing claim or a non-numeric claim. Only the signing key and the lifetime are
        /// enforced; the issuer and audience are not compared.
        /// </summary>
        public int? ValidateJwtToken(string token)
        {
            if (token == null)
                return null;

            var tokenHandler = new JwtSecurityTokenHandler();
            // The key bytes must match those used to sign the token, or ValidateToken throws and
            // the method returns null.
            var key = Encoding.ASCII.GetBytes(_config["Jwt:Key"]);
            try
            {
                tokenHandler.ValidateToken(token, new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(key),
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    // set clockskew to zero so tokens expire exactly at token expiration time (instead of 5 minutes later)
                    ClockSkew = TimeSpan.Zero
                }, out SecurityToken validatedToken);

                // ValidateToken succeeded, so the token is a JwtSecurityToken. If no "id" claim
                // exists, First throws; if its value is not numeric, int.Parse throws. Both cases
                // land in the catch below and return null.
                var jwtToken = (JwtSecurityToken)validatedToken;
                var user_id = int.Parse(jwtToken.Claims.First(x => x.Type == "id").Value);

                // return user id from JWT token if validation successful
                return user_id;
            }
            catch
            {
                // return null if validation fails
                return null;
            }
        }

        /// <summary>
        /// Deletes one stored refresh token for the user. FirstOrDefaultAsync picks a single row,
        /// so if a user has several tokens, only the first found is removed per call. A user with
        /// no token row is still reported as logged out successfully.
        /// </summary>
        public async Task<LogoutResponse> LogoutAsync(int userId)
        {
            var refreshToken = await shipmentContext.RefreshTokens.FirstOrDefaultAsync(o => o.UserId == userId);

            if (refreshToken == null)
            {
                _logger.LogInformation($"Logout Successfully. {Environment.NewLine} Request: {userId} IP Address: {_commSvc.GetIp().Result}");
                return new LogoutResponse { Success = true, Message = "Logout successfully.", ErrorMessage = "", ErrorCode = "500" };
            }
            shipmentContext.RefreshTokens.Remove(refreshToken);
            // SaveChangesAsync returns the number of rows written. Any count above zero means the
            // delete reached the database.
            int response = await shipmentContext.SaveChangesAsync();
            if (response > 0)
            {
                _logger.LogInformation($"Logout successfully. {Environment.NewLine} Request: {userId} IP Address: {_commSvc.GetIp().Result}");
                return new LogoutResponse { Success = true, Message = "Logout successfully.", ErrorMessage = "", ErrorCode = "500" };
            }
            _logger.LogError($"Unable to logout user. {Environment.NewLine} Request: {userId} IP Address: {_commSvc.GetIp().Result}");
            return new LogoutResponse { Success = false, ErrorMessage = "Unable to logout user", ErrorCode = "L04" };
        }

        /// <summary>
        /// Opens one transaction for the whole signup. The validation returns come before any
        /// write. A using block disposes a transaction that was never committed, which rolls back
        /// anything saved before an early return.
        /// </summary>
        public async Task<SignupResponse> SignupAsync(SignupRequest signupRequest)
        {
            using (var transaction = shipmentContext.Database.BeginTransaction())
            {
                try
                {
                    // Email must be unused among non-deleted users of any company. This call runs
                    // Any synchronously against the database.
                    if (shipmentContext.Users.Any(u => u.Email == signupRequest.Email && u.isDeleted == false))
                    {
                        _logger.LogError($"Email already registered. {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Email already registered.", ErrorCode = "INVALID_EMAIL_SIGNUP" };
                    }

                    // Company names must be unique across all companies. There is no deleted or
                    // active filter, so every existing name blocks reuse.
                    if (shipmentContext.Company.Any(u => u.CompanyName == signupRequest.CompanyName))
                    {
                        _logger.LogError($"Company Name already exist. {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Company Name already exist.", ErrorCode = "INVALID_COMPANY_NAME" };
                    }

                    if (signupRequest.Password != signupRequest.ConfirmPassword)
                    {
                        _logger.LogError($"Password and confirm password do not match. {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Password and confirm password do not match.", ErrorCode = "PASSWORD_CONFIRMPASSWORD_NOT_MATCH" };
                    }

                    // Rejects passwords of seven characters or fewer. For example, "abc1234" (7
                    // characters) fails and "abc12345" (8 characters) passes. ChangePassword,
                    // NewCompanyUser and UpdateCompanyUser use the same rule.
                    if (signupRequest.Password.Length <= 7)
                    {
                        _logger.LogError($"Password lenght should be greater than 7. {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Password length should be greater than 7", ErrorCode = "INVALID_PASSWORD_LENGHT" };
                    }

                    // The terms must be accepted. A false flag stops signup before anything is
                    // written.
                    if (signupRequest.acceptAggrement.Equals(false))
                    {
                        _logger.LogError($"Please accept the terms and conditions. {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Please accept the terms and conditions.", ErrorCode = "ERROR_ACCEPT_AGGREMENT" };
                    }

                    // The company starts inactive and with an unverified email. IsEmailConfirmed
                    // sets both flags to true once the emailed code matches. Until then,
                    // LoginAsync refuses to log in.
                    var companyInfo = new Company
                    {
                        CompanyName = signupRequest.CompanyName,
                        CreatedDate = DateTime.UtcNow,
                        IsActive = false,
                        EmailCode = string.Empty,
                        isEmailVerified = false,
                    };

                    await shipmentContext.Company.AddAsync(companyInfo);
                    // SaveChangesAsync never returns a negative count, so the plan is added
                    // whenever the company save did not throw. After this save, EF Core has filled
                    // in companyInfo.CompanyId from the database, and the plan and user below read
                    // it.
                    if (await shipmentContext.SaveChangesAsync() >= 0)
                    {
                        // PlanId.Value throws if the request has no plan id. The catch then rolls
                        // back the company insert. Every new plan expires 120 days after signup.
                        var plan = new CompanyPlan
                        {
                            CompanyId = companyInfo.CompanyId,
                            PlanId = signupRequest.PlanId.Value,
                            CreatedDate = DateTime.UtcNow,
                            IsActive = true,
                            DateofExpiry = DateTime.UtcNow.AddDays(120),
                        };
                        await shipmentContext.CompanyPlans.AddAsync(plan);
                        int responsePlanSaved = await shipmentContext.SaveChangesAsync();
                    }

                    // Each account gets its own random salt. The salt is stored as Base64 next to
                    // the hash so LoginAsync can recompute the hash.
                    var salt = PasswordHelper.GetSecureSalt();
                    var hashedSaltedPassword = PasswordHelper.HashUsingPbkdf2(signupRequest.Password, salt);
                    // The signup user is the company admin (isAdminUser = true) but has
                    // AdministratorAccount = false, so IsAdminUser returns false for it.
                    // AccountApprovalStatus = 3 makes LoginAsync report the account as pending
                    // until UserAuthentication changes it. CreatedDate comes from the request, not
                    // from the server clock.
                    var user = new User
                    {
                        CompanyId = companyInfo.CompanyId,
                        Email = signupRequest.Email,
                        Password = hashedSaltedPassword,
                        PasswordSalt = Convert.ToBase64String(salt),
                        FirstName = signupRequest.PersonName,
                        Phone = signupRequest.Phone,
                        CreatedDate = signupRequest.CreatedDate,
                        IsActive = true,
                        UserRoleID = 2,
                        acceptAggrement = signupRequest.acceptAggrement,
                        isDeleted = false,
                        isAdminUser = true,
                        AccountApprovalStatus = 3,
                        AdministratorAccount = false
                    };

                    await shipmentContext.Users.AddAsync(user);
                    int responseUserSaved = await shipmentContext.SaveChangesAsync();

                    // The warehouse, queues and email steps run only when the user row was
                    // written. Otherwise control drops to the rollback below.
                    if (responseUserSaved > 0)
                    {
                        //Begin Create Default Warehouse
                        var Defaultwarehouse = new Warehouse
                        {
                            WarehouseID = 1,
                            Name = "Defualt",
                            QuantityAlgorithmId = 1,
                            WarehouseTypeId = (int)Enums.WarehouseType.Warehouse,
                            IsActive = true,
                            IsDefault = true,
                            IsDeleted = false,
                            CreatedDate = DateTime.UtcNow,
                            ModifiedDate = null,
                            CompanyId = companyInfo.CompanyId,
                            UserId = user.UserId
                        };

                        // Saves the default warehouse under the new company and user. The order
                        // queues below copy Defaultwarehouse.WarehouseID as it stands after this
                        // save.
                        await shipmentContext.Warehouse.AddAsync(Defaultwarehouse);
                        int responsesaveDefaultWareHouse = await shipmentContext.SaveChangesAsync();
                        if (responsesaveDefaultWareHouse > 0)
                        {
                            await shipmentContext.SaveChangesAsync();

                            // END Save Default Warehouse

                            // Begin Save Order Queue
                            List<OrderQueue> orderQueues = new List<OrderQueue>
                            {
                                new OrderQueue
                                {   Name = "Hold",
                                    CompanyID = companyInfo.CompanyId,
                                    UserID = user.UserId,
                                    IsDefault = true,
                                    WareHouseID= Defaultwarehouse.WarehouseID
                                },
                                new OrderQueue
                                {   Name = "Return",
                                    CompanyID = companyInfo.CompanyId,
                                    UserID = user.UserId,
                                    IsDefault = true,
                                    WareHouseID= Defaultwarehouse.WarehouseID
                                },
                                new OrderQueue
                                {   Name = "Custom1",
                                    CompanyID = companyInfo.CompanyId,
                                    UserID = user.UserId,
                                    IsDefault = true,
                                    WareHouseID= Defaultwarehouse.WarehouseID
                                },
                                new OrderQueue
                                {   Name = "Custom2",
                                    CompanyID = companyInfo.CompanyId,
                                    UserID = user.UserId,
                                    IsDefault = true,
                                    WareHouseID= Defaultwarehouse.WarehouseID
                                },
                            };
                            // Adds the four default queues (Hold, Return, Custom1, Custom2) in one
                            // batch. All are tied to the new company, the admin user and the
                            // default warehouse.
                            await shipmentContext.OrderQueue.AddRangeAsync(orderQueues);
                            await shipmentContext.SaveChangesAsync();

                            //Begin Email Verify
                            EmailVerificationCode req = new EmailVerificationCode();
                            // EmailVerification uses the same context, so its save of the
                            // company's EmailCode joins this open transaction. A later rollback
                            // discards that code along with everything else.
                            req.CompanyID = companyInfo.CompanyId;
                            // The commit depends on the email being sent. If SMTP fails, the
                            // company, plan, user, warehouse and queues are all rolled back, and
                            // the caller gets the generic failure below.
                            var emailSend = await EmailVerification(req);
                            if (emailSend.Success)
                            {
                                await transaction.CommitAsync();
                                return new SignupResponse { Success = true, ErrorCode = "500", ErrorMessage = "", Message = "Your information has been received. Email verification code sent to your email. Kindly verify your email address.", Email = user.Email, CompanyID = companyInfo.CompanyId, CompanyName = companyInfo.CompanyName };
                            }
                            //End Email Verify
                        }
                    }
                    // Reached when the user save wrote nothing, the warehouse save wrote nothing,
                    // or the verification email failed. The rollback undoes every row written in
                    // this transaction.
                    await transaction.RollbackAsync();
                    _logger.LogError($"Unable to save the user. {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = "Unable to save the user.", ErrorCode = "ERROR_SIGNUP_ACCOUNT_REGISTERATION" };
                }
                catch (Exception ex)
                {
                    // Any exception, such as a null PlanId or a database error, rolls back every
                    // write so far and returns ex.Message under EXCEPTION_SIGNUP.
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {signupRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_SIGNUP" };

                }
            }
        }

        /// <summary>
        /// Changes the password of the company's non-deleted admin user, found by CompanyID rather
        /// than by a user id. The old password must hash to the stored value. The new password must
        /// match its confirmation and be longer than seven characters. It is then stored with a
        /// fresh salt inside a transaction.
        /// </summary>
        public async Task<BaseResponse> ChangePassword(ChangePasswordRequest req)
        {
            using (var transaction = shipmentContext.Database.BeginTransaction())
            {
                try
                {

                    // If several non-deleted users in the company have isAdminUser set, the first
                    // one the query returns is the one changed.
                    var user = await shipmentContext.Users.FirstOrDefaultAsync(user => user.CompanyId == req.CompanyID && user.isAdminUser == true && user.isDeleted == false);

                    if (user == null)
                    {
                        _logger.LogError($"Invalid Email {Environment.NewLine} Request: {req?.CompanyID} IP Address: {_commSvc.GetIp().Result}");
                        return new BaseResponse { Success = false, ErrorMessage = "Account not exist!", ErrorCode = "404" };
                    }

                    // Inactive users are refused before the old password is checked.
                    if (!user.IsActive)
                    {
                        return new BaseResponse { Success = false, ErrorMessage = "User is Inactive/UnVerified.", ErrorCode = "INACTIVE_USER" }; ;
                    }

                    // Hashes the old password with the stored salt, the same way LoginAsync checks
                    // a login.
                    string hashedSaltedOldPassword = PasswordHelper.HashUsingPbkdf2(req.OldPassword, Convert.FromBase64String(user.PasswordSalt));

                    if (user.Password != hashedSaltedOldPassword)
                    {
                        _logger.LogError($"Invalid OLD Password {Environment.NewLine} Request: {req?.CompanyID} IP Address: {_commSvc.GetIp().Result}");
                        return new BaseResponse { Success = false, ErrorMessage = "Invalid Old Password", ErrorCode = "INVALID_PASSWORD" };
                    }
                    if (req.NewPassword != req.ConfirmPassword)
                    {
                        _logger.LogError($"New Password mismatch Confirm password {Environment.NewLine} Request: {req?.CompanyID} IP Address: {_commSvc.GetIp().Result}");
                        return new BaseResponse { Success = false, ErrorMessage = "New password and confirm new password is mismatch!", ErrorCode = "MISMATCH_NEW&ConfirmNewPASSWORD" };
                    }
                    if (req.NewPassword.Length <= 7)
                    {
                        _logger.LogError($"Password length should be greater than 7. {Environment.NewLine} Request: {req?.CompanyID} IP Address: {_commSvc.GetIp().Result}");
                        // Returning a SignupResponse from a method typed BaseResponse compiles
                        // only because SignupResponse derives from BaseResponse.
                        return new SignupResponse { Success = false, ErrorMessage = "Password length should be greater than 7", ErrorCode = "S04" };
                    }
                    // A new salt on every change means the stored hash changes even when the new
                    // password equals the old one.
                    var newsalt = PasswordHelper.GetSecureSalt();
                    var newhashedSaltedPassword = PasswordHelper.HashUsingPbkdf2(req.NewPassword, newsalt);

                    user.Password = newhashedSaltedPassword;
                    user.PasswordSalt = Convert.ToBase64String(newsalt);

                    // Update marks every column of the user as modified, so the save sends an
                    // UPDATE and normally reports one row written.
                    shipmentContext.Users.Update(user);
                    int response = await shipmentContext.SaveChangesAsync();
                    if (response > 0)
                    {
                        await transaction.CommitAsync();
                        return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Password Updated successfully!" };
                    }
                    await transaction.RollbackAsync();
                    return new BaseResponse { Success = false, ErrorCode = "ERROR_OCCUR", ErrorMessage = "Password is not Updated!", Message = "" };

                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {req?.CompanyID} IP Address: {_commSvc.GetIp().Result}");
                    return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "404" };

                }
            }
        }
        /// <summary>
        /// Returns 64 cryptographically random bytes as hex text. Convert.ToHexString uses two
        /// uppercase characters per byte, so the result is always 128 characters long.
        /// </summary>
        public string CreateRandomToken()
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(64));
        }
        /// <summary>
        /// Adds a user to an existing company given by CompanyID. The user starts inactive, not a
        /// company admin, and with AccountApprovalStatus 1, which LoginAsync does not block. The
        /// email must be unused among non-deleted users of any company, and the password rules
        /// match signup.
        /// </summary>
        public async Task<SignupResponse> NewCompanyUser(NewCompanyUserRequest newUserRequest)
        {
            using (var transaction = shipmentContext.Database.BeginTransaction())
            {
                try
                {
                    // This duplicate check reads through the open transaction. It does not lock
                    // anything against a concurrent insert of the same email.
                    var existingUser = await shipmentContext.Users.FirstOrDefaultAsync(user =>
                    user.Email == newUserRequest.Email && user.isDeleted == false);

                    if (existingUser != null)
                    {
                        _logger.LogError($"Email already registered. {Environment.NewLine} Request: {newUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Email already registered.", ErrorCode = "S02" };
                    }

                    if (newUserRequest.Password != newUserRequest.ConfirmPassword)
                    {
                        _logger.LogError($"Password and Confirm Password do not match. {Environment.NewLine} Request: {newUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Password and Confirm Password do not match", ErrorCode = "S03" };
                    }

                    if (newUserRequest.Password.Length <= 7)
                    {
                        _logger.LogError($"Password length should be greater than 7. {Environment.NewLine} Request: {newUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Password length should be greater than 7", ErrorCode = "S04" };
                    }
                    // Fresh salt per user, stored as Base64 with the PBKDF2 hash.
                    var salt = PasswordHelper.GetSecureSalt();
                    var hashedSaltedPassword = PasswordHelper.HashUsingPbkdf2(newUserRequest.Password, salt);
                    var user = new User
                    {
                        CompanyId = newUserRequest.CompanyID,
                        Email = newUserRequest.Email,
                        Password = hashedSaltedPassword,
                        PasswordSalt = Convert.ToBase64String(salt),
                        FirstName = newUserRequest.FirstName,
                        LastName = newUserRequest.LastName,
                        CreatedDate = DateTime.UtcNow,
                        IsActive = false,
                        UserRoleID = newUserRequest.UserRoleID,
                        TimeZoneId = newUserRequest.timeZoneId,

                        UserLanguageId = newUserRequest.userLanguageId,
                        isAdminUser = false,
                        isDeleted = false,
                        AccountApprovalStatus = 1,
                        AdministratorAccount = false
                    };

                    await shipmentContext.Users.AddAsync(user);

                    int response = await shipmentContext.SaveChangesAsync();
                    // The commit runs before the row count is checked. When the count is zero, the
                    // method commits nothing and then reports failure.
                    await transaction.CommitAsync();
                    if (response > 0)
                    {
                        return new SignupResponse { Success = true, ErrorCode = "500", ErrorMessage = "", Message = "User added successfully.", Email = user.Email };
                    }
                    else
                    {
                        _logger.LogError($"Unable to save the user. {Environment.NewLine} Request: {newUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Unable to save the user", ErrorCode = "ERROR_SAVE_COMPANY_USER" };
                    }

                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {newUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = "An exception occur while adding new user : " + ex.Message, ErrorCode = "EXCEPTION_ADD_COMPANY_USER" };
                }
            }

        }
        /// <summary>
        /// Soft-deletes a user: isDeleted is set to true and IsActive to false, and the row stays
        /// in place. Missing or already deleted users and company admins (isAdminUser) are refused.
        /// </summary>
        public async Task<SignupResponse> DeleteCompUser(int UserID)
        {
            using (var transaction = shipmentContext.Database.BeginTransaction())
            {
                try
                {
                    // SingleOrDefaultAsync throws if two non-deleted rows share the id. The catch
                    // turns that into a failure response.
                    var CompanyUser = await shipmentContext.Users.SingleOrDefaultAsync(user => user.UserId == UserID && user.isDeleted == false);

                    if (CompanyUser == null)
                    {
                        _logger.LogError($"User not exist or already deleted. {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "User Not exist or already deleted.", ErrorCode = "USER_NOT_EXIST" };
                    }

                    if (CompanyUser.isAdminUser == true)
                    {
                        _logger.LogError($"Company Admin User can't be deleted. {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Company Admin User can't be deleted.", ErrorCode = "UNABLE_DELETE_ADMIN_USER" };
                    }

                    CompanyUser.isDeleted = true;
                    CompanyUser.IsActive = false;
                    shipmentContext.Users.Update(CompanyUser);

                    // The save's row count is not checked. Success is returned whenever the save
                    // and the commit do not throw.
                    await shipmentContext.SaveChangesAsync();
                    await transaction.CommitAsync();
                    return new SignupResponse { Success = true, Email = CompanyUser.Email, ErrorMessage = "", Message = "User deleted successfully.", ErrorCode = "DELETE_SUCCESS" };
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.LogError($"Error: User is not Deleted. Exception: {ex.ToString()}. {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_DELETE_COMPANY_USER" };
                }
            }

        }
        /// <summary>
        /// Lists the non-deleted users of one company together with their role description. This is
        /// an inner join on UserRole, so a user whose UserRoleID has no matching role row is left
        /// out. Errors are logged and rethrown as ApplicationException.
        /// </summary>
        public async Task<List<SelectCompanyUser>> GetAllCompanyUsers(int CompanyID)
        {
            List<SelectCompanyUser> response = new List<SelectCompanyUser>();

            try
            {
                response = await (from usr in shipmentContext.Users
                                  join uRole in shipmentContext.UserRole on usr.UserRoleID equals uRole.ID
                                  where usr.isDeleted == false && usr.CompanyId == CompanyID
                                  select new SelectCompanyUser
                                  {
                                      UserID = usr.UserId,
                                      CompanyId = usr.CompanyId,
                                      FirstName = usr.FirstName,
                                      LastName = usr.LastName,
                                      UserEmail = usr.Email,
                                      UserType = uRole.Description,
                                      isAdminUser = usr.isAdminUser
                                  }).ToListAsync();
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {CompanyID} IP Address: {_commSvc.GetIp().Result}");
                throw new ApplicationException(ex.ToString());
            }

            return response;
        }
        /// <summary>
        /// Edits a user that matches all four of: email, user id, company id, and not deleted. The
        /// lookup requires the request email to equal the stored one, so this method cannot change
        /// a user's email, and the CompanyId and Email assignments below write back the same
        /// values. The password changes only when a non-empty password is supplied.
        /// </summary>
        public async Task<SignupResponse> UpdateCompanyUser(UpdateCompanyUserRequest editUserRequest)
        {
            using (var transaction = shipmentContext.Database.BeginTransaction())
            {
                try
                {
                    var existingUser = await shipmentContext.Users.SingleOrDefaultAsync(user => user.Email == editUserRequest.Email
                && user.isDeleted == false && user.UserId == editUserRequest.UserID && user.CompanyId == editUserRequest.CompanyID);

                    if (existingUser == null)
                    {
                        _logger.LogError($"User not exist Or already deleted. {Environment.NewLine} Request: {editUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "User not exist Or already deleted.", ErrorCode = "USER_NOT_EXIST" };
                    }

                    // Compared before the emptiness test. If both fields are null or both are
                    // empty, they are equal and the password stays as it is. If Password is "" and
                    // ConfirmPassword is null, the update is rejected as a mismatch.
                    if (editUserRequest.Password != editUserRequest.ConfirmPassword)
                    {
                        _logger.LogError($"Password and Confirm Password do not match. {Environment.NewLine} Request: {editUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Password and Confirm Password do not match", ErrorCode = "S03" };
                    }

                    // An empty password means "keep the current one". A non-empty one must pass
                    // the length rule and is re-hashed with a new salt.
                    if (!string.IsNullOrEmpty(editUserRequest.Password))
                    {
                        if (editUserRequest.Password.Length <= 7)
                        {
                            _logger.LogError($"Password length should be greater than 7. {Environment.NewLine} Request: {editUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                            return new SignupResponse { Success = false, ErrorMessage = "Password length should be greater than 7", ErrorCode = "S04" };
                        }
                        var salt = PasswordHelper.GetSecureSalt();
                        var hashedSaltedPassword = PasswordHelper.HashUsingPbkdf2(editUserRequest.Password, salt);
                        existingUser.Password = hashedSaltedPassword;
                        existingUser.PasswordSalt = Convert.ToBase64String(salt);
                    }
                    existingUser.CompanyId = editUserRequest.CompanyID;
                    existingUser.Email = editUserRequest.Email;
                    existingUser.FirstName = editUserRequest.FirstName;
                    existingUser.LastName = editUserRequest.LastName;
                    existingUser.UserRoleID = editUserRequest.UserRoleID;
                    existingUser.TimeZoneId = editUserRequest.timeZoneId;
                    existingUser.UserLanguageId = editUserRequest.userLanguageId;
                    // Copies the admin flag from the request as sent. Setting it to true here also
                    // makes DeleteCompUser refuse to delete this user later.
                    existingUser.isAdminUser = editUserRequest.isAdminUser;

                    shipmentContext.Users.Update(existingUser);

                    int saveResponse = await shipmentContext.SaveChangesAsync();
                    // As in NewCompanyUser, the commit comes before the row count is checked.
                    await transaction.CommitAsync();
                    if (saveResponse > 0)
                    {
                        return new SignupResponse { Success = true, ErrorCode = "500", ErrorMessage = "", Message = "User updated successfully.", Email = existingUser.Email };
                    }
                    else
                    {
                        _logger.LogError($"Unable to update the user. {Environment.NewLine} Request: {editUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                        return new SignupResponse { Success = false, ErrorMessage = "Unable to update the user", ErrorCode = "404" };
                    }


                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {editUserRequest?.Email} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "404" };
                }
            }

        }

        /// <summary>
        /// Returns the whole User entity for a non-deleted id in GetCompanyUserResponse.User. It
        /// does not filter by company.
        /// </summary>
        public async Task<GetCompanyUserResponse> GetCompanyUserByID(int UserID)
        {
            GetCompanyUserResponse userResponse = new GetCompanyUserResponse();
            try
            {
                userResponse.User = await shipmentContext.Users.Where(w => w.UserId == UserID && w.isDeleted == false).FirstOrDefaultAsync();
                if (userResponse.User == null)
                {
                    _logger.LogError($"User does not exist. {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                    return new GetCompanyUserResponse { Success = false, ErrorMessage = "User does not exist.", ErrorCode = "S00000", Message = "" };
                }
                userResponse.Success = true;
                userResponse.Message = "Get User successfully.";
                return userResponse;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                return new GetCompanyUserResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "S00000", Message = "" };
            }
        }
        /// <summary>
        /// Sets the company's CostMethod, which LoginAsync later returns to the client. Because
        /// Update marks all properties modified, an UPDATE is sent even when the value is
        /// unchanged. Returns that skip the commit leave the transaction uncommitted, and the using
        /// block rolls it back.
        /// </summary>
        public async Task<UpdateCostMethodResponse> UpdateCostMethod(UpdateCostMethodRequest request)
        {
            using (var transaction = shipmentContext.Database.BeginTransaction())
            {
                try
                {
                    var company = await shipmentContext.Company.FirstOrDefaultAsync(f => f.CompanyId == request.CompanyID);

                    if (company == null)
                    {
                        _logger.LogError($"Invalid Company. {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                        return new UpdateCostMethodResponse
                        {
                            Success = false,
                            ErrorCode = "ERROR_COMPANY_NOT_EXIST",
                            ErrorMessage = "Invalid Company.",
                            Message = ""
                        };
                    }

                    company.CostMethod = request.CostMethodID;

                    shipmentContext.Company.Update(company);

                    int updateCompanyCostMethod = await shipmentContext.SaveChangesAsync();
                    // A zero row count returns failure without committing. The using block then
                    // rolls back the pending transaction.
                    if (updateCompanyCostMethod <= 0)
                    {
                        _logger.LogError($"An error occur while updating the Cost Method. {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                        return new UpdateCostMethodResponse
                        {
                            Success = false,
                            ErrorCode = "ERROR_UPDATE_COST_METHOD",
                            ErrorMessage = "An error occur while updating the Cost Method.",
                            Message = ""
                        };
                    }

                    await transaction.CommitAsync();

                    return new UpdateCostMethodResponse
                    {
                        Success = true,
                        ErrorCode = "SUCCESS_COST_METHOD",
                        ErrorMessage = "",
                        Message = "Inventory options saved!"
                    };

                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {JsonConvert.SerializeObject(request)} IP Address: {_commSvc.GetIp().Result}");
                    return new UpdateCostMethodResponse
                    {
                        Success = false,
                        ErrorCode = "ERROR_COST_METHOD",
                        ErrorMessage = ex.Message,
                        Message = ""
                    };
                }
            }
        }
        /// <summary>
        /// Lists users of every company whose AccountApprovalStatus is 3, the value LoginAsync
        /// reports as pending, with role description and creation date. The role inner join drops
        /// users that have no matching role. Errors are rethrown as ApplicationException.
        /// </summary>
        public async Task<List<SelectPendingUsers>> GetAllPendingUsers()
        {
            List<SelectPendingUsers> response = new List<SelectPendingUsers>();

            try
            {
                response = await (from usr in shipmentContext.Users
                                  join uRole in shipmentContext.UserRole on usr.UserRoleID equals uRole.ID
                                  where usr.isDeleted == false && usr.AccountApprovalStatus == 3
                                  select new SelectPendingUsers
                                  {
                                      UserID = usr.UserId,
                                      CompanyId = usr.CompanyId,
                                      FirstName = usr.FirstName,
                                      LastName = usr.LastName,
                                      UserEmail = usr.Email,
                                      UserType = uRole.Description,
                                      isAdminUser = usr.isAdminUser,
                                      CreatedDate = usr.CreatedDate
                                  }).ToListAsync();
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: Get All Pending users , IP Address: {_commSvc.GetIp().Result}");
                throw new ApplicationException(ex.ToString());
            }

            return response;
        }
        /// <summary>
        /// Same pending-user query as GetAllPendingUsers, narrowed to one user id. The result is
        /// always a list in GetUserResponse.User. An empty list, whether the user is missing,
        /// deleted or no longer pending, becomes a "does not exist" failure.
        /// </summary>
        public async Task<GetUserResponse> GetPendingUserByUserID(GetUserRequest req)
        {
            GetUserResponse userResponse = new GetUserResponse();
            try
            {
                var getUser = await (from usr in shipmentContext.Users
                                     join uRole in shipmentContext.UserRole on usr.UserRoleID equals uRole.ID
                                     where usr.isDeleted == false && usr.AccountApprovalStatus == 3 && usr.UserId == req.UserID
                                     select new SelectPendingUsers
                                     {
                                         UserID = usr.UserId,
                                         CompanyId = usr.CompanyId,
                                         FirstName = usr.FirstName,
                                         LastName = usr.LastName,
                                         UserEmail = usr.Email,
                                         UserType = uRole.Description,
                                         isAdminUser = usr.isAdminUser,
                                         CreatedDate = usr.CreatedDate
                                     }).ToListAsync();

                if (getUser.Count == 0)
                {
                    _logger.LogError($"User does not exist. {Environment.NewLine} Request: {req.UserID} IP Address: {_commSvc.GetIp().Result}");
                    return new GetUserResponse { Success = false, ErrorMessage = "User does not exist.", ErrorCode = "U00000", Message = "" };
                }
                userResponse.Success = true;
                userResponse.Message = "Get User successfully.";
                userResponse.User = getUser;
                return userResponse;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request:{req.UserID} IP Address: {_commSvc.GetIp().Result}");
                return new GetUserResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "U00000", Message = "" };
            }
        }
        /// <summary>
        /// Builds a detail view of one user in a company. First it loads the company's non-deleted
        /// USPS accounts and, for each one, its USPS credentials. Then it projects the user,
        /// attaching that account list. After that it adds the user's refresh tokens that are at
        /// least five minutes old, and the company's non-deleted shipping profiles. The user query
        /// returns at most the rows matching both ids, and tokens and profiles are attached only to
        /// the first row.
        /// </summary>
        public async Task<SearchCompUserResponse> SearchCompanyUser(GetUserRequest req)
        {
            try
            {
                // ToListAsync returns an empty list rather than null, so the null check below
                // always passes. The count check decides whether any accounts are copied.
                List<WelnorexUSPS> getUSPSAccounts = await shipmentContext.WelnorexUSPS.Where(f => f.CompanyID == req.CompanyID && f.IsDeleted == false).ToListAsync();
                List<SelectedUSPS> objgetUSPSAccounts = new List<SelectedUSPS>();
                if (getUSPSAccounts != null)
                {
                    if (getUSPSAccounts.Count > 0)
                    {
                        foreach (var item in getUSPSAccounts)
                        {
                            SelectedUSPS objUSPSData = new SelectedUSPS();
                            objUSPSData.ID = item.ID;
                            objUSPSData.CompanyID = item.CompanyID;
                            objUSPSData.AccountAlias = item.AccountAlias;
                            objUSPSData.Email = item.Email;
                            objUSPSData.TransactionIdApi = item.TransactionIdApi;
                            objUSPSData.TransactionId = item.TransactionId;
                            objUSPSData.PendingCreds = item.PendingCreds;
                            objUSPSData.PostageLimit = item.PostageLimit;
                            objUSPSData.AvailablePostage = item.AvailablePostage;
                            objUSPSData.AccountStatus = item.AccountStatus;
                            objUSPSData.CanPurchase = item.CanPurchase;
                            objUSPSData.IsDeleted = item.IsDeleted;
                            objUSPSData.IsActive = item.IsActive;
                            objUSPSData.CreatedDate = item.CreatedDate;
                            objUSPSData.ModifiedDate = item.ModifiedDate;
                            objUSPSData.ApiLogID = item.ApiLogID;

                            // Runs one credentials query per account. Only rows whose Carrier
                            // equals "USPS" exactly and whose account and company ids match are
                            // loaded.
                            var CredentialsData = await (from cre in shipmentContext.WelnorexCredentials
                                                         where cre.WelnorexUSPSID == item.ID && cre.CompanyID == item.CompanyID && cre.Carrier == "USPS"
                                                         select new SelectedUSPSCredential
                                                         {
                                                             ID = cre.ID,
                                                             CompanyID = cre.CompanyID,
                                                             Environment = cre.Environment,
                                                             Carrier = cre.Carrier,
                                                             AccountId = cre.AccountId,
                                                             Password = cre.Password,
                                                             CreatedDate = cre.CreatedDate,
                                                             UpdateDate = cre.UpdateDate,
                                                             WelnorexUSPSID = cre.WelnorexUSPSID,
                                                         }).ToListAsync();
                            // Credentials is assigned only when at least one row was found.
                            // Otherwise the property keeps whatever default SelectedUSPS gives it.
                            if (CredentialsData.Count > 0)
                            {
                                objUSPSData.Credentials = CredentialsData;
                            }
                            objgetUSPSAccounts.Add(objUSPSData);
                        }
                    }
                }

                // The same objgetUSPSAccounts list is assigned to every projected user row. The
                // join with UserRole again drops users that have no matching role.
                var response = await (from usr in shipmentContext.Users
                                      join uRole in shipmentContext.UserRole on usr.UserRoleID equals uRole.ID
                                      where usr.isDeleted == false && usr.CompanyId == req.CompanyID && usr.UserId == req.UserID
                                      select new SelectCompanyUser
                                      {
                                          UserID = usr.UserId,
                                          CompanyId = usr.CompanyId,
                                          FirstName = usr.FirstName,
                                          LastName = usr.LastName,
                                          UserEmail = usr.Email,
                                          UserType = uRole.Description,
                                          isAdminUser = usr.isAdminUser,
                                          AdministratorAccount = usr.AdministratorAccount,
                                          getUSPSAccounts = objgetUSPSAccounts,
                                      }).ToListAsync();
                // Keeps tokens created at least five minutes before now in UTC. For example, at
                // 12:00 a token created at 11:57 is left out and one created at 11:54 is included.
                // Expires and DateExpiryUTC both get ExpiryDate, and Created and DateCreatedUTC
                // both get CreatedDate.
                var Tokens = await shipmentContext.RefreshTokens.Where(f => f.UserId == req.UserID && f.CreatedDate <= DateTime.UtcNow.AddMinutes(-5)).Select(f => new SelectCompanyUserTokens
                {
                    SelectedToken = f.TokenHash,
                    Expires = f.ExpiryDate,
                    Created = f.CreatedDate,
                    DateExpiryUTC = f.ExpiryDate,
                    DateCreatedUTC = f.CreatedDate,
                }).ToListAsync();
                // Tokens are attached only when the user row exists. An empty token list leaves
                // RefreshTokens at its default.
                if (Tokens.Count > 0 && response.Count > 0)
                {
                    response[0].RefreshTokens = Tokens;
                }


                // Profiles come from the company in the request, whatever the user is. They are
                // attached to the first user row whenever that row exists, even when the profile
                // list is empty.
                List<ShippingProfile> getShippingProfiles = await shipmentContext.ShippingProfile.Where(f => f.CompanyID == req.CompanyID && f.IsDeleted == false).ToListAsync();
                if (getShippingProfiles != null)
                {
                    if (response.Count > 0)
                    {
                        response[0].ShippingProfiles = getShippingProfiles;
                    }
                }
                return new SearchCompUserResponse { Success = true, Message = "", ErrorCode = "", ErrorMessage = "", User = response };
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: {req.CompanyID} IP Address: {_commSvc.GetIp().Result}");
                // The full exception text is wrapped in ApplicationException. The caller receives
                // a thrown exception, not a failure response.
                throw new ApplicationException(ex.ToString());
            }


        }

        /// <summary>
        /// Replaces a USPS account's postage limit. Values below 500 are refused: 499 fails and 500
        /// passes. The account must belong to the given company and not be deleted. This method
        /// opens no transaction.
        /// </summary>
        public async Task<BaseResponse> UpdatePostage(UpdatePostageRequest req)
        {
            try
            {
                if (req.PostageLimit < 500)
                {
                    return new BaseResponse { Success = false, ErrorCode = "INVALID_POSTAGE_LIMIT", ErrorMessage = "Minimum postage limit should be 500.", Message = "" };
                }
                var validateUSPSAccount = await shipmentContext.WelnorexUSPS.FirstOrDefaultAsync(f => f.CompanyID == req.CompanyID && f.ID == req.USPSAccountID && f.IsDeleted == false);
                if (validateUSPSAccount == null)
                {
                    return new BaseResponse { Success = false, ErrorCode = "USPS_ACC_NOT_FOUND", ErrorMessage = "USPS Account not exist Or already deleted!", Message = "" };
                }
                // The new limit overwrites the old one. Compare AddAvailablePostage, which adds to
                // its field.
                validateUSPSAccount.PostageLimit = req.PostageLimit;
                shipmentContext.WelnorexUSPS.Update(validateUSPSAccount);
                int response = await shipmentContext.SaveChangesAsync();
                if (response > 0)
                {
                    return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Update successfully!" };
                }
                return new BaseResponse { Success = false, ErrorCode = "ERROR_UPDATE", ErrorMessage = "Error : Postage limit not updated!", Message = "" };

            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: Postage Limit update , IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse { Success = false, ErrorCode = "EXCEPTION_POSTAGE_LIMIT_UPDATE", ErrorMessage = ex.Message, Message = "" };
            }
        }
        /// <summary>
        /// Adds a positive amount to a USPS account's available postage. Zero and negative amounts
        /// are refused. The account must belong to the company and not be deleted.
        /// </summary>
        public async Task<BaseResponse> AddAvailablePostage(UpdateAvailablePostageRequest req)
        {
            try
            {
                if (req.AvailablePostage <= 0)
                {
                    return new BaseResponse { Success = false, ErrorCode = "INVALID_POSTAGE_AMOUNT", ErrorMessage = "Postage amount should be greater than zero!", Message = "" };
                }
                var validateUSPSAccount = await shipmentContext.WelnorexUSPS.FirstOrDefaultAsync(f => f.CompanyID == req.CompanyID && f.ID == req.USPSAccountID && f.IsDeleted == false);
                if (validateUSPSAccount == null)
                {
                    return new BaseResponse { Success = false, ErrorCode = "USPS_ACC_NOT_FOUND", ErrorMessage = "USPS Account not exist Or already deleted!", Message = "" };
                }
                // Read-modify-write on the tracked entity. For example, a balance of 100 with a
                // request of 25 is saved as 125.
                validateUSPSAccount.AvailablePostage += req.AvailablePostage;
                shipmentContext.WelnorexUSPS.Update(validateUSPSAccount);
                int response = await shipmentContext.SaveChangesAsync();
                if (response > 0)
                {
                    return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Update successfully!" };
                }
                return new BaseResponse { Success = false, ErrorCode = "ERROR_UPDATE", ErrorMessage = "Error : Postage Available amount not updated!", Message = "" };

            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception: {ex.ToString()} {Environment.NewLine} Request: Postage Available Limit update , IP Address: {_commSvc.GetIp().Result}");
                return new BaseResponse { Success = false, ErrorCode = "EXCEPTION_UPDATE_LIMIT", ErrorMessage = ex.Message, Message = "" };
            }
        }
        /// <summary>
        /// Changes the approval status of a user that is still pending (status 3). It also sets
        /// IsActive to true whatever new status is sent, 2 included. Users in any other status are
        /// left unchanged and get STATUS_NOT_CHANGE. The lookup does not filter deleted users.
        /// </summary>
        public async Task<SignupResponse> UserAuthentication(AccountApprovalRequest req)
        {
            try
            {
                var CompanyUser = await shipmentContext.Users.SingleOrDefaultAsync(user => user.UserId == req.UserID && user.CompanyId == req.CompanyID);

                if (CompanyUser == null)
                {
                    _logger.LogError($"User not exist. {Environment.NewLine} Request: {req.UserID} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = "User Not exist.", ErrorCode = "USER_NOT_EXIST" };
                }
                if (CompanyUser.AccountApprovalStatus == 3)
                {
                    CompanyUser.IsActive = true;
                    // The new status is stored as given. After this, LoginAsync reports a value of
                    // 2 as declined, and lets any value other than 2 or 3 go on to the password
                    // check.
                    CompanyUser.AccountApprovalStatus = req.AccountApprovalStatus;

                    shipmentContext.Users.Update(CompanyUser);

                    await shipmentContext.SaveChangesAsync();
                    return new SignupResponse { Success = true, Email = CompanyUser.Email, ErrorMessage = "", Message = "User status change successfully.", ErrorCode = "USER_STATUS_CHANGE" };
                }
                else
                {
                    return new SignupResponse { Success = false, Email = CompanyUser.Email, ErrorMessage = "", Message = "User status is not change. Please contact admin.", ErrorCode = "STATUS_NOT_CHANGE" };
                }


            }
            catch (Exception ex)
            {
                _logger.LogError($"Error: User is not Permitted. Exception: {ex.ToString()}. {Environment.NewLine} Request: {req.UserID} IP Address: {_commSvc.GetIp().Result}");
                return new SignupResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXCEPTION_PERMISSION_COMPANY_USER" };
            }
        }
        /// <summary>
        /// Tests the AdministratorAccount flag, not isAdminUser. A company admin created by
        /// SignupAsync has AdministratorAccount = false and gets USER_NOT_ADMIN here. The method
        /// contains no await, so the returned task is already complete when it returns.
        /// </summary>
        public async Task<SignupResponse> IsAdminUser(int CompanyID, int UserID)
        {
            bool isUserAdmin = false;
            try
            {
                isUserAdmin = shipmentContext.Users.Any(p => p.UserId == UserID && p.CompanyId == CompanyID && p.AdministratorAccount == true);
                if (isUserAdmin.Equals(false))
                {
                    _logger.LogError($"User is not Admin User. {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                    return new SignupResponse { Success = false, ErrorMessage = "User is not Admin User.", ErrorCode = "USER_NOT_ADMIN" };

                }

                isUserAdmin = true;
                return new SignupResponse { Success = true, ErrorMessage = "", Message = "User is Admin.", ErrorCode = "ADMIN_USER" };

            }
            catch (Exception ex)
            {
                _logger.LogError($"User is not Admin User. {Environment.NewLine} Request: {UserID} IP Address: {_commSvc.GetIp().Result}");
                return new SignupResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "USER_NOT_ADMIN" };

            }
        }
        /// <summary>
        /// Generates a six-character code through RandomPassword, stores it as the company's
        /// EmailCode, and emails it to the first non-deleted user of that company over SMTP. Every
        /// setting is read from the SMTPConfig section. Any exception, whether from the database,
        /// the configuration or the mail server, becomes an EXC_SEND_EMAIL failure without being
        /// logged.
        /// </summary>
        public async Task<BaseResponse> EmailVerification(EmailVerificationCode req)
        {

            string Body = string.Empty;

            try
            {
                string code = RandomPassword.Generate(6);
                if(code == null)
                {
                    return new BaseResponse { Success = false, ErrorCode = "INVALID_CODE", ErrorMessage = "Code is not Generated!", Message = "" };
                }
                Body = code;

                // A missing company is not an error here. The code is then simply not stored, and
                // the user lookup below decides the result.
                var getCompany = await shipmentContext.Company.FirstOrDefaultAsync(f => f.CompanyId == req.CompanyID);
                if (getCompany != null)
                {
                    getCompany.EmailCode = code;
                    shipmentContext.Company.Update(getCompany);
                    // This save comes before the user lookup and the send. The code is written
                    // even when the method later fails. Inside SignupAsync, that failure rolls the
                    // code back with the rest of the transaction.
                    await shipmentContext.SaveChangesAsync();
                }

                // Picks the first non-deleted user of the company as the recipient. For a new
                // signup, that is the only user.
                var getUserEmail = await shipmentContext.Users.FirstOrDefaultAsync(user => user.CompanyId == req.CompanyID && user.isDeleted == false);
                if (getUserEmail == null)
                {
                    return new BaseResponse { Success = false, ErrorCode = "INVALID_CONTACT_ID", ErrorMessage = "Contact Request id not found!", Message = "" };
                }

                string SMTP = _configuration.GetValue<string>("SMTPConfig:Host");
                // The port is parsed as a 16-bit integer. A configured value above 32767, or text
                // that is not a number, throws and ends in the catch.
                int Port = Convert.ToInt16(_configuration.GetValue<string>("SMTPConfig:Port"));
                string Username = _configuration.GetValue<string>("SMTPConfig:UserName");
                string Password = _configuration.GetValue<string>("SMTPConfig:Password");
                string FromAddress = _configuration.GetValue<string>("SMTPConfig:FromAddress");
                string Subject = _configuration.GetValue<string>("SMTPConfig:EmailVerificationSubject");
                BodyBuilder builder = new BodyBuilder();

                // The code is shown inside the HTML body, after a greeting with the recipient's
                // first name.
                builder.HtmlBody = "<b>Dear " + getUserEmail.FirstName + "</b></br><p>Your email verification code is <b><h1>" + Body + "</h1></b></p>";
                MimeMessage mail = new MimeMessage();
                // The sender shows a fixed display name with the configured from-address.
                MailboxAddress from = new MailboxAddress("Welnorex", FromAddress);
                mail.From.Add(from);
                MailboxAddress email = new MailboxAddress(getUserEmail.FirstName, getUserEmail.Email);
                mail.To.Add(email);
                mail.Subject = Subject;
                mail.Body = builder.ToMessageBody();
                using (MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient())
                {
                    // Passing true connects with SSL/TLS from the start. The SMTP calls are
                    // synchronous, so this async method blocks while the mail is sent.
                    client.Connect(SMTP, Port, true);
                    client.Authenticate(Username, Password);
                    client.Send(mail);
                    client.Disconnect(true);
                }
                return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Email send successfully!" };
            }
            catch (Exception ex)
            {
                return new BaseResponse { Success = false, ErrorCode = "EXC_SEND_EMAIL", ErrorMessage = ex.Message, Message = "" };
            }
        }

        /// <summary>
        /// Confirms a company's email by exact, case-sensitive string comparison of the submitted
        /// code with the stored EmailCode. On a match it sets both IsActive and isEmailVerified,
        /// which lets LoginAsync succeed from then on. On a mismatch nothing changes.
        /// </summary>
        public async Task<BaseResponse> IsEmailConfirmed(EmailConfirmationRequest req)
        {
            bool emailConfirmFlag = false;
            try
            {
                var company = await shipmentContext.Company.FirstOrDefaultAsync(p => p.CompanyId == req.companyID);

                if (company == null)
                {
                    return new BaseResponse { Success = false, ErrorMessage = "Company ID is invalid!", ErrorCode = "INVALID_COMPANY_ID" };
                }

                // The stored code is left in place after a match, so later calls with the same
                // code also succeed.
                if (company.EmailCode == req.code)
                {
                    emailConfirmFlag = true;
                    company.IsActive = true;
                    company.isEmailVerified = true;
                    shipmentContext.Company.Update(company);
                    await shipmentContext.SaveChangesAsync();
                    return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = "Email verified. You can login and continue!" };
                }
                else
                {
                    return new BaseResponse { Success = false, ErrorCode = "INVALID_CODE", ErrorMessage = "Verification code invalid!", Message = "" };
                }

            }
            catch (Exception ex)
            {

                return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "EXC_EMAIL_CONFIRMATION_CODE", Message = "" };

            }
        }
        /// <summary>
        /// Stores the given code as EmailCode and marks the company active, but only if the company
        /// exists and is still inactive. It does not set isEmailVerified. It reports "Code is
        /// Confirmed." even when no inactive company matched, such as an id that is already active
        /// or does not exist.
        /// </summary>
        public async Task<BaseResponse> UpdateCompany(string code, int CompanyID)
        {
            try
            {
                // The IsActive filter makes a second call for the same company a no-op that still
                // returns success.
                var getCompany = await shipmentContext.Company.FirstOrDefaultAsync(f => f.CompanyId == CompanyID && f.IsActive == false);

                if (getCompany != null)
                {
                    getCompany.EmailCode = code;
                    getCompany.IsActive = true;
                    shipmentContext.Company.Update(getCompany);
                    await shipmentContext.SaveChangesAsync();
                }
                
                return new BaseResponse { Success = true, ErrorMessage = "", Message = "Code is Confirmed.", ErrorCode = "" };
            }
            catch (Exception ex)
            {
                return new BaseResponse { Success = false, ErrorMessage = ex.Message, ErrorCode = "CODE_NOT_CONFIRMED" };
            }

        }
    }
}
