namespace Shipping.Responses
{
    /// <summary>
    /// The rates of a USPS shipment.
    /// </summary>
    public class GetRateResponse : BaseResponse
    {
        public string rate { get; set; }
    }
}
