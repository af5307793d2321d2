/*
 * Public contract with one member, which returns a Cl_EventManager from the implementation.
 */
namespace Shipping.CourierOperation.CourierMethod.Interface {
    using Shipping.Utilities.EventViewer;

    public interface I_CourierMethods {
        Cl_EventManager GetEventManager();
    }
}
