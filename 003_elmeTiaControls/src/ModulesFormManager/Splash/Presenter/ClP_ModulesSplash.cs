/*
 * Drives the startup splash screen. The constructor sets fonts, program group, name and version on
 * the view and lays out its controls. Load runs pre-login initialization and starts module
 * execution. When modules finish, post-login initialization runs on the UI thread if a user is
 * initialized, and the splash closes. ShowError adds an error panel whose buttons go back or exit
 * the application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using elmeTia.Controls.ModulesFormManager.AppInitializer;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.ModulesFormManager.Splash.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Log.AppFrameLogger;

namespace elmeTia.Controls.ModulesFormManager.Splash.Presenter
{
    public class ClP_ModulesSplash : IDisposable
    {

        private readonly I_ModulesSplashView vrcView;
        private readonly I_Common vrcCommon;
        private readonly Cl_AppInitializer vrcAppInitializer;
        /// <summary>
        /// Published globally in Load through Cl_ProgramProperties.Initializer, so other code
        /// shares this instance.
        /// </summary>
        private readonly Cl_Initializer vrcInitializer = new Cl_Initializer();

        private I_FontLoader vrcRegularFontLoader;
        private I_FontLoader vrcBoldFontLoader;

        public ClP_ModulesSplash(I_ModulesSplashView vrpView, I_Modules vrpModules,
            I_Common vrpCommon, I_MainUserControlGetter vrpMainUserControlGetter)
        {
            this.vrcView = vrpView;
            this.vrcCommon = vrpCommon;
            this.vrcAppInitializer = new Cl_AppInitializer(this.vrcView, vrpModules,
                this.vrcCommon, vrpMainUserControlGetter);
            this.SetFont();
            this.SetProgramInfo();
            this.vrcView.AdjustControlsLocation();
        }

        public void Load()
        {
            // The initializer is published, pre-login setup and event logs run, and the completion
            // handler is attached before ExecuteModules, so a completion raised during that call
            // is still handled.
            Cl_ProgramProperties.Initializer = this.vrcInitializer;
            this.vrcInitializer.InitializeApplicationBeforeLogin();
            this.vrcInitializer.InitializeEventLogs(this.vrcCommon);
            this.vrcAppInitializer.ModulesExecuted += this.AppInitializerModulesExecuted;
            Cl_AppFrameLogger.Logger.Trace("Rozpoczęcie inicjalizacji modułów");
            this.vrcAppInitializer.ExecuteModules(true);
        }

        private void SetProgramInfo()
        {
            // "inDodatki NAV" is tested first because any name containing it also contains
            // "inDodatki". For example "inDodatki NAV - Sales" gives group "inDodatki NAV" and,
            // after the replacements and Trim, name "Sales".
            if (this.vrcCommon.ProgramName.Contains("inDodatki NAV"))
            {
                this.vrcView.ProgramGroup = "inDodatki NAV";
            }
            else if (this.vrcCommon.ProgramName.Contains("inDodatki"))
            {
                this.vrcView.ProgramGroup = "inDodatki";
            }
            else
            {
                this.vrcView.ProgramGroup = string.Empty;
            }

            this.vrcView.ProgramName = this.vrcCommon.ProgramName
                .Replace("inDodatki NAV -", string.Empty)
                .Replace("inDodatki -", string.Empty)
                .Trim();

            this.vrcView.ProgramVersion = this.vrcCommon.ProgramVersion;
        }

        /// <summary>
        /// Each family falls back to generic sans-serif on its own if its loader throws. The
        /// loaders are kept in fields so Dispose can release them.
        /// </summary>
        private void SetFont()
        {
            this.vrcRegularFontLoader = new Cl_RobotoRegularFontLoader();
            this.vrcBoldFontLoader = new Cl_RobotoBoldFontLoader();

            try
            {
                this.vrcView.SetRegularFontFamily(this.vrcRegularFontLoader.LoadFont());
            }
            catch
            {
                this.vrcView.SetRegularFontFamily(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif));
            }

            try
            {
                this.vrcView.SetBoldFontFamily(this.vrcBoldFontLoader.LoadFont());
            }
            catch
            {
                this.vrcView.SetBoldFontFamily(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif));
            }
        }

        /// <summary>
        /// Each call adds a new panel; ShowBackButton false hides the back tile.
        /// </summary>
        public void ShowError(string vrpErrorText, bool vrpShowBackButton)
        {
            var vrlError = new UC_Error
            {
                ShowBackButton = vrpShowBackButton,
                ErrorText = vrpErrorText
            };

            this.vrcView.AddUserControl(vrlError);
            vrlError.CloseClicked += this.vrfError_CloseClicked;
            vrlError.BackClicked += this.vrfError_BackClicked;
        }

        private void vrfError_BackClicked(object sender, EventArgs e)
        {
            this.vrcView.RemoveFirstUserControl();
        }

        private void vrfError_CloseClicked(object sender, EventArgs e)
        {
            this.vrcView.ExitApplication();
        }

        /// <summary>
        /// The completion event may arrive off the UI thread, so post-login work is marshalled
        /// through InvokeOnUiThreadIfRequired, while CloseDialog is called outside the lambda on
        /// the raising thread.
        /// </summary>
        private void AppInitializerModulesExecuted(object sender, EventArgs e)
        {
            (this.vrcView as Form).InvokeOnUiThreadIfRequired(() =>
            {
                if (Cl_ProgramProperties.IsUserInitialized())
                {
                    try
                    {
                        this.vrcInitializer.InitializeApplicationAfterLogin();
                    }
                    catch (Exception vrlEx)
                    {
                        // A failure is shown as an error message and ends the application.
                        new Cl_ProgramMessages(this.vrcCommon).Error(vrlEx.Message);
                        this.vrcView.ExitApplication();
                    }
                }
            });

            this.vrcView.CloseDialog();
        }

        public void Dispose()
        {
            // Both loaders are created in SetFont before any load is tried, so after construction
            // neither field is null here.
            this.vrcRegularFontLoader.Dispose();
            this.vrcBoldFontLoader.Dispose();
        }
    }
}
