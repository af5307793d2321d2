namespace Shipping.Responses
{
    /// <summary>
    /// The product created from the inventory screen.
    /// </summary>
    public class QuantityAddProdResponse : BaseResponse
    {
        public int ProductID { get; set; }
    }
}
