/*
 * Declares email sending through two SendEmailAsync overloads, one returning bool, plus Execute
 * taking an API key.
 */
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IEmailSender
{
    Task SendEmailAsync(string toEmail, string subject, string message);
    Task Execute(string apiKey, string subject, string message, string toEmail);
    Task<bool> SendEmailAsync(string from, string to, string subject, string html);
}
