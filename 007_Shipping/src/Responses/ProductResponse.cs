namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a product change.
    /// </summary>
    public class ProductResponse : BaseResponse
    {
        public int ProductID { get; set; }
    }
}
