/*
 * Builds the current user's program menus once a user is initialized. It takes the main program's
 * menu builder and drops it when unlicensed, then creates the menus and registers the full set
 * with I_Modules. Finally it narrows them to what the user may see and builds the main menu from
 * that. Without an initialized user it only completes and leaves ProgramMenus null. Its three
 * progress steps match ProgressCount.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.CustomMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Utilities;


namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
  public class Cl_MenuBuilderModule : Cl_BaseModule
  {
    protected readonly I_MainUserControlGetter vrcMainUserControlGetter;
    protected readonly I_Modules vrcModules;
    protected readonly I_MainProgramGetterModule vrcMainProgramGetterModule;
    protected readonly I_LicenseModule vrcLicenseModule;
    
    /// <summary>
    /// The license module is optional; when it is null, no path is removed as not licensed.
    /// </summary>
    public Cl_MenuBuilderModule(I_ModulesSplashView vrpView, I_MainUserControlGetter vrpMainUserControlGetter, I_Modules vrpModules, I_MainProgramGetterModule vrpMainProgramGetterModule,I_LicenseModule vrpLicenseModule = null) : base(vrpView)
    {
      vrcModules = vrpModules;
      vrcMainProgramGetterModule = vrpMainProgramGetterModule;
      vrcLicenseModule = vrpLicenseModule;
      vrcMainUserControlGetter = vrpMainUserControlGetter;
    }
    public override void Execute()
    {
      if (Cl_ProgramProperties.IsUserInitialized())
      {
        var mainMenuBuilder = Cl_ApplicationMainFactory.GetModulesFactory().GetMainMenuBuilder(this.vrcMainUserControlGetter);

        IEnumerable<Cl_FoundModule<I_MenuBuilder>> menuBuilders = GetMenuBuilders().ToList();
        menuBuilders = FilterPrograms(menuBuilders);
        IncrementProgress();

        // When the progress object is a Control, each custom menu is created through
        // InvokeOnUiThreadIfRequired on that control; otherwise it is created directly. The
        // trailing ToList runs these lambdas now rather than on a later enumeration.
        this.ProgramMenus = CreateMenus(menuBuilders).ToList().Select(c =>
        {
          var control = this.vrcProgress as Control;
          Cl_CustomProgramMenu vrlCustomProgramMenu = null;
          if (control != null)
            control.InvokeOnUiThreadIfRequired(() => { vrlCustomProgramMenu = new Cl_CustomProgramMenu(c); });
          else
            vrlCustomProgramMenu = new Cl_CustomProgramMenu(c);
          return vrlCustomProgramMenu;
        }).ToList();

        // I_Modules receives every created menu before the per-user filter below replaces
        // ProgramMenus.
        this.vrcModules.SetProgramsMenus(this.ProgramMenus);
        IncrementProgress();
       
        var programMenusManager = new Cl_MenuSupervisor(ProgramMenus);
        this.ProgramMenus = programMenusManager.GetUserProgramMenu(Cl_ProgramProperties.User.Id).ToList();
     
        IncrementProgress();
        mainMenuBuilder.CreateMainMenu(this.ProgramMenus);
      }
      AfterModuleExecuted();
    }
    protected virtual IEnumerable<Cl_FoundModule<I_MenuBuilder>> GetMenuBuilders()
    {
      // A null builder gives an empty sequence. Otherwise the builder is paired with the path of
      // the loaded main program, and Single throws unless exactly one is loaded.
      var builder = vrcModules.GetProgramInformation().GetMenuBuilder();
      if (builder != null)
        return new List<Cl_FoundModule<I_MenuBuilder>>
       {
            new Cl_FoundModule<I_MenuBuilder>(this.vrcMainProgramGetterModule.LoadedMainPrograms.Single().Path, builder)
       };
      return Enumerable.Empty<Cl_FoundModule<I_MenuBuilder>>();
    }
    protected virtual IEnumerable<I_ProgramMenu> CreateMenus(IEnumerable<Cl_FoundModule<I_MenuBuilder>> vrpMenuBuilders)
    {
      return vrpMenuBuilders.Select(m => m.Module.CreateMenu()).ToList();
    }
    /// <summary>
    /// Filtering happens in two passes. The first uses the license module's list of unlicensed
    /// paths; the second uses the system-type licenses of the loaded program at the same path.
    /// </summary>
    protected virtual IEnumerable<Cl_FoundModule<I_MenuBuilder>> FilterPrograms(IEnumerable<Cl_FoundModule<I_MenuBuilder>> vrpMenuBuilders)
    {
      var list = RemoveNotLicensedMenuBuilders(vrpMenuBuilders).ToList();
      return FilterProgramsWithoutLicense(list);
    }

    private IEnumerable<Cl_FoundModule<I_MenuBuilder>> FilterProgramsWithoutLicense(IEnumerable<Cl_FoundModule<I_MenuBuilder>> vrpMenuBuilders)
    {
      // The loop walks the original list while removing from a copy, so the collection being
      // enumerated never changes. A builder whose path matches no loaded program is kept.
      var list = vrpMenuBuilders as IList<Cl_FoundModule<I_MenuBuilder>> ?? vrpMenuBuilders.ToList();
      var newList = new List<Cl_FoundModule<I_MenuBuilder>>(list);
      foreach (var vrlMenuBuilder in list)
      {
        var module = this.vrcMainProgramGetterModule.LoadedMainPrograms.SingleOrDefault(p => p.Path == vrlMenuBuilder.Path);
        if (module != null)
        {
          if (!module.Module.GetLicenses().Any(l => l.System == Cl_ProgramProperties.SystemType))
            newList.Remove(vrlMenuBuilder);
        }
      }
      return newList;
    }

    private IEnumerable<Cl_FoundModule<I_MenuBuilder>> RemoveNotLicensedMenuBuilders(IEnumerable<Cl_FoundModule<I_MenuBuilder>> vrpMenuBuilders)
    {
      if (vrcLicenseModule != null)
      {
        // This Where is deferred and re-reads NotLicensedPrograms for each builder; FilterPrograms
        // materializes it with ToList.
        return vrpMenuBuilders.Where(m => !vrcLicenseModule.NotLicensedPrograms.Select(mp => mp.Path).Contains(m.Path));
      }
      return vrpMenuBuilders;
    }

    /// <summary>
    /// Counts one progress step for each LoadingPath event this handler receives.
    /// </summary>
    public void ModulesFinder_OnLoadingPath(object sender, LoadingPathEventArgs e)
    {
      IncrementProgress();
    }

    public override int ProgressCount
    {
      get { return 3; }
    }
    public override string ModuleDisplayText
    {
      get { return "Tworzenie menu użytkownika"; }
    }
    public IEnumerable<I_ProgramMenu> ProgramMenus
    {
      get;
      private set;
    }
  }
}
