/*
 * Chooses system-specific helpers for the E_SystemType given at construction. Subiekt and Navireo
 * share one user synchronizer class, which receives the type; Nexo gets its own class; any other
 * value throws InvalidOperationException. GetSystemName returns the enum member name, or null when
 * the value is not a defined member.
 */
using elmeTia.Utilities.MultiSystem.Interface;
using elmeTia.Utilities.User.Utilities;
using System;

namespace elmeTia.Utilities.MultiSystem.Utilities
{
    public class Cl_MultiSystemFactory
    {
        private readonly E_SystemType vrcSystem;

        public Cl_MultiSystemFactory(E_SystemType vrpSystem)
        {
            vrcSystem = vrpSystem;
        }

        public I_UserSynchronizer GetUserSynchronizer()
        {
            switch (vrcSystem)
            {
                case E_SystemType.Subiekt:
                    return new Cl_SubiektNaviSynchronizer(vrcSystem);
                case E_SystemType.Navireo:
                    return new Cl_SubiektNaviSynchronizer(vrcSystem);
                case E_SystemType.Nexo:
                    return new Cl_NexoSynchronizer();
            }
            throw new InvalidOperationException(string.Format("System {0} nie jest zainicjalizowany.", vrcSystem));
        }

        public string GetSystemName()
        {
            return Enum.GetName(typeof(E_SystemType), vrcSystem);
        }
    }
}
