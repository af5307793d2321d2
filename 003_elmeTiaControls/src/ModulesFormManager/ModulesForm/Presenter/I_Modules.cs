/*
 * View side of the modules window: it sets the title, the logged user, the database and the
 * program menus, returns the current main program, and receives the found main-program modules.
 */
using System.Collections.Generic;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter
{
    public interface I_Modules
    {
        void SetWindowTitle(string vrpText);

        void SetLoggedUser(string vrpFullName);

        void SetDatabase(string vrpDatabase);

        void SetProgramsMenus(IEnumerable<I_ProgramMenu> vrpProgramsMenus);

        I_MainProgram GetProgramInformation();

        void SetLoadedPrograms(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms);
    }
}
