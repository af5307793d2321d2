/*
 * Stored contact-us message with the sender's name, e-mail and phone, plus its text and time.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A contact-us message (table WelnorexContactRequest).
    /// </summary>
    public class WelnorexContactRequest
    {
        public int ID { get; set; }
        /// <summary>
        /// LastName alone is nullable, so a request can carry only a first name.
        /// </summary>
        public string? LastName { get; set; }
        public DateTime RequestDate { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string Phone { get; set; }
        public string RequestQuery { get; set; }
    }
}
