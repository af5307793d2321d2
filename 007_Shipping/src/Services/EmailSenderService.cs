/*
 * Sends HTML e-mail over SMTP with MailKit, reading the host, port, sender address and credentials
 * from the SMTPConfig section on every call rather than caching them. Every public entry point
 * ends in Send, which builds one MIME message and then connects, authenticates, sends and
 * disconnects, in that order, on a new client. The four-argument SendEmailAsync turns any failure
 * into false, while Execute lets exceptions reach its caller.
 */
using MailKit.Net.Smtp;
using Microsoft.Extensions.Configuration;
using MimeKit;
using Shipping.Interfaces;
using System;
using System.Threading.Tasks;

namespace Shipping.Services
{
    /// <summary>
    /// Sends mail through the SMTP server of SMTPConfig:*, as CommonService does.
    /// </summary>
    public class EmailSenderService : IEmailSender
    {
        private readonly IConfiguration _configuration;

        public EmailSenderService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public async Task SendEmailAsync(string toEmail, string subject, string message)
        {
            // The sender is always SMTPConfig:FromAddress. The bool returned by the four-argument
            // overload is awaited here but not passed on.
            await SendEmailAsync(_configuration.GetValue<string>("SMTPConfig:FromAddress"), toEmail, subject, message);
        }

        /// <summary>
        /// An API key signs in to the SMTP relay as the user "apikey".
        /// </summary>
        public async Task Execute(string apiKey, string subject, string message, string toEmail)
        {
            await Send(_configuration.GetValue<string>("SMTPConfig:FromAddress"), toEmail, subject, message, "apikey", apiKey);
        }

        public async Task<bool> SendEmailAsync(string from, string to, string subject, string html)
        {
            try
            {
                // The login is SMTPConfig:UserName and SMTPConfig:Password. Any exception from
                // parsing addresses, connecting, authenticating or sending is caught below, so
                // callers see only false.
                await Send(from, to, subject, html, _configuration.GetValue<string>("SMTPConfig:UserName"), _configuration.GetValue<string>("SMTPConfig:Password"));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private async Task Send(string from, string to, string subject, string html, string userName, string password)
        {
            string Host = _configuration.GetValue<string>("SMTPConfig:Host");
            // A missing Port setting converts to 0, non-numeric text throws FormatException, and a
            // value above 32767 overflows Int16.
            Int16 Port = Convert.ToInt16(_configuration.GetValue<string>("SMTPConfig:Port"));

            BodyBuilder bodyBuilder = new BodyBuilder();
            bodyBuilder.HtmlBody = html;
            MimeMessage message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(from));
            message.To.Add(MailboxAddress.Parse(to));
            message.Subject = subject;
            message.Body = bodyBuilder.ToMessageBody();
            using (var client = new SmtpClient())
            {
                // The true flag asks MailKit for an SSL connection from the start, before
                // authentication.
                await client.ConnectAsync(Host, Port, true);
                await client.AuthenticateAsync(userName, password);
                await client.SendAsync(message);
                await client.DisconnectAsync(true);
            }
        }
    }
}
