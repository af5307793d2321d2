namespace Shipping.Interfaces
{
    /// <summary>
    /// The item registration service; the controller that takes it calls nothing on it yet.
    /// </summary>
    public interface IItemRegistrationsService
    {
    }
}
