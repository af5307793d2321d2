namespace Shipping.Responses
{
    /// <summary>
    /// Whether a SKU exists.
    /// </summary>
    public class IsSKUExistResponse : BaseResponse
    {
        public int ProductID { get; set; }
    }
}
