/*
 * Holds one installed program's uninstall details, which cannot change after construction.
 */
using System;

namespace elmeTia.Utilities.InstalledAppsSearcher
{
    public class Cl_InstalledApp
    {
        public string DisplayName { get; private set; }
        public string DisplayVersion { get; private set; }
        public long EstimatedSize { get; private set; }
        public string Publisher { get; private set; }
        public string InstallLocation { get; private set; }

        public Cl_InstalledApp(string vrpDisplayName, string vrpDisplayVersion, string vrpEstimatedSize, string vrpPublisher, string vrpInstallDir)
        {
            DisplayName = vrpDisplayName;
            DisplayVersion = vrpDisplayVersion;
            // Convert.ToInt64 turns a null size into 0 and throws FormatException for text that is
            // not a whole number, so such input makes the constructor fail.
            EstimatedSize = Convert.ToInt64(vrpEstimatedSize);
            Publisher = vrpPublisher;
            InstallLocation = vrpInstallDir;
        }
    }
}
