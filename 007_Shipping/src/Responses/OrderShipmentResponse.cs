namespace Shipping.Responses
{
    /// <summary>
    /// An order shipment.
    /// </summary>
    public class OrderShipmentResponse : BaseResponse
    {
    }
}
