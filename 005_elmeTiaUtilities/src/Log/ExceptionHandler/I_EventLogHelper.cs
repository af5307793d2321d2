/*
 * Checks whether an event log source exists, creates a source under a log name, and derives a
 * short name from a program name.
 */
namespace elmeTia.Utilities.Log.ExceptionHandler
{
    using System.Runtime.CompilerServices;

    public interface I_EventLogHelper
    {
        void CreateEventSource(string vrpSource, string vrpLogName);
        bool CheckSourceExists(string vrpSource);
        string GetShortProgramName(string vrpProgramName);
    }
}
