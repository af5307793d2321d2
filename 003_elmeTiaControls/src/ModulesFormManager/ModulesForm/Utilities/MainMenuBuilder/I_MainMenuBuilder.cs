/*
 * Builds the main menu in one call from the program menus it is given.
 */
using elmeTia.API.MainMenu;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder
{
    public interface I_MainMenuBuilder
    {
        void CreateMainMenu(IEnumerable<I_ProgramMenu> vrpProgramsMenus);
    }
}
