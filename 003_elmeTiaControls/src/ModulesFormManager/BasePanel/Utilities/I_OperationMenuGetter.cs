/*
 * Extends the menu creator with a call that builds the menu from groups and a getter for the
 * menu's WinForms control.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Menu;

    public interface I_OperationMenuGetter : I_OperationMenuCreator
    {
        void CreateMenu(IEnumerable<I_PanelMenuGroup> vrpMenuToCreate);

        Control GetOperationMenuControl();
    }
}
