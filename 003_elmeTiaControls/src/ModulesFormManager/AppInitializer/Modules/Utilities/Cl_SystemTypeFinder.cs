/*
 * Reads the system type held in the static program properties on each call.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    public class Cl_SystemTypeFinder
    {
        public E_SystemType GetSystemType()
        {
            return Cl_ProgramProperties.SystemType;
        }
    }
}
