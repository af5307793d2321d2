/*
 * Runs application start-up as three groups of modules, one group after another, through a single
 * I_ModulesExecutor. ExecuteModules(bool) starts the init group. Each time the inner executor
 * raises ModulesExecuted, the handler moves on to the next group, and after the start-program
 * group it raises its own ModulesExecuted. Each group's list merges modules from the startup
 * factory with those that every loaded main program contributes. Errors from the inner executor
 * are passed on unchanged through ModuleError, and the chosen async or sync mode is reused for
 * every group of a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.ModulesExecutor
{
    public class Cl_GroupModulesExecutor : I_GroupModulesExecutor
    {
        /// <summary>
        /// Obtained once at construction; its StartupFactory is read afresh for each group.
        /// </summary>
        private readonly Cl_ApplicationMainFactory vrcApplicationMainFactory = Cl_ApplicationMainFactory.GetModulesFactory();
        private readonly I_ModulesExecutor vrcModulesExecutor;
        private readonly I_ModulesSplashView vrcView;
        private readonly ModulesForm.Presenter.I_Modules vrcModule;
        private readonly I_Common vrcCommon;
        private readonly I_MainUserControlGetter vrcMainUserControlGetter;
        /// <summary>
        /// Tracks which group is running; the handler below relies on the enum values being
        /// consecutive, so that ++ moves to the next group.
        /// </summary>
        private E_ModuleGroup vrcActualModuleGroup = E_ModuleGroup.InitModules;
        private bool vrcAsync;
        /// <summary>
        /// Only ever appended to, so ExecutedModules holds every module of every group and every
        /// run, including modules that failed.
        /// </summary>
        private readonly List<I_StartAppModule> vrcExecutingModules = new List<I_StartAppModule>();

        public Cl_GroupModulesExecutor(I_ModulesExecutor vrpModulesExecutor, I_ModulesSplashView vrpModulesSplashView,
            ModulesForm.Presenter.I_Modules vrpModule, I_Common vrpCommon, I_MainUserControlGetter vrpMainUserControlGetter)
        {
            vrcModulesExecutor = vrpModulesExecutor;
            // Subscribed once here, so the same handlers serve every group and every later run.
            vrcModulesExecutor.ModulesExecuted += ModulesExecutorOnModulesExecuted;
            vrcModulesExecutor.ModuleError += ModulesExecutor_ModuleError;
            vrcView = vrpModulesSplashView;
            vrcModule = vrpModule;
            vrcCommon = vrpCommon;
            vrcMainUserControlGetter = vrpMainUserControlGetter;
        }

        private void ModulesExecutor_ModuleError(object sender, EventArgs e)
        {
            if (ModuleError != null)
            {
                ModuleError(sender, e);
            }
        }

        private void ModulesExecutorOnModulesExecuted(object vrpSender, EventArgs vrpEventArgs)
        {
            // Example: after InitModules (1) finishes, the group becomes ProgramScriptsLicense (2)
            // and runs; after StartProgramModules (3) finishes, the event is raised instead.
            if (vrcActualModuleGroup != E_ModuleGroup.StartProgramModules)
            {
                vrcActualModuleGroup++;
                // In sync mode this call is nested inside the previous group's ExecuteModulesSync,
                // so the whole start-up unwinds only after the last group. In async mode it runs
                // on whatever thread reported the finished group.
                ExecuteModules(vrcActualModuleGroup, vrcAsync);

                return;
            }

            if (ModulesExecuted != null)
            {
                ModulesExecuted(this, EventArgs.Empty);
            }
        }

        public event EventHandler ModulesExecuted;
        public event EventHandler ModuleError;

        private void ExecuteModules(E_ModuleGroup vrpModuleGroup, bool vrpAsync)
        {
            var lStartupFactory = vrcApplicationMainFactory.StartupFactory;

            switch (vrpModuleGroup)
            {
                case E_ModuleGroup.InitModules:
                    var lModules = lStartupFactory.GetInitModules(vrcView, vrcModule, vrcCommon).ToList();

                    vrcExecutingModules.AddRange(lModules);

                    if (vrpAsync)
                    {
                        vrcModulesExecutor.ExecuteModules(lModules, true);
                    }
                    else
                    {
                        vrcModulesExecutor.ExecuteModulesSync(lModules, true);
                    }

                    break;

                case E_ModuleGroup.ProgramScriptsLicense:
                    var lProgramScriptsLicenseModules =
                        lStartupFactory.MainProgramGetter.LoadedMainPrograms
                        .SelectMany(p => p.Module.GetAfterDatabaseSelectedModules(vrcView));
                    IEnumerable<I_StartAppModule> lStartupScriptsLicenseModules = lStartupFactory.GetProgramScriptsLicenseModules(vrcView, vrcCommon).ToList();
                    var lAfterAppFrameScriptsModules =
                        lStartupFactory.MainProgramGetter.LoadedMainPrograms
                        .SelectMany(p => p.Module.GetAfterAppFrameScriptsExecutedModules(vrcView));

                    // Union keeps first occurrences in order. Program modules therefore run before
                    // the factory's license modules, which run before the after-scripts modules,
                    // and a module that appears twice runs only once.
                    lStartupScriptsLicenseModules = lProgramScriptsLicenseModules.Union(lStartupScriptsLicenseModules).Union(lAfterAppFrameScriptsModules);

                    vrcExecutingModules.AddRange(lStartupScriptsLicenseModules);

                    if (vrpAsync)
                    {
                        vrcModulesExecutor.ExecuteModules(lStartupScriptsLicenseModules, true);
                    }
                    else
                    {
                        vrcModulesExecutor.ExecuteModulesSync(lStartupScriptsLicenseModules, true);
                    }

                    break;

                case E_ModuleGroup.StartProgramModules:
                    IEnumerable<I_StartAppModule> lStartProgramModules = lStartupFactory.GetStartProgramModules(vrcView, vrcModule, vrcCommon, vrcMainUserControlGetter).ToList();
                    var lInitProgramModules = lStartupFactory.MainProgramGetter.LoadedMainPrograms
                        .SelectMany(p => p.Module.GetInitProgramModules(vrcView));
                    var lBuilderModules = lStartupFactory.GetMenuBuilderModules(vrcView, vrcModule, vrcCommon, vrcMainUserControlGetter).ToList();

                    var lFinishModules = lStartupFactory.MainProgramGetter.LoadedMainPrograms
                        .SelectMany(p => p.Module.GetFinishModules(vrcView));

                    // Resulting order: the factory's start modules, each program's init modules,
                    // the menu-builder modules, then each program's finish modules.
                    lStartProgramModules = lStartProgramModules.Union(lInitProgramModules).Union(lBuilderModules)
                        .Union(lFinishModules);

                    vrcExecutingModules.AddRange(lStartProgramModules);

                    if (vrpAsync)
                    {
                        vrcModulesExecutor.ExecuteModules(lStartProgramModules, true);
                    }
                    else
                    {
                        vrcModulesExecutor.ExecuteModulesSync(lStartProgramModules, true);
                    }

                    break;
            }
        }

        /// <summary>
        /// Wykonuje główne- wymagane do startu programu moduły
        /// </summary>
        public void ExecuteModules(bool vrpAsync)
        {
            // Resetting to the first group lets a new call restart the sequence even after a
            // previous run has ended.
            vrcActualModuleGroup = E_ModuleGroup.InitModules;
            vrcAsync = vrpAsync;

            ExecuteModules(vrcActualModuleGroup, vrcAsync);
        }

        public I_ModulesExecutor ModulesExecutor
        {
            get { return vrcModulesExecutor; }
        }

        public IEnumerable<I_StartAppModule> ExecutedModules
        {
            get { return vrcExecutingModules; }
        }

        public void BreakExecutingModules()
        {
            // With the synchronous executor a break suppresses its ModulesExecuted, so no further
            // group is started.
            vrcModulesExecutor.BreakExecutingModules();
        }

        private enum E_ModuleGroup
        {
            InitModules = 1,
            ProgramScriptsLicense = 2,
            StartProgramModules = 3
        }

    }
}
