/*
 * Per-user menu view with a program menu tree as its data source, a list of login users and a
 * settable selected user.
 */
namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface
{
    using System.Collections.Generic;
    using Utilities.MenuSupervisor.TreeListItems;
    using elmeTia.Utilities.User.Utilities;

    public interface I_ModuleUserMenuManager
    {
        IEnumerable<Cl_ProgramMenuTreeList> DataSource { get; set; }

        IEnumerable<I_LoginUser> Users { get; set; }

        I_LoginUser SelectedUser { get; set; }
    }
}
