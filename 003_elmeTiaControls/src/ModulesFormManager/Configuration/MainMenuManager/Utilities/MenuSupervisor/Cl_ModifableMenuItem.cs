/*
 * Exposes a wrapped I_MenuItem's Control through Component; the constructor's parameter type
 * ensures the cast in Component succeeds.
 */
using System.Windows.Forms;
using elmeTia.API.MainMenu;

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor
{
    public class Cl_ModifableMenuItem : Cl_ModifiableMenuObject, I_MenuItem
    {
        public Cl_ModifableMenuItem(I_MenuItem vrpOryginalObject) : base(vrpOryginalObject) { }

        public Control Component => (OriginalObject as I_MenuItem).Component;
    }
}
