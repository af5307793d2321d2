/*
 * Describes a script list as a method yielding Cl_AppFrameScript commands plus a sequence of
 * E_SystemType values.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using System.Collections.Generic;

namespace elmeTia.Utilities.Scripts
{
    public interface I_ScriptList
    {
        IEnumerable<Cl_AppFrameScript> CommandList();
        IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
