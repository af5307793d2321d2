namespace Shipping.Requests
{
    /// <summary>
    /// A contact-us form as sent by a visitor.
    /// </summary>
    public class ContactUsRequest
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string RequestQuery { get; set; }
    }
}
