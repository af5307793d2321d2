namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of an inventory transaction.
    /// </summary>
    public class QuantityResponse : BaseResponse
    {
    }
}
