/*
 * Startup module that checks whether a database connection string has been set. When none has, it
 * asks the application to rerun itself with administrator rights and exits the current instance if
 * that rerun reports success. In every case it then reports completion.
 */
using elmeTia.Controls.ModulesFormManager.Splash.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    public class Cl_RunAsAdminModule : Cl_BaseModule
    {
        readonly I_ModulesSplashView vrcView;
        public Cl_RunAsAdminModule(I_ModulesSplashView vrpModulesSplashView)
            : base(vrpModulesSplashView)
        {
            vrcView = vrpModulesSplashView;
        }

        public override void Execute()
        {
            // A non-null connection string skips the rerun entirely; when RerunAsAdministrator
            // returns false the current process simply carries on.
            if (elmeTia.Utilities.Cl_Connection.ConnectionString == null)
                if (new Cl_ApplicationMethods().RerunAsAdministrator())
                    vrcView.ExitApplication();
            AfterModuleExecuted();
        }

        public override string ModuleDisplayText
        {

            get { return "Uruchamianie programu jako administrator"; }
        }
    }
}
