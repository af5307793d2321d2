/*
 * Runs the app-frame scripts for the current system type during startup and advances the splash
 * progress as each script begins. Execute runs the scripts only when the program getter reports at
 * least one program, then raises ModuleExecuted in every case. ProgressCount estimates the steps
 * from the current license's script count plus the migrator's updater count.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Scripts;
using System;
using System.Linq;
using System.Windows.Forms;

public class Cl_AppFrameScriptsExecuterModule : Cl_BaseModule
{
    private readonly I_MainProgramGetterModule vrcMainProgramGetter;
    private readonly I_Common vrcCommon;

    public Cl_AppFrameScriptsExecuterModule(I_ModulesSplashView vrpView,
        I_MainProgramGetterModule vrpMainProgramGetter, I_ChooseDatabaseModule vrpChooseDatabaseModule,
        I_Common vrpCommon)
        :
            base(vrpView)
    {
        this.vrcMainProgramGetter = vrpMainProgramGetter;
    }

    public override void Execute()
    {
        // The system type is found again by a new Cl_SystemTypeFinder on each call rather than
        // stored.
        if (this.vrcMainProgramGetter.Programs.Any())
        {
            Cl_SystemTypeFinder vruSystemTypeFinder = new();
            var typeOfSystem = vruSystemTypeFinder.GetSystemType();
            this.ExecuteAppFrameScripts(typeOfSystem);
        }

        this.AfterModuleExecuted();
    }

    private void ExecuteAppFrameScripts(E_SystemType vrpSystemType)
    {
        // Scripts are skipped only when the held modifiers are exactly Shift and Control; with Alt
        // also held, the set differs and the scripts run.
        if (
            Control.ModifierKeys != (Keys.Shift | Keys.Control))
        {
            var automaticApplicationPart = Cl_ApplicationMainFactory.ApplicationMainFactory.GetAppFrameScriptsExecuter(vrpSystemType,
                Cl_Connection.ConnectionString);
            // The handler is attached before the run starts, so every script's start event reaches
            // this module.
            automaticApplicationPart.BeforeExecutedScript += this.BeforeExecutedScript;
            automaticApplicationPart.ExecuteAppFrameScripts();
        }
    }

    /// <summary>
    /// IncrementProgress is gated by CanIncrementProgress, but the text change goes straight to
    /// vrcProgress, so the text updates even when counting is off.
    /// </summary>
    private void BeforeExecutedScript(object sender, Cl_ScriptEventArgs e)
    {
        this.IncrementProgress();
        this.vrcProgress.ChangeProgressText(e.ScriptInfo);
    }

    /// <summary>
    /// For example, 5 license scripts and 2 updaters give 7 steps.
    /// </summary>
    public override int ProgressCount
    {
        get
        {
            Cl_SystemTypeFinder vruSystemTypeFinder = new();

            if (this.vrcMainProgramGetter.Programs.Any())
            {
                return new Cl_AppFrameScriptLauncher(
                        vruSystemTypeFinder.GetSystemType(),
                        Cl_Connection.ConnectionString).GetCurrentLicenseScripts().CommandList().Count() +
                       Cl_ApplicationMainFactory.GetModulesFactory().GetApplicationFrameMigratorRunner()
                           .GetUpdatersCount();
            }
            else
            {
                // With no programs, no scripts run, and a single step is reported.
                return 1;
            }
        }
    }

    public override string ModuleDisplayText => "Wykonywanie skryptów";
}
