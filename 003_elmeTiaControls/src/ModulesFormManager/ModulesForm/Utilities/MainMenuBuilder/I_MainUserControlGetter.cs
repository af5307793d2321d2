/*
 * Host surface that a menu builder drives: it places the menu control, swaps the main control
 * under a module title, and opens the about, administration and configuration screens.
 */
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder
{
    public interface I_MainUserControlGetter
    {
        void SetMainMenu(Control vrpMainMenu);

        void SetMainControl(string vrpModuleTitle, Control vrpControl);

        void ShowAboutProgram();

        void ShowAdministration();

        void ShowConfiguration();
    }
}
