using elmeTia.Controls.Properties;
using elmeTia.Utilities;

namespace elmeTia.Controls.Utilities
{
    /// <summary>
    /// Name of this library, used by its log and messages.
    /// </summary>
    public class Cl_ProgramName : I_ProgramName
    {
        public string ProgramName
        {
            get { return Resources.ControlsName; }
        }
    }
}
