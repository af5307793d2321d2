namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a logout.
    /// </summary>
    public class LogoutResponse : BaseResponse
    {
    }
}
