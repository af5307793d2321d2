/*
 * Runs the application's start-up modules through a group executor built by the shared application
 * factory, and passes the executor's completion and error events on to its own subscribers. The
 * constructor subscribes to both executor events, and ExecuteModules and BreakExecutingModules
 * hand straight through to the executor. A module error that carries a SqlException gets a
 * recovery screen if a Cl_ChooseDatabaseModule has already run: the error is logged, that module's
 * share of splash progress is removed, and a connection-error control is shown. That control's
 * buttons either exit the application or clear the connection string and run the database module
 * again asynchronously. Every other error goes to the factory's exception consumer and then raises
 * ModulesError.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.AppInitializer.ModulesExecutor;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ConnectionError.View;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Log.AppFrameLogger;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer
{
    /// <summary>
    /// Klasa grupuje moduły odpowiedzialne za inicjalizacje. 
    /// </summary>
    public class Cl_AppInitializer
    {
        public event EventHandler ModulesExecuted;
        public event EventHandler<Cl_ExceptionEventArgs> ModulesError;
        
        /// <summary>
        /// The same factory builds the executor in the constructor and supplies an exception
        /// consumer each time an error is handled.
        /// </summary>
        private readonly Cl_ApplicationMainFactory vrcApplicationMainFactory = Cl_ApplicationMainFactory.GetModulesFactory();

        private readonly I_ModulesSplashView vrcView;
        private readonly I_Common vrcCommon;

        private readonly I_GroupModulesExecutor vrcGroupModulesExecutor;

        public Cl_AppInitializer(I_ModulesSplashView vrpModulesSplashView, I_Modules vrpModule, I_Common vrpCommon, I_MainUserControlGetter vrpMainUserControlGetter)
        {
            this.vrcView = vrpModulesSplashView;
            this.vrcCommon = vrpCommon;

            // The executor gets the same view, module, common and getter objects. Its events are
            // subscribed before any call to ExecuteModules can start work.
            this.vrcGroupModulesExecutor = this.vrcApplicationMainFactory.GetGroupModulesExecutor(vrpModulesSplashView, vrpModule, vrpCommon, vrpMainUserControlGetter);
            this.vrcGroupModulesExecutor.ModuleError += this.GroupModuleGroupModuleError;
            this.vrcGroupModulesExecutor.ModulesExecuted += this.GroupModulesExecutorGroupModulesExecuted;
        }

        private void GroupModulesExecutorGroupModulesExecuted(object sender, EventArgs e)
        {
            // There may be no subscriber. The executor stays the sender, so handlers see the
            // executor rather than this initializer.
            if (this.ModulesExecuted != null)
            {
                this.ModulesExecuted.Invoke(sender, e);
            }
        }
        
        private void ConsumeException(Exception vrpException)
        {
            // The factory is asked for a consumer on each call. The consumer handles the error
            // before ModulesError subscribers are told about it.
            this.vrcApplicationMainFactory.GetExceptionConsumer(this.vrcCommon, this.vrcView).HandleException(vrpException);

            if (this.ModulesError != null)
            {
                // Unlike ModulesExecuted, this event is raised with the initializer itself as the
                // sender.
                this.ModulesError.Invoke(this, new Cl_ExceptionEventArgs(vrpException));
            }
        }

        private void ConsumeSqlException(SqlException vrpException)
        {
            if (vrpException == null)
            {
                throw new ArgumentNullException("vrpException");
            }

            // Only modules that have already run are searched, and only the first
            // Cl_ChooseDatabaseModule is used.
            Cl_ChooseDatabaseModule vrlChooseDatabaseModule = this.vrcGroupModulesExecutor.ExecutedModules
                                                                 .OfType<Cl_ChooseDatabaseModule>()
                                                                 .FirstOrDefault();
            
            // If the database module has not run yet, there is nothing to rerun, so the
            // SqlException is handled like any other error.
            if (vrlChooseDatabaseModule == null)
            {
                this.ConsumeException(vrpException);
                return;
            }

            Cl_AppFrameLogger.Logger.Error(vrpException);

            // The splash progress is lowered by that module's ProgressCount before the module can
            // be run again from the connection-error screen.
            this.vrcView.Progress -= vrlChooseDatabaseModule.ProgressCount;

            UC_ConnectionError vrlConnectionError = new UC_ConnectionError() { ShowBackButton = true };

            vrlConnectionError.CloseClicked += this.vrfConnectionError_CloseClicked;
            vrlConnectionError.ChooseDatabaseClicked += this.vrfConnectionError_ChooseDatabaseClicked;

            this.vrcView.AddUserControl(vrlConnectionError);
        }

        private void vrfConnectionError_ChooseDatabaseClicked(object sender, EventArgs e)
        {
            // The sender is the connection-error control that raised the click, so it is taken off
            // the splash view before the module reruns.
            this.vrcView.RemoveUserControl((UserControl) sender);

            // The shared connection string is cleared before the database module runs again.
            Cl_Connection.ConnectionString = null;

            Cl_ChooseDatabaseModule vrlModule = this.vrcGroupModulesExecutor.ExecutedModules
                .OfType<Cl_ChooseDatabaseModule>()
                .FirstOrDefault();

            // This is the same module instance that ConsumeSqlException found before it showed
            // this control.
            this.vrcGroupModulesExecutor.ModulesExecutor.ExecuteModuleAsync(vrlModule);
        }

        private void vrfConnectionError_CloseClicked(object sender, EventArgs e)
        {
            this.vrcView.ExitApplication();
        }

        /// <summary>
        /// The executor passes the exception as the sender, not inside the EventArgs, so the type
        /// test is made on sender.
        /// </summary>
        private void GroupModuleGroupModuleError(object sender, EventArgs e)
        {
            Exception vrlException = sender as Exception;

            if (vrlException is SqlException)
            {
                this.ConsumeSqlException(vrlException as SqlException);
            }
            else
            {
                this.ConsumeException(vrlException);
            }
        }

        public void ExecuteModules(bool vrpAsync)
        {
            this.vrcGroupModulesExecutor.ExecuteModules(vrpAsync);
        }

        public void BreakExecutingModules()
        {
            this.vrcGroupModulesExecutor.BreakExecutingModules();
        }
    }
}
