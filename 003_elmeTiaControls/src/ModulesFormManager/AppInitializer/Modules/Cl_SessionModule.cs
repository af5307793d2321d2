/*
 * Startup module that gives every main program a started session and hands that session to the
 * program's common object. Progress advances once per program, so ProgressCount is the number of
 * programs.
 */
using System;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.Splash.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    public class Cl_SessionModule : Cl_BaseModule
    {
        readonly I_MainProgramGetterModule vrcMainProgramGetterModule;

        public Cl_SessionModule(I_ModulesSplashView vrpView, I_MainProgramGetterModule vrpMainProgramGetterModule)
            : base(vrpView)
        {
            vrcMainProgramGetterModule = vrpMainProgramGetterModule;
            
        }

        public override void Execute()
        {
            var vlcPrograms = vrcMainProgramGetterModule.Programs.Select(m => m.Module);
            foreach (var vlcProgram in vlcPrograms)
            {
                I_Session vlcSession = vlcProgram.GetSession();

                // One program returning no session aborts the module. Programs after it are not
                // processed and AfterModuleExecuted is not reached.
                if (vlcSession == null)
                {
                    throw new ArgumentException("Należy zwrócić sesję.");
                }

                // An already started session is reused without being started again.
                if (!vlcSession.IsSessionStarted)
                {
                    vlcSession.StartSession();
                }

                // The session is set on the common object whether it was just started or already
                // running.
                vlcProgram.GetCommonObject().SetSession(vlcSession);
                IncrementProgress();
            }
            AfterModuleExecuted();
        }

        public override string ModuleDisplayText
        {
            get { return "Tworzenie sesji"; }
        }

        public override int ProgressCount
        {
            get { return vrcMainProgramGetterModule.Programs.Count(); }
        }
    }
}
