/*
 * Declares a launcher that runs application-frame scripts, raises events before and after
 * execution, and returns the current license's script list.
 */
using System;

namespace elmeTia.Utilities.Scripts
{
    public interface I_AppFrameScriptLauncher
    {
        event EventHandler<Cl_ScriptEventArgs> AfterExecutedScript;
        event EventHandler<Cl_ScriptEventArgs> BeforeExecutedScript;

        void ExecuteAppFrameScripts();

        I_ScriptList GetCurrentLicenseScripts();
    }
}
