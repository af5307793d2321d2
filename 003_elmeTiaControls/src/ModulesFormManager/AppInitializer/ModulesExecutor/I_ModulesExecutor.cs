/*
 * Runs a single startup module asynchronously, or a sequence of modules with a choice of showing
 * progress, in a general or a synchronous form. ModuleError and ModulesExecuted report outcomes,
 * and BreakExecutingModules stops the run.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.ModulesExecutor
{
    using System;
    using System.Collections.Generic;
    using Modules;

    public interface I_ModulesExecutor
    {
        event EventHandler ModuleError;

        event EventHandler ModulesExecuted;

        void ExecuteModuleAsync(I_StartAppModule vrpModule);

        void ExecuteModules(IEnumerable<I_StartAppModule> vrpModules, bool vrpShowProgress);

        void ExecuteModulesSync(IEnumerable<I_StartAppModule> vrpModules, bool vrpShowProgress);

        void BreakExecutingModules();
    }
}
