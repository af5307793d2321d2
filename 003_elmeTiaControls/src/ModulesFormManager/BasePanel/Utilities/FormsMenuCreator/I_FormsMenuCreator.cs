/*
 * Builds form menus from panel menu groups, given an I_OperationMenuGetter.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.FormsMenuCreator
{
    using System.Collections.Generic;
    using Menu;

    public interface I_FormsMenuCreator
    {
        void CreateFormsMenu(IEnumerable<I_PanelMenuGroup> vrpMenuToCreate, I_OperationMenuGetter vrpOperationMenuGetter);
    }
}
