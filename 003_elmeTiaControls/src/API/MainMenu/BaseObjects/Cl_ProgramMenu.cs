/*
 * Stores one program's menu: its name, its sequence of categories and the item opened first. The
 * constructor keeps the references as given, without copying or checking for null.
 */
using System.Collections.Generic;

namespace elmeTia.API.MainMenu.BaseObjects
{
    public class Cl_ProgramMenu : I_ProgramMenu
    {
        public Cl_ProgramMenu(string vrpProgramName, IEnumerable<I_MenuGroupContainer> vrpProgramMenu, I_MenuItem vrpDefaultMenuItem)
        {
            ProgramName = vrpProgramName;
            ProgramMenu = vrpProgramMenu;
            DefaultMenuItem = vrpDefaultMenuItem;
        }

        public string ProgramName { get; private set; }

        public IEnumerable<I_MenuGroupContainer> ProgramMenu { get; private set; }

        public I_MenuItem DefaultMenuItem { get; private set; }
    }
}
