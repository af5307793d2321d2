/*
 * Runs one found program's scripts for a system type and raises BeforeExecutedScript and
 * AfterExecutedScript with Cl_ScriptEventArgs.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    using System;
    using ModulesForm.Presenter;
    using ModulesLoader.Loader.DirectoryModulesLoader;
    using elmeTia.Utilities.MultiSystem.Utilities;
    using elmeTia.Utilities.Scripts;

    public interface I_ProgressProgramScriptsExecuter
    {
        event EventHandler<Cl_ScriptEventArgs> BeforeExecutedScript;

        event EventHandler<Cl_ScriptEventArgs> AfterExecutedScript;

        /// <summary>
        /// The missing-file flag defaults to false, so callers must pass true to ignore a missing
        /// file.
        /// </summary>
        void ExecuteProgramScripts(Cl_FoundModule<I_MainProgram> vrpMainProgram, E_SystemType vrpSystemType, bool vrpIgnoreIfFileDoesntExists = false);
    }
}
