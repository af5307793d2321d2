/*
 * Asks each component in the built program menus that can supply an operation menu to create it.
 * It reads ProgramMenus from the menu builder module, so it must run after that module. A null
 * there, which occurs when no user was initialized, is treated as having no menus.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Utilities;


namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
  public class Cl_OperationMenuBuilderModule : Cl_BaseModule
  {
    private readonly Cl_MenuBuilderModule vrcMenuBuilderModule;

    public Cl_OperationMenuBuilderModule(I_Progress vrpProgress,Cl_MenuBuilderModule vrpMenuBuilderModule) : base(vrpProgress)
    {
      vrcMenuBuilderModule = vrpMenuBuilderModule;
    }
    public override void Execute()
    {
      var programMenus = vrcMenuBuilderModule.ProgramMenus??Enumerable.Empty<I_ProgramMenu>();
      programMenus = programMenus.ToList();
      // Distinct uses default equality, so a component reached through several menu items builds
      // its operation menu only once.
      var items = programMenus.SelectMany(p => p.ProgramMenu).SelectMany(p => p.MenuItems).Select(p => p.Component).OfType<I_OperationMenuGetter>().Distinct();
      foreach (var vrlOperationMenuGetter in items)
      {
        IEnumerable<I_PanelMenuGroup> programOperationMenuGroups = vrlOperationMenuGetter.GetOperationMenu();
        vrlOperationMenuGetter.CreateMenu(programOperationMenuGroups);
      }
      IncrementProgress();
      AfterModuleExecuted();
    }

    public override string ModuleDisplayText
    {
      get { return "Tworzenie menu operacji"; }
    }
  }
}
