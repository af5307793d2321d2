/*
 * Groups one menu record with its name entity and its view entries under a Guid string; it carries
 * data only, with no behaviour.
 */
using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    public class Cl_LoadedMenuContainer
    {
        public string Guid { get; set; }
        public ClE_Menu Menu { get; set; }
        public ClE_MenuName MenuName { get; set; }
        public IEnumerable<ClE_MenuView> MenuView { get; set; }
    }
}
