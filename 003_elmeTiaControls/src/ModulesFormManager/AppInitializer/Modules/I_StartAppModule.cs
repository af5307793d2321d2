/*
 * One startup step. Execute runs it, ModuleExecuted and ModuleError report the outcome, and
 * ProgressCount and CanIncrementProgress tie it to progress.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    using System;

    public interface I_StartAppModule
    {
        event EventHandler ModuleExecuted;

        event EventHandler ModuleError;

        void Execute();

        string ModuleDisplayText { get; }

        int ProgressCount { get; }

        bool CanIncrementProgress { get; set; }
    }
}
