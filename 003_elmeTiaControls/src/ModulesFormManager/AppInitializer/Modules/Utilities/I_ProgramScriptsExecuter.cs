/*
 * Runs scripts for a whole set of found main programs against one E_SystemType, unlike the
 * per-program I_ProgressProgramScriptsExecuter.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    using System.Collections.Generic;
    using ModulesLoader.Loader.DirectoryModulesLoader;
    using ModulesForm.Presenter;
    using elmeTia.Utilities.MultiSystem.Utilities;

    public interface I_ProgramScriptsExecuter
    {
        void ExecuteScripts(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms, E_SystemType vrpSystemType);
    }
}
