namespace Shipping.Responses
{
    /// <summary>
    /// A shipping profile as listed.
    /// </summary>
    public class WelnorexProfileVM
    {
        public BaseResponse BaseResponse { get; set; }
        public WelnorexProfileResponse WelnorexProfiles { get; set; }
    }
}
