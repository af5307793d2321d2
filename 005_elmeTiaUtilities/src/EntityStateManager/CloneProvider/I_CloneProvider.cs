/*
 * Clones objects and copies a source object back into a destination, using a state manager
 * injected through InjectObjectStateManager. RestoreObject takes the destination first and the
 * source second.
 */
namespace elmeTia.Utilities.EntityStateManager.CloneProvider
{
    using System.Runtime.CompilerServices;

    public interface I_CloneProvider
    {
        object Clone(object vrpSourceObject);

        void InjectObjectStateManager(I_ObjectSystemStateManager vrpStateManager);

        object RestoreObject(object vrpDestinationObject, object vrpSourceObject);
    }
}
