using EasyPost.Models.API;

namespace Shipping.Responses
{
    /// <summary>
    /// The USPS scan form made at end of day.
    /// </summary>
    public class USPSScanFormResponse : BaseResponse
    {
        public ScanForm Response { get; set; }
    }
}
