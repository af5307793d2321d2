/*
 * A single callback that removes an object from the system; clone providers receive it by
 * injection.
 */
namespace elmeTia.Utilities.EntityStateManager.CloneProvider
{
    using System.Runtime.CompilerServices;

    public interface I_ObjectSystemStateManager
    {
        void RemoveObjectFromSystem(object vrpObject);
    }
}
