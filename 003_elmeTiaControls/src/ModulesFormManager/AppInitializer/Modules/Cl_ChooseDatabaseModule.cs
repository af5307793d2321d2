/*
 * Makes sure a database connection exists before startup goes on. If no connection string is set,
 * it shows a database selector on the splash view, limited to the systems licensed by the loaded
 * programs, and finishes only when the user picks one; otherwise it finishes at once. On selection
 * it sets the connection string and system type, runs the submodules in the order they were added,
 * and then raises ModuleExecuted. Submodules are registered through the chainable AddSubmodule
 * before Execute.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using elmeTia.Controls.ModulesFormManager.DatabaseSelector.View;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.MultiSystem.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

public class Cl_ChooseDatabaseModule : Cl_BaseModule, I_ChooseDatabaseModule
{
    private readonly Cl_Initializer vrcInitializer = new();
    private readonly I_ModulesSplashView vrcView;
    private readonly I_MainProgramGetterModule vrcMainProgramGetterModule;
    private readonly List<I_StartAppModule> vrcSubModules = new();
    private readonly bool vrcAnotherConn;
    public Cl_ChooseDatabaseModule(I_ModulesSplashView vrpModulesSplashView, I_MainProgramGetterModule vrpMainProgramGetterModule, bool vrpAnotherConn = false)
        : base(vrpModulesSplashView)
    {
        this.vrcView = vrpModulesSplashView;
        this.vrcMainProgramGetterModule = vrpMainProgramGetterModule;
        this.DatabaseSelected = false;
        this.vrcAnotherConn = vrpAnotherConn;
    }

    public override void Execute()
    {
        // Null here means no connection was loaded; the license module also resets it to null to
        // force this selector path.
        if (Cl_Connection.ConnectionString == null)
        {
            UC_DatabaseSelector ucDatabaseSelector = new UC_DatabaseSelector();
            // Systems are made distinct across all programs, so two programs licensing the same
            // system give one entry.
            var systems = this.vrcMainProgramGetterModule.Programs.SelectMany(p => p.Module.GetLicenses().Select(l=>l.System)).Distinct();

            ucDatabaseSelector.SetLicenses(systems);
            ucDatabaseSelector.DatabaseSelected += this.vruDatabaseSelector_DatabaseSelected;
            ucDatabaseSelector.ButtonExitAppClicked += this.vruDatabaseSelector_ButtonExitAppClicked;

            ucDatabaseSelector.SetErrorShower(this.vrcView);
            this.vrcView.AddUserControl(ucDatabaseSelector);
            // Execute returns without raising ModuleExecuted; completion happens in the
            // DatabaseSelected handler.
            this.IncrementProgress();
        }
        else
        {
            this.AfterModuleExecuted();
        }
    }

    private void vruDatabaseSelector_ButtonExitAppClicked(object sender, EventArgs e)
    {
        this.vrcView.ExitApplication();
    }

    private void vruDatabaseSelector_DatabaseSelected(object sender, EventArgs e)
    {
        // Any exception is shown on the view and ModuleExecuted is not raised.
        try
        {
            UC_DatabaseSelector ucDatabaseSelector = (UC_DatabaseSelector)sender;
            this.vrcInitializer.InitializeConnectionString(ucDatabaseSelector.ConnectionString, E_ConnectionType.ConnectionString);
            this.vrcInitializer.InitializeSystemType(ucDatabaseSelector.CompanySelector.SelectedCompany.SystemType);

            this.vrcView.RemoveUserControl(ucDatabaseSelector);

            this.IncrementProgress();

            // Submodules run only after the connection string and system type are initialized.
            this.ExecuteSubmodules();
            this.IncrementProgress();
            this.DatabaseSelected = true;

            this.AfterModuleExecuted();
        }
        catch (Exception ex)
        {
            this.vrcView.ShowError(ex.Message, true);
        }
    }

    private void ExecuteSubmodules()
    {
        foreach (I_StartAppModule module in this.vrcSubModules)
        {
            module.Execute();
        }
    }

    public Cl_ChooseDatabaseModule AddSubmodule(I_StartAppModule vrpModule)
    {
        this.vrcSubModules.Add(vrpModule);
        return this;
    }

    /// <summary>
    /// Three own steps: one when the selector is shown and two on selection. For example, two
    /// submodules of 1 step each give 5.
    /// </summary>
    public override int ProgressCount => 3 + this.vrcSubModules.Sum(m => m.ProgressCount);

    public override string ModuleDisplayText => "Wybór bazy danych";

    /// <summary>
    /// Set only on the selection path; it stays false when a connection string was already present.
    /// </summary>
    public bool DatabaseSelected { get; private set; }
}
