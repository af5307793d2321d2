/*
 * Declares a database version check and a method that saves the latest version info.
 */
namespace elmeTia.Utilities.Utilities
{
    public interface I_AppFrameVersionHelper
    {
        /// <summary>
        /// vrpIncludeSameVersion is optional and defaults to false when omitted.
        /// </summary>
        bool IsOldAppFrameVersionInDatabase(bool vrpIncludeSameVersion = false);
        void SaveLatestVersionInfo();
    }
}
