/*
 * Sets up the event log for the program given by an I_ProgramName.
 */
namespace elmeTia.Utilities.Initializer
{
    using System.Runtime.CompilerServices;

    public interface I_EventLogInitializer
    {
        void InitializeEventLog(I_ProgramName vrpProgramName);
    }
}
