using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// All package presets of a company.
    /// </summary>
    public class GetAllPackageListResponse : BaseResponse
    {
        public List<SelectWelnorexPackages> packageList { get; set; }
    }
}
