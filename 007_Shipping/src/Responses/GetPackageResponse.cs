using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One package preset.
    /// </summary>
    public class GetPackageResponse : BaseResponse
    {
        public WelnorexPackages package { get; set; }
    }
}
