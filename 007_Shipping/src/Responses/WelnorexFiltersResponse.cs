namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a saved filter change.
    /// </summary>
    public class WelnorexFiltersResponse : BaseResponse
    {
    }
}
