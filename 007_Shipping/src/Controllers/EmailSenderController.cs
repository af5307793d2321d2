using System;
using System.Threading.Tasks;
using Shipping.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Shipping.Controllers
{
    /// <summary>
    /// Provide us the endpoint to send the email by calling the service function.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class EmailSenderController : BaseApiController
    {
        // IEmailSender is the interface for define the function of email configuration
        private readonly IEmailSender _emailSender;
        /// <summary>
        /// Constructor is created and used to initialize the value of IEmailSender.
        /// </summary>
        /// <param name="email"></param>
        public EmailSenderController(IEmailSender email) {  
            // get the email service interface function and service function through this.
            _emailSender = email;
        }

        /// <summary>
        /// Return response from the SendEmailAsync function after send email successfully. 
        /// </summary>
        /// <param name="from">From address</param>
        /// <param name="to">To address</param>
        /// <param name="subject">Email subject</param>
        /// <param name="html">Email body</param>
        /// <returns>Whether the email was sent</returns>
        [HttpPost]
        [Route("SendEmail")]
        public async Task<IActionResult> SendEmailResponse(string from,string to, string subject, string html) { 
            // from, to, subject and html are simple types, so they bind from the query string of
            // api/EmailSender/SendEmail rather than from the body.
            try
            {
                var emailResponse = await _emailSender.SendEmailAsync(from, to, subject, html);
                return Ok(emailResponse);
            }
            catch(Exception ex)
            {
                // ex.ToString() carries the original type, message and stack trace into this
                // message text rather than into InnerException.
                throw new ApplicationException("Getting Errors while submitting email response." + ex.ToString());
            }
            
        }

    }
}
