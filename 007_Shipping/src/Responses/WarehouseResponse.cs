namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a warehouse change.
    /// </summary>
    public class WarehouseResponse : BaseResponse
    {
    }
}
