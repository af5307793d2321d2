namespace Shipping.Models
{
    /// <summary>
    /// The sender address of a shipment.
    /// </summary>
    public class from_address
    {
    }
}
