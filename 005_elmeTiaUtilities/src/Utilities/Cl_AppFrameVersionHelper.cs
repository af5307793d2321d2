/*
 * Compares this assembly's product version with a framework version kept in a database parameter,
 * and can write the current version there. The parameter name is a fixed prefix followed by the
 * current system's name. IsOldAppFrameVersionInDatabase passes the database value to
 * Cl_ProgramVersionChecker as the local version, so a missing table or parameter (null) counts as
 * old.
 */
using System.Diagnostics;
using System.Reflection;
using System.Text;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Utilities.Utilities
{
    public class Cl_AppFrameVersionHelper : I_AppFrameVersionHelper
    {
        private const string cnsAppFrameVersionBase = "pa_AppFrameVersion";
        private StringBuilder vrlAppFrameVersion;
        private E_SystemType vrcSystemType;
        private Cl_VersionParameters vrcParams;
        private readonly Cl_ProgramVersionChecker vrcProgramVersionChecker;

        public Cl_AppFrameVersionHelper(E_SystemType vrpSystemType)
        {
            vrcSystemType = vrpSystemType;
            vrlAppFrameVersion = new StringBuilder();
            vrlAppFrameVersion.Append(cnsAppFrameVersionBase);

            Cl_MultiSystemFactory lrcMultiSystemFactory = new Cl_MultiSystemFactory(vrcSystemType);
            // The system name is appended straight after cnsAppFrameVersionBase, with no
            // separator.
            vrlAppFrameVersion.Append(lrcMultiSystemFactory.GetSystemName());

            // The parameter object is created with user id -1 and empty user names.
            vrcParams = new Cl_VersionParameters(vrlAppFrameVersion.ToString(), -1, string.Empty, string.Empty);
            vrcProgramVersionChecker = new Cl_ProgramVersionChecker();
        }

        public bool IsOldAppFrameVersionInDatabase(bool vrpIncludeSameVersion = false)
        {
            string lrlDatabaseVerion = vrcParams.GetVersion();
            string lrlCurrentVersion = GetCurrentVersion();
            return vrcProgramVersionChecker.IsLocalOldVersion(lrlDatabaseVerion, lrlCurrentVersion, vrpIncludeSameVersion);
        }

        public void SaveLatestVersionInfo()
        {
            vrcParams.SaveVersion(GetCurrentVersion());
        }

        private string GetCurrentVersion()
        {
            // Reads ProductVersion from the version resource of the file this assembly was loaded
            // from.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
        }
    }
}
