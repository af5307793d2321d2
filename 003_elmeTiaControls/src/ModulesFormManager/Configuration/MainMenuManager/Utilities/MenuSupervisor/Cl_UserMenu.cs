using System.Collections.Generic;

using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    /// <summary>
    /// Pairs a user id, null for the shared menu, with that user's flattened tree-list rows; both
    /// are set only through the constructor.
    /// </summary>
    public class Cl_UserMenu
    {
        public Cl_UserMenu(int? vrpUserId, IEnumerable<Cl_ProgramMenuTreeList> vrpProgramMenuTreeList)
        {
            UserId = vrpUserId;
            ProgramMenuTreeList = vrpProgramMenuTreeList;
        }

        public int? UserId { get; private set; }
        public IEnumerable<Cl_ProgramMenuTreeList> ProgramMenuTreeList { get; private set; }
    }
}
