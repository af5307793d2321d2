namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a cost-method change.
    /// </summary>
    public class UpdateCostMethodResponse : BaseResponse
    {
    }
}
