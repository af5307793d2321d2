/*
 * Startup module that sets the modules window title to the program name and version from the
 * common object, then reports completion.
 */
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
    public class Cl_WindowTitleModule : Cl_BaseModule
    {
        readonly I_Common vrcCommon;
        readonly I_Modules vrcModules;

        public Cl_WindowTitleModule(I_Progress vrpProgress, I_Modules vrpModules, I_Common vrpCommon)
            : base(vrpProgress)
        {
            vrcModules = vrpModules;
            vrcCommon = vrpCommon;
        }

        public override void Execute()
        {
            // Name and version are joined by one space; for example, name "App" and version "1.2"
            // give "App 1.2".
            vrcModules.SetWindowTitle(string.Format("{0} {1}", vrcCommon.ProgramName, vrcCommon.ProgramVersion));
            AfterModuleExecuted();
        }

        public override string ModuleDisplayText
        {
            get { return "Ustawianie tytułu okna"; }
        }
    }
}
