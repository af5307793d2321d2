/*
 * Sets up the license for the single loaded program. It builds a license checker from the config
 * supervisor, the program's common object and its licenses, then looks up the license saved under
 * the config's ProgramId. A valid saved license is applied at once. Otherwise a license selector
 * is shown, and the module completes only when the user picks a valid license file, or it hands
 * over to the database chooser when the user asks to change database. Applying a license stores it
 * on the common object, saves the registration, and shows the VAT number and company name on the
 * splash view.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using elmeTia.Controls.ModulesFormManager.LicenseSelector.View;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using ModulesForm.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.License;
using elmeTia.Utilities.Log;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System;
using System.Linq;

#pragma warning disable 1591

public class Cl_LicenseModule : Cl_BaseModule
{
    private readonly I_ModulesSplashView vrcView;
    private readonly I_MainProgramGetterModule vrcMainProgramGetterModule;
    private readonly Cl_Initializer vrcInitializer = new();
    private UC_LicenseSelector? vruLicenseSelector;
    private I_Common? vrcCommon;
    private Cl_LicenseChecker? vrcLicenseChecker;

    public Cl_LicenseModule(I_ModulesSplashView vrpModulesSplashView, I_MainProgramGetterModule vrpMainProgramGetterModule)
        : base(vrpModulesSplashView)
    {
        this.vrcView = vrpModulesSplashView;
        this.vrcMainProgramGetterModule = vrpMainProgramGetterModule;
        
        // The default skin is set at construction, before any selector can be shown.
        this.vrcInitializer.SetDefaultSkin();
    }

    public override void Execute()
    {
        // More than one program throws; with none, First throws InvalidOperationException.
        if (this.vrcMainProgramGetterModule.Programs.Count() > 1)
        {
            throw new ArgumentException("Zbyt duża ilość programów - powinien być uruchomiony tylko jeden program.");
        }

        // vrcCommon and vrcLicenseChecker are set only here, and the event handlers use them, so
        // Execute must run before any selector event.
        this.vrcCommon = this.vrcMainProgramGetterModule.Programs.First().Module.GetCommonObject();

        this.vrcLicenseChecker = new Cl_LicenseChecker(Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor(),
            this.vrcMainProgramGetterModule.Programs.First().Module.GetCommonObject(),
            this.vrcMainProgramGetterModule.Programs.First().Module.GetLicenses());

        var savedConfig = Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor().LoadConfig();

        // The ProgramId stored in the config selects the saved license; any error code other than
        // NoErrors sends the user to the selector.
        Cl_LicenseInfo licenseInfo = this.vrcLicenseChecker.GetSavedLicenseInfo(savedConfig.ProgramId);

        if (licenseInfo.ErrorCode != E_LicenseError.NoErrors)
        {
            this.vruLicenseSelector = new UC_LicenseSelector();
            this.vruLicenseSelector.LicenseSelected += this.vruLicenseSelector_LicenseSelected;

            this.vruLicenseSelector.ChangeDatabaseClicked += this.vruLicenseSelector_ChangeDatabaseClicked;

            this.vrcView.AddUserControl(this.vruLicenseSelector);
            // First of the three steps on this path; the other two come from the LicenseSelected
            // handler.
            this.IncrementProgress();
        }
        else
        {
            if (licenseInfo.WarningCode != E_LicenseWarnings.NoWarnings)
            {
                // Warnings are shown but do not block startup.
                new Cl_ProgramMessages(this.vrcCommon).Warning(this.vrcLicenseChecker.GetWarningMessage(licenseInfo.WarningCode), E_WhitespaceCharacterType.None);
            }

            // The saved path advances three times in total, matching ProgressCount. ProgramId is
            // not saved here because the license came from the id already in the config.
            this.IncrementProgress();

            this.SetLicense(licenseInfo);

            this.vrcCommon.SetLicenseInfo(licenseInfo);
            this.vrcLicenseChecker.SaveProgramRegistrationAndLicense(licenseInfo);

            this.IncrementProgress();

            this.IncrementProgress();
            this.AfterModuleExecuted();
        }
    }

    /// <summary>
    /// Reads the license from the chosen file. An error code shows its message and leaves the
    /// selector up for another try, while an exception removes the selector and raises ModuleError.
    /// </summary>
    private void vruLicenseSelector_LicenseSelected(object sender, EventArgs e)
    {
        try
        {
            string selectedLicensePath = ((UC_LicenseSelector)sender).SelectedLicensePath;
            Cl_LicenseInfo licenseInfo = this.vrcLicenseChecker.GetFileLicenseInfo(selectedLicensePath);

            if (licenseInfo.ErrorCode == E_LicenseError.NoErrors)
            {
                if (licenseInfo.WarningCode != E_LicenseWarnings.NoWarnings)
                {
                    new Cl_ProgramMessages(this.vrcCommon).Warning(this.vrcLicenseChecker.GetWarningMessage(licenseInfo.WarningCode), E_WhitespaceCharacterType.None);
                }

                this.IncrementProgress();

                this.vrcCommon.SetLicenseInfo(licenseInfo);
                this.vrcLicenseChecker.SaveProgramRegistrationAndLicense(licenseInfo);

                // This must follow SetLicenseInfo, because SaveConfigProgramId reads
                // vrcCommon.CurrentLicense.
                this.SaveConfigProgramId();

                this.vrcView.RemoveUserControl(this.vruLicenseSelector);
                this.SetLicense(licenseInfo);

                // The reference is dropped once the control leaves the view.
                this.vruLicenseSelector = null;

                this.IncrementProgress();

                this.AfterModuleExecuted();
            }
            else
            {
                ((I_ErrorShower)this.vrcView).ShowError(this.vrcLicenseChecker.GetErrorMessage(licenseInfo.ErrorCode), true);
            }
        }
        catch (Exception ex)
        {
            this.vrcView.RemoveUserControl(this.vruLicenseSelector);
            this.OnModuleError(ex);
        }
    }

    private void SaveConfigProgramId()
    {
        var configSupervisor = Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor();
        I_ConfigFile deserializedConfig = configSupervisor.LoadConfig();
        deserializedConfig.ProgramId = this.vrcCommon.CurrentLicense.ProgramId;
        configSupervisor.SaveConfig(deserializedConfig);
    }

    /// <summary>
    /// The connection string is cleared so the new chooser shows its selector instead of finishing
    /// at once. This module raises no ModuleExecuted on this path.
    /// </summary>
    private void vruLicenseSelector_ChangeDatabaseClicked(object sender, EventArgs e)
    {
        Cl_Connection.ConnectionString = null;
        
        Cl_StartupFactory vruStartupFactory = Cl_ApplicationMainFactory.GetModulesFactory().StartupFactory;

        this.vrcView.RemoveUserControl(this.vruLicenseSelector);
        this.vruLicenseSelector = null;

        I_StartAppModule vruChooseDatabaseModule = (I_StartAppModule)vruStartupFactory.GetChooseDatabaseModule(this.vrcView, this.vrcCommon);
        // Counting is turned off so the chooser's steps do not advance the shared progress.
        vruChooseDatabaseModule.CanIncrementProgress = false;

        vruChooseDatabaseModule.Execute();
    }

    /// <summary>
    /// Only the splash view is updated here; storing and saving the license happen in the callers.
    /// </summary>
    private void SetLicense(Cl_LicenseInfo vrpLicense)
    {
        this.vrcView.ShowLicense = true;
        this.vrcView.VatText = vrpLicense.VatNumber;
        this.vrcView.LicenseText = vrpLicense.CompanyName;
    }

    /// <summary>
    /// Three steps on both paths: one when the selector is shown plus two on selection, or three on
    /// the saved path.
    /// </summary>
    public override int ProgressCount => 3;

    public override string ModuleDisplayText => "Sprawdzanie licencji";
}
