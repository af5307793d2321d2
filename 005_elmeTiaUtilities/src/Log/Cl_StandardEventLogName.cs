/*
 * Name of the shared event log and source used across programs.
 */
namespace elmeTia.Utilities.Log
{
    public class Cl_StandardEventLogName
    {
        public const string LogName = "elmeTia";
    }
}
