/*
 * A user synchronizer fixed to the Nexo system type, which hands all its work to
 * Cl_UserSynchronizer.
 */
using elmeTia.Utilities.MultiSystem.Interface;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Business;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_NexoSynchronizer : I_UserSynchronizer
    {
        public void SynchronizeUsers()
        {
            new Cl_UserSynchronizer().SynchronizeUsers(E_SystemType.Nexo);
        }
    }
}
