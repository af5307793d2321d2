/*
 * Saves and restores the state of any object passed as object.
 */
namespace elmeTia.Utilities.ObjectStateManager
{
    using System.Runtime.CompilerServices;

    public interface I_ObjectStateManager
    {
        void RestoreState(object vrpObject);
        void SaveState(object vrpObject);
    }
}
