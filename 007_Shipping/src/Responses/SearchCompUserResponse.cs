using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// Users found in a company.
    /// </summary>
    public class SearchCompUserResponse : BaseResponse
    {
        public List<SelectCompanyUser> User { get; set; }
    }
}
