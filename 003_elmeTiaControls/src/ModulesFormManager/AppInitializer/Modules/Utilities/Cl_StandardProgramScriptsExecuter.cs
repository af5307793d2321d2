/*
 * Walks the main programs in order and raises ExecutingScript for each one with fresh event data.
 * It then delegates to the wrapped executer unless a handler set Cancel. All programs use the
 * system type given by the caller.
 */
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities.MultiSystem.Utilities;
using System;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities
{
    public class Cl_StandardProgramScriptsExecuter : I_ProgramScriptsExecuter
    {
        readonly I_ProgressProgramScriptsExecuter vrcProgramScriptsExecuter;

        public event EventHandler<Cl_ExecutingScriptEventArgs> ExecutingScript;

        public Cl_StandardProgramScriptsExecuter(I_ProgressProgramScriptsExecuter vrpProgramScriptsExecuter)
        {
            vrcProgramScriptsExecuter = vrpProgramScriptsExecuter;
        }

        public void ExecuteScripts(
            IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms,
            E_SystemType vrpSystemType)
        {
            foreach (var vlcMainProgram in vrpMainPrograms)
            {
                var vlcEventArgs = new Cl_ExecutingScriptEventArgs(vlcMainProgram, vrpSystemType);
                if (ExecutingScript != null)
                {
                    ExecutingScript(this, vlcEventArgs);
                }
                // Cancel skips only this program; later programs still get their own event.
                // Without handlers nothing is cancelled.
                if (!vlcEventArgs.Cancel)
                {
                    vrcProgramScriptsExecuter.ExecuteProgramScripts(vlcMainProgram, vrpSystemType);
                }
            }
        }
    }
}
