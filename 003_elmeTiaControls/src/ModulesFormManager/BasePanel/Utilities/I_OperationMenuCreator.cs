/*
 * Supplies the operation menu as a sequence of panel menu groups.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities
{
    using System.Collections.Generic;
    using Menu;

    public interface I_OperationMenuCreator
    {
        IEnumerable<I_PanelMenuGroup> GetOperationMenu();
    }
}
