/*
 * A user synchronizer that keeps the system type given at construction and passes it to a new
 * Cl_UserSynchronizer on each call.
 */
using elmeTia.Utilities.MultiSystem.Interface;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Business;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_SubiektNaviSynchronizer : I_UserSynchronizer
    {
        /// <summary>
        /// Set once in the constructor and read-only after that, so each instance always
        /// synchronizes the same system type.
        /// </summary>
        private readonly E_SystemType vrcSystemType;

        public Cl_SubiektNaviSynchronizer(E_SystemType vrpSystemType)
        {
            vrcSystemType = vrpSystemType;
        }

        public void SynchronizeUsers()
        {
            new Cl_UserSynchronizer().SynchronizeUsers(vrcSystemType);
        }
    }
}
