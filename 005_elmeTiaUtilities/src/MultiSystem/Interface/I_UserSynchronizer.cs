/*
 * One parameterless call that synchronizes users and returns nothing.
 */
namespace elmeTia.Utilities.MultiSystem.Interface
{
    using System.Runtime.CompilerServices;

    public interface I_UserSynchronizer
    {
        void SynchronizeUsers();
    }
}
