namespace Shipping.Models
{
    /// <summary>
    /// The receiver address of a shipment.
    /// </summary>
    public class to_address
    {
    }
}
