/*
 * Exposes the program name; I_Common and I_EventLogInitializer build on it.
 */
namespace elmeTia.Utilities
{
    using System.Runtime.CompilerServices;

    public interface I_ProgramName
    {
        string ProgramName { get; }
    }
}
