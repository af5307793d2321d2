namespace Shipping.Requests
{
    /// <summary>
    /// The company and user a request is made for.
    /// </summary>
    public class BaseRequest
    {
        public int CompanyId { get; set; }
        public int UserId { get; set; }
    }
}
