/*
 * Startup module that synchronizes users for the current system type, but only when at least one
 * main program was found. With no programs it does no synchronization and only completes. The
 * system type comes from the program properties via the system type finder.
 */
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.ModulesFormManager.Splash.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.MultiSystem.Utilities;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    public class Cl_UserSynchronizerModule : Cl_BaseModule
    {
        readonly I_MainProgramGetterModule vrcMainProgramGetter;
        /// <summary>
        /// Created together with the module and reused for its whole lifetime.
        /// </summary>
        readonly Cl_Initializer vrcInitializer = new Cl_Initializer();

        public Cl_UserSynchronizerModule(I_Progress vrpProgress, I_MainProgramGetterModule vrpMainProgramGetter)
            : base(vrpProgress)
        {
            vrcMainProgramGetter = vrpMainProgramGetter;
        }

        public override void Execute()
        {
            if (vrcMainProgramGetter.Programs.Any())
            {
                var systemTypeFinder = new Cl_SystemTypeFinder();
                var systemType = systemTypeFinder.GetSystemType();
                vrcInitializer.SynchronizeUsers(systemType);
                // Progress advances by one only on the synchronization path; with no programs
                // there is no increment.
                IncrementProgress();
            }
            AfterModuleExecuted();
        }

        public override string ModuleDisplayText
        {
            get { return "Synchronizacja użytkowników"; }
        }
    }
}
