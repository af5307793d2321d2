/*
 * Menu manager view with a settable tree of Cl_ProgramMenuTreeList entries and the selected entry.
 */
namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface
{
    using System.Collections.Generic;
    using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;

    public interface I_ModuleMenuManager
    {
        Cl_ProgramMenuTreeList SelectedObject { get; }

        IEnumerable<Cl_ProgramMenuTreeList> DataSource { get; set; }
    }
}
