namespace Shipping.Responses
{
    /// <summary>
    /// An item weight.
    /// </summary>
    public class ItemWeightResponse : BaseResponse
    {
    }
}
