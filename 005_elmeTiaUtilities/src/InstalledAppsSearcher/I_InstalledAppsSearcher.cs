/*
 * Lists installed applications as Cl_InstalledApp items.
 */
namespace elmeTia.Utilities.InstalledAppsSearcher
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface I_InstalledAppsSearcher
    {
        IEnumerable<Cl_InstalledApp> GetInstalledApps();
    }
}
