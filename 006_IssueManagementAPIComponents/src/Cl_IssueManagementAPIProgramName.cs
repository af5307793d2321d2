using IssueManagementAPI.Properties;
using elmeTia.Utilities;

namespace IssueManagementAPI.Components
{
    /// <summary>
    /// Name of this library, used by its event log.
    /// </summary>
    public class Cl_IssueManagementAPIProgramName : I_ProgramName
    {
        public string ProgramName
        {
            get { return Resources.IssueManagementAPIName; }
        }
    }
}
