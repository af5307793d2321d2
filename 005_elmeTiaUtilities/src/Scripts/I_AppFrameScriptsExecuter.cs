/*
 * Offers the same run method and before and after script events as the launcher, without the
 * license script lookup.
 */
using System;

namespace elmeTia.Utilities.Scripts
{
    public interface I_AppFrameScriptsExecuter
    {
        event EventHandler<Cl_ScriptEventArgs> AfterExecutedScript;
        event EventHandler<Cl_ScriptEventArgs> BeforeExecutedScript;

        void ExecuteAppFrameScripts();
    }
}
