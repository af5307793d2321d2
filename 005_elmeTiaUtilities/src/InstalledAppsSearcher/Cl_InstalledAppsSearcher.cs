/*
 * Lists installed programs from the Windows uninstall registry entries, reading both the native
 * branch and the Wow6432Node branch through the injected registry searcher. The sequences are
 * built lazily, so the registry is read only when the result is enumerated, and read again on each
 * enumeration. A key becomes an app only if all five values it needs are present.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.RegistrySearcher;

namespace elmeTia.Utilities.InstalledAppsSearcher
{
    public class Cl_InstalledAppsSearcher : I_InstalledAppsSearcher
    {
        private readonly I_RegistrySearcher vrcRegistrySearcher;

        private const string vrsRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        /// <summary>
        /// On 64-bit Windows the Wow6432Node branch holds the uninstall entries of 32-bit programs.
        /// </summary>
        private const string vrsRegistryKey64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        public Cl_InstalledAppsSearcher(I_RegistrySearcher vrpRegistrySearcher)
        {
            vrcRegistrySearcher = vrpRegistrySearcher;
        }

        public IEnumerable<Cl_InstalledApp> GetInstalledApps()
        {
            var vrlRegistryKeys = GetRegistryKeys(vrsRegistryKey);
            var vrlRegistryKeys64 = GetRegistryKeys(vrsRegistryKey64);

            // Union drops keys that compare equal under the default comparer of I_RegistryKey and
            // keeps the first occurrence.
            var vrlAllRegistryKeys = vrlRegistryKeys.Union(vrlRegistryKeys64);

            return GetInstalledAppsFromRegistryKeys(vrlAllRegistryKeys);
        }

        private IEnumerable<Cl_InstalledApp> GetInstalledAppsFromRegistryKeys(IEnumerable<I_RegistryKey> vrpRegistryKeys)
        {
            foreach (var vrlRegistryKey in vrpRegistryKeys)
            {
                var vrlDisplayName = vrlRegistryKey.GetValue("DisplayName");
                var vrlDisplayVersion = vrlRegistryKey.GetValue("DisplayVersion");
                var vrlEstimatedSize = vrlRegistryKey.GetValue("EstimatedSize");
                var vrlPublisher = vrlRegistryKey.GetValue("Publisher");
                var vrlInstallDir = vrlRegistryKey.GetValue("InstallLocation");

                // A key that lacks any of the five values is skipped rather than producing an app
                // with gaps.
                if (vrlDisplayName != null && vrlDisplayVersion != null && vrlEstimatedSize != null
                    && vrlPublisher != null && vrlInstallDir != null)
                {
                    yield return new Cl_InstalledApp(vrlDisplayName, vrlDisplayVersion, vrlEstimatedSize, vrlPublisher, vrlInstallDir);
                }
            }
        }

        private IEnumerable<I_RegistryKey> GetRegistryKeys(string vrpRegistryKey)
        {
            var vrlSubkeyNames = vrcRegistrySearcher.GetSubkeyNames(vrpRegistryKey);

            foreach (var vrlSubkeyName in vrlSubkeyNames)
            {
                yield return vrlSubkeyName;
            }
        }
    }
}
