/*
 * Turns the installed applications reported by an injected searcher into plugin directories,
 * yielding the install location of each entry whose publisher matches one of two names and whose
 * location is set.
 */
using elmeTia.Utilities.InstalledAppsSearcher;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.PluginDirectoryFinder.InstalledAppsDirFinder
{
    public class Cl_InstalledElmeTiaAppsDirFinder : I_PluginDirFinder
    {
        private readonly I_InstalledAppsSearcher vrcInstalledAppsSearcher;

        public Cl_InstalledElmeTiaAppsDirFinder(I_InstalledAppsSearcher vrpInstalledAppsSearcher)
        {
            this.vrcInstalledAppsSearcher = vrpInstalledAppsSearcher;
        }

        public IEnumerable<string> GetPluginsDirectories()
        {
            IEnumerable<Cl_InstalledApp> vrlInstalledApps = this.vrcInstalledAppsSearcher.GetInstalledApps();

            foreach (var vrlInstalledApp in vrlInstalledApps)
            {
                // Publisher is lowercased before the location is checked, so every entry needs a
                // non-null Publisher even when it has no location.
                var vrlInstallPublisher = vrlInstalledApp.Publisher.ToLower();
                if (string.IsNullOrEmpty(vrlInstalledApp.InstallLocation) == false)
                {
                    // The match is exact after lowercasing: "ElmeTia" and "ELMETIA S.C" match, but
                    // "elmetia s.c." with a trailing dot does not.
                    if (vrlInstallPublisher == "elmetia" || vrlInstallPublisher == "elmetia s.c")
                    {
                        yield return vrlInstalledApp.InstallLocation;
                    }
                }
            }
        }
    }
}
