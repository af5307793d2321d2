/*
 * Immutable pair of a company name and its system type, both fixed by the constructor.
 */
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Utilities.Initializer
{
    public class Cl_CompanyInfo : I_CompanyInfo
    {
        public Cl_CompanyInfo(string vrpName, E_SystemType vrpSystemType)
        {
            Name = vrpName;
            SystemType = vrpSystemType;
        }

        public string Name { get; private set; }

        public E_SystemType SystemType { get; private set; }
    }
}
