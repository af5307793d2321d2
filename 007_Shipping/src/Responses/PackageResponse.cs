namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a package preset change.
    /// </summary>
    public class PackageResponse : BaseResponse
    {
    }
}
