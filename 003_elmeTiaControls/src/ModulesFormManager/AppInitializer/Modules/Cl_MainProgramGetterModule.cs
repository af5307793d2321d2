/*
 * Registers the running program, located in the current working directory, as the single main
 * program and passes it to I_Modules. Programs has a public setter so that a later module can
 * narrow it, while LoadedMainPrograms keeps the unfiltered list.
 */
using System.Collections.Generic;
using System.IO;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using System.Linq;


namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
  public class Cl_MainProgramGetterModule : Cl_BaseModule,I_MainProgramGetterModule,I_StartAppModule
  {
    private readonly I_Modules vrcModule;
    public Cl_MainProgramGetterModule(I_Progress vrpProgress, I_Modules vrpModule) : base(vrpProgress)
    {
      vrcModule = vrpModule;
    }
    public override void Execute()
    {
      Programs = new List<Cl_FoundModule<I_MainProgram>>
      {
        new Cl_FoundModule<I_MainProgram>(Directory.GetCurrentDirectory(),vrcModule.GetProgramInformation())
      };
      // ToList copies the sequence, so replacing Programs later leaves LoadedMainPrograms
      // unchanged.
      LoadedMainPrograms = Programs.ToList();
      vrcModule.SetLoadedPrograms(LoadedMainPrograms);
      AfterModuleExecuted();
    }
    public override string ModuleDisplayText
    {
      get { return "Ładowanie głównego modułu programu"; }
    }
    public IEnumerable<Cl_FoundModule<I_MainProgram>> Programs
    {
      get;
      set;
    }
    public IEnumerable<Cl_FoundModule<I_MainProgram>> LoadedMainPrograms
    {
      get; private set; 
    }
  }
}
