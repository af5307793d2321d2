namespace Shipping.Models
{
    /// <summary>
    /// The address sent for validation.
    /// </summary>
    public class Addresspost
    {
    }
}
