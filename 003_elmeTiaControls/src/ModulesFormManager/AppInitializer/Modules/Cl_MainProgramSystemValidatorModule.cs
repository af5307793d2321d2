/*
 * Narrows the getter module's Programs to those that hold at least one license for the configured
 * system type, then counts one progress step and completes.
 */
using System.Linq;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;


namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
  public class Cl_MainProgramSystemValidatorModule : Cl_BaseModule
  {
    private readonly I_MainProgramGetterModule vrcMainProgramGetterModule;

    public Cl_MainProgramSystemValidatorModule(I_Progress vrpProgress,I_MainProgramGetterModule vrpMainProgramGetterModule) : base(vrpProgress)
    {
      vrcMainProgramGetterModule = vrpMainProgramGetterModule;
    }
    public override void Execute()
    {
      // Where is deferred, so the license check runs again each time Programs is enumerated. A
      // program with no licenses at all is dropped.
      vrcMainProgramGetterModule.Programs = vrcMainProgramGetterModule.Programs.Where(l => l.Module.GetLicenses().Any(lic => lic.System == Cl_ProgramProperties.SystemType));
      IncrementProgress();
      AfterModuleExecuted();
    }
    public override string ModuleDisplayText
    {
      get { return "Ładowanie programów dla wybranego systemu"; }
    }
  }
}
