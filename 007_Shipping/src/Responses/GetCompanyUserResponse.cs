using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// The users of a company.
    /// </summary>
    public class GetCompanyUserResponse : BaseResponse
    {
        public User User { get; set; }
    }
}
