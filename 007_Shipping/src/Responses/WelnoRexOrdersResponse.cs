namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of an order change.
    /// </summary>
    public class WelnoRexOrdersResponse : BaseResponse
    {
    }
}
