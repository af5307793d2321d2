/*
 * Runs a group of startup modules, optionally asynchronously, and reports completion and errors
 * through events. It exposes its I_ModulesExecutor and the executed modules, and can break the
 * run.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.ModulesExecutor
{
    using System.Collections.Generic;
    using System;
    using Modules;

    public interface I_GroupModulesExecutor
    {
        event EventHandler ModulesExecuted;

        event EventHandler ModuleError;

        void ExecuteModules(bool vrpAsync);

        I_ModulesExecutor ModulesExecutor { get; }

        IEnumerable<I_StartAppModule> ExecutedModules { get; }

        void BreakExecutingModules();
    }
}
