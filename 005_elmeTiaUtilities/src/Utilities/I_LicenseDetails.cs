/*
 * A read-only license description: program id, system type, license name and the names of its
 * scripts as strings.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using System.Collections.Generic;

namespace elmeTia.Utilities.Utilities
{
    public interface I_LicenseDetails
    {
        int ProgramId { get; }
        E_SystemType System { get; }
        string LicenseName { get; }
        IEnumerable<string> Scripts { get; }
    }
}
