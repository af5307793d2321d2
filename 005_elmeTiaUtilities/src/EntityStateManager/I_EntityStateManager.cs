/*
 * Extends the SaveState and RestoreState contract of I_ObjectStateManager with injection of an
 * I_ObjectSystemStateManager after construction.
 */
namespace elmeTia.Utilities.EntityStateManager
{
    using elmeTia.Utilities.EntityStateManager.CloneProvider;
    using elmeTia.Utilities.ObjectStateManager;
    using System.Runtime.CompilerServices;

    public interface I_EntityStateManager : I_ObjectStateManager
    {
        void InjectObjectStateManager(I_ObjectSystemStateManager vrpStateManager);
    }
}
