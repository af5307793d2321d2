using elmeTia.FilesLibrary.Properties;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.Utilities
{
    /// <summary>
    /// Name of this library, used by its log and messages.
    /// </summary>
    public class Cl_ProgramName : I_ProgramName
    {
        public string ProgramName
        {
            get { return Resources.FilesLibraryName; }
        }
    }
}
