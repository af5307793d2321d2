/*
 * Backs contact, email-verification and account-lookup endpoints with ShipmentContext queries, and
 * sends two kinds of HTML email over SMTP with MailKit, reading the SMTPConfig settings anew on
 * each send. Methods catch exceptions and turn them into a response with Success false, an error
 * code and the exception message, so failures reach callers as data; GetIp instead rethrows, and
 * the two list methods return null. Email verification spans three methods: EmailVerification
 * saves a generated code on the Company row and mails it. UpdateCompany stores a code and sets
 * IsActive only on an inactive company. IsEmailConfirmed accepts a code only for a company whose
 * IsActive is already true.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using MimeKit;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using MailKit.Net.Smtp;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Shipping.Services
{
    public class CommonService : ICommonService
    {

        private readonly IHttpContextAccessor _httpAccessor;
        private readonly ShipmentContext _context;
        private readonly IConfiguration _configuration;

        public CommonService(ShipmentContext context, IHttpContextAccessor httpAccessor, IConfiguration configuration)
        {
            _context = context;
            _httpAccessor = httpAccessor;
            _configuration = configuration;
        }

        /// <summary>
        /// Emails a reply to a stored contact request: the recipient name and address come from the
        /// row found by req.ContactRequestID, and req.Body becomes the paragraph text of the HTML
        /// body.
        /// </summary>
        public async Task<BaseResponse> sendResponse(AdminRepytoContactRequest req)
        {
            try
            {
                WelnorexContactRequest Request = await _context.WelnorexContactRequest.FirstOrDefaultAsync(f => f.ID == req.ContactRequestID);
                // An unknown ID stops here with INVALID_CONTACT_ID before any SMTP setting is
                // read.
                if (Request == null)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_CONTACT_ID",
                        ErrorMessage = "Contact Request id not found!",
                        Message = "",
                    };
                }

                string Host = _configuration.GetValue<string>("SMTPConfig:Host");
                // Port is read as a string and converted to Int16: a missing value converts to 0,
                // and a non-numeric or out-of-range value (above 32767) throws, which the catch
                // reports as EXC_SEND_EMAIL.
                Int16 Port = Convert.ToInt16(_configuration.GetValue<string>("SMTPConfig:Port"));
                String UserName = _configuration.GetValue<string>("SMTPConfig:UserName");
                String Password = _configuration.GetValue<string>("SMTPConfig:Password");

                var FromAddress = _configuration.GetValue<string>("SMTPConfig:FromAddress");
                // Subject comes from SMTPConfig:EmailSubject here, whereas EmailVerification reads
                // SMTPConfig:Subject.
                var Subject = _configuration.GetValue<string>("SMTPConfig:EmailSubject");

                BodyBuilder bodyBuilder = new BodyBuilder();
                // The last name is HTML-encoded before it goes into the bold greeting; the reply
                // text from the request follows in a paragraph.
                bodyBuilder.HtmlBody = "<b>Dear " + WebUtility.HtmlEncode(Request.LastName) + "</b></br></br><p>" + req.Body + "</p>";
                MimeMessage message = new MimeMessage();
                MailboxAddress from = new MailboxAddress("Welnorex", FromAddress);
                message.From.Add(from);

                MailboxAddress to = new MailboxAddress(Request.LastName, Request.Email);
                message.To.Add(to);
                message.Subject = Subject;
                message.Body = bodyBuilder.ToMessageBody();
                using (var client = new SmtpClient())
                {
                    // Passing true as the third argument opens an SSL/TLS connection from the
                    // start; then the client authenticates, sends and disconnects. Any failure in
                    // these steps, such as a refused connection or rejected credentials, is caught
                    // below as EXC_SEND_EMAIL.
                    client.Connect(Host, Port, true);
                    client.Authenticate(UserName, Password);
                    client.Send(message);
                    client.Disconnect(true);
                }

                return new BaseResponse()
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = "",
                    Message = "Email send successfully!",
                };
            }
            catch (Exception e)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_SEND_EMAIL",
                    ErrorMessage = e.Message,
                    Message = "",
                };
            }
        }

        /// <summary>
        /// Resolves the machine's own name through DNS and returns the text form of an IPv4 address
        /// from the result, or an empty string when none is listed. It contains no await, so it
        /// completes synchronously, and DNS errors propagate to the caller.
        /// </summary>
        public async Task<string> GetIp()
        {
            String Ip = "";
            try
            {
                IPHostEntry Host = null;
                String HostName = null;

                HostName = Environment.MachineName;
                Host = Dns.GetHostEntry(HostName);

                foreach (IPAddress ip in Host.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        Ip = Convert.ToString(ip);
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }

            return Ip;
        }

        /// <summary>
        /// Stores a contact-form submission as a new contact request row stamped with the current
        /// UTC time.
        /// </summary>
        public async Task<BaseResponse> ContactUs(ContactUsRequest req)
        {
            // The explicit transaction wraps the single insert. On any exception it is rolled back
            // and EXC_CONTACT_US is returned, and the using declaration disposes it when the
            // method exits.
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                WelnorexContactRequest contact = new WelnorexContactRequest
                {
                    FirstName = req.FirstName,
                    LastName = req.LastName,
                    Email = req.Email,
                    Phone = req.Phone,
                    RequestQuery = req.RequestQuery,
                    RequestDate = DateTime.UtcNow
                };
                await _context.WelnorexContactRequest.AddAsync(contact);
                // The affected-row count is not checked; reaching CommitAsync counts as success.
                int result = await _context.SaveChangesAsync();

                await transaction.CommitAsync();
                return new BaseResponse()
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = "",
                    Message = "Request submitted!",
                };
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_CONTACT_US",
                    ErrorMessage = ex.Message,
                    Message = "",
                };
            }
        }

        /// <summary>
        /// Reports which carrier accounts a company has: each flag is true when at least one row
        /// for CompanyID is active and not deleted.
        /// </summary>
        public async Task<CheckCarrierAccResponse> CheckCarrierAcc(int CompanyID)
        {
            // Only reads run inside this transaction; it is rolled back in the catch and otherwise
            // disposed by the using declaration at method exit.
            using var transaction = _context.Database.BeginTransaction();
            CheckCarrierAccResponse CarrierAccResponse = new CheckCarrierAccResponse();
            try
            {
                // Count() > 0 runs synchronously against the database; the two carrier tables
                // spell their flag columns with different casing (IsDeleted/IsActive versus
                // isDeleted/isActive).
                if (_context.WelnorexUSPS.Where(c => c.CompanyID == CompanyID && c.IsDeleted == false && c.IsActive == true).Count() > 0)
                {
                    CarrierAccResponse.isUSPSAcc = true;
                }
                else
                {
                    CarrierAccResponse.isUSPSAcc = false;
                }

                if (_context.FedEx.Where(c => c.CompanyID == CompanyID && c.isDeleted == false && c.isActive == true).Count() > 0)
                {
                    CarrierAccResponse.isFedExAcc = true;
                }
                else
                {
                    CarrierAccResponse.isFedExAcc = false;
                }

                CarrierAccResponse.Success = true;
                CarrierAccResponse.Message = "Response success";
                return CarrierAccResponse;
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                return new CheckCarrierAccResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_CHECK_CARRIER_ACC",
                    ErrorMessage = ex.Message,
                    Message = "",
                };
            }
        }

        /// <summary>
        /// Follows the pattern of CheckCarrierAcc for four marketplace tables, without a
        /// transaction: a flag is true when the company has at least one active, non-deleted row in
        /// that table.
        /// </summary>
        public async Task<MarketPlacesAccResponse> MarketPlacesAcc(int CompanyID)
        {
            MarketPlacesAccResponse MarketPlacesAccResponse = new MarketPlacesAccResponse();
            try
            {
                if (_context.WelnorexZencart.Where(c => c.CompanyID == CompanyID && c.isDeleted == false && c.isActive == true).Count() > 0)
                {
                    MarketPlacesAccResponse.isZencartAcc = true;
                }
                else
                {
                    MarketPlacesAccResponse.isZencartAcc = false;
                }

                if (_context.WelnorexAmazon.Where(c => c.CompanyID == CompanyID && c.isDeleted == false && c.isActive == true).Count() > 0)
                {
                    MarketPlacesAccResponse.isAmazonAcc = true;
                }
                else
                {
                    MarketPlacesAccResponse.isAmazonAcc = false;
                }

                if (_context.WelnorexWalmart.Where(c => c.CompanyID == CompanyID && c.isDeleted == false && c.isActive == true).Count() > 0)
                {
                    MarketPlacesAccResponse.isWalmartAcc = true;
                }
                else
                {
                    MarketPlacesAccResponse.isWalmartAcc = false;
                }

                // This table uses IsDeleted/IsActive casing, unlike the three above.
                if (_context.WelnorexEbay.Where(c => c.CompanyID == CompanyID && c.IsDeleted == false && c.IsActive == true).Count() > 0)
                {
                    MarketPlacesAccResponse.isEbayAcc = true;
                }
                else
                {
                    MarketPlacesAccResponse.isEbayAcc = false;
                }

                MarketPlacesAccResponse.Success = true;
                MarketPlacesAccResponse.Message = "Response success";

                return MarketPlacesAccResponse;
            }
            catch (Exception e)
            {
                return new MarketPlacesAccResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_CHECK_MARKET_PLACES_ACC",
                    ErrorMessage = e.Message,
                    Message = "",
                };
            }
        }

        /// <summary>
        /// Returns every contact request, newest first by descending ID; on a database error it
        /// returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public async Task<List<WelnorexContactRequest>> ContactUsList()
        {
            try
            {
                return await _context.WelnorexContactRequest.OrderByDescending(o => o.ID).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same shape as ContactUsList for dropoff types: all rows ordered by descending ID, or
        /// null on error.
        /// </summary>
        public async Task<List<DropoffTypes>> DropoffTypesList()
        {
            try
            {
                return await _context.DropoffTypes.OrderByDescending(o => o.ID).ToListAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Generates a code, stores it on the company row and emails it to the company's user; a
        /// failed step returns an error response, and an exception is reported as EXC_SEND_EMAIL.
        /// </summary>
        public async Task<BaseResponse> EmailVerification(EmailVerificationCode req)
        {
            string Body = string.Empty;

            try
            {
                // The code comes from RandomPassword.Generate with argument 6; a null result stops
                // with INVALID_CODE before any database access.
                string methodData = RandomPassword.Generate(6);
                if (methodData == null)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_CODE",
                        ErrorMessage = "Code is not Generated!",
                        Message = "",
                    };
                }
                Body = methodData;

                // SingleOrDefaultAsync allows at most one non-deleted user for the company: none
                // returns INVALID_CONTACT_ID, and more than one throws, which surfaces as
                // EXC_SEND_EMAIL.
                User user = await _context.Users.SingleOrDefaultAsync(user => user.CompanyId == req.CompanyID && user.isDeleted == false);
                if (user == null)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorCode = "INVALID_CONTACT_ID",
                        ErrorMessage = "Contact Request id not found!",
                        Message = "",
                    };
                }

                // The code is saved before the email is sent, so a later SMTP failure leaves the
                // new code stored. If no company row exists, the email still goes out but no code
                // is stored for IsEmailConfirmed to match.
                Company company = await _context.Company.FirstOrDefaultAsync(f => f.CompanyId == req.CompanyID);
                if (company != null)
                {
                    company.EmailCode = methodData;
                    _context.Company.Update(company);
                    await _context.SaveChangesAsync();
                }

                string Host = _configuration.GetValue<string>("SMTPConfig:Host");
                Int16 Port = Convert.ToInt16(_configuration.GetValue<string>("SMTPConfig:Port"));
                String UserName = _configuration.GetValue<string>("SMTPConfig:UserName");
                String Password = _configuration.GetValue<string>("SMTPConfig:Password");

                var FromAddress = _configuration.GetValue<string>("SMTPConfig:FromAddress");
                var Subject = _configuration.GetValue<string>("SMTPConfig:Subject");

                BodyBuilder bodyBuilder = new BodyBuilder();
                // The user's first name is encoded into the greeting and the code is the paragraph
                // text, while the recipient display name below uses LastName.
                bodyBuilder.HtmlBody = "<b>Dear " + WebUtility.HtmlEncode(user.FirstName) + "</b></br></br><p>" + Body + "</p>";
                MimeMessage message = new MimeMessage();
                MailboxAddress from = new MailboxAddress("Welnorex", FromAddress);
                message.From.Add(from);

                MailboxAddress to = new MailboxAddress(user.LastName, user.Email);
                message.To.Add(to);
                message.Subject = Subject;
                message.Body = bodyBuilder.ToMessageBody();
                using (var client = new SmtpClient())
                {
                    client.Connect(Host, Port, true);
                    client.Authenticate(UserName, Password);
                    client.Send(message);
                    client.Disconnect(true);
                }

                return new BaseResponse()
                {
                    Success = true,
                    ErrorCode = "",
                    ErrorMessage = "",
                    Message = "Email send successfully!",
                };
            }
            catch (Exception ex)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorCode = "EXC_SEND_EMAIL",
                    ErrorMessage = ex.Message,
                    Message = "",
                };
            }
        }

        /// <summary>
        /// Succeeds only when a company with this ID is active and its stored EmailCode equals
        /// code; a wrong code, an unknown ID or an inactive company all return CODE_NOT_CONFIRMED.
        /// </summary>
        public async Task<BaseResponse> IsEmailConfirmed(int CompanyID, string code)
        {
            bool isConfirmed = false;
            try
            {
                isConfirmed = _context.Company.Any(p => p.CompanyId == CompanyID && p.EmailCode == code && p.IsActive == true);

                if (!isConfirmed)
                {
                    return new BaseResponse()
                    {
                        Success = false,
                        ErrorMessage = "Code is not Confirmed.",
                        ErrorCode = "CODE_NOT_CONFIRMED"
                    };
                }

                isConfirmed = true;
                return new BaseResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    Message = "Code is Confirmed.",
                    ErrorCode = "",
                };
            }
            catch (Exception e)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorMessage = e.Message,
                    ErrorCode = "CODE_NOT_CONFIRMED"
                };
            }

        }

        /// <summary>
        /// Stores the given code and sets IsActive only on a company that is still inactive. An
        /// already active or unknown company is left unchanged, and the method still reports
        /// success.
        /// </summary>
        public async Task<BaseResponse> UpdateCompany(string code, int CompanyID)
        {
            try
            {
                Company company = await _context.Company.FirstOrDefaultAsync(f => f.CompanyId == CompanyID && f.IsActive == false);
                if (company != null)
                {
                    company.EmailCode = code;
                    company.IsActive = true;
                    _context.Company.Update(company);
                    await _context.SaveChangesAsync();
                }

                return new BaseResponse()
                {
                    Success = true,
                    ErrorMessage = "",
                    Message = "Code is Confirmed.",
                    ErrorCode = "",
                };
            }
            catch (Exception e)
            {
                return new BaseResponse()
                {
                    Success = false,
                    ErrorMessage = e.Message,
                    ErrorCode = "CODE_NOT_CONFIRMED"
                };
            }

        }
    }
}
