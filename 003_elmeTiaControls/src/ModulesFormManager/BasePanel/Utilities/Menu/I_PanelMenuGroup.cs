/*
 * Named menu group that holds its menu items.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu
{
    using System.Collections.Generic;

    public interface I_PanelMenuGroup
    {
        string GroupName { get; }

        IEnumerable<I_PanelMenuItem> MenuItems { get; }
    }
}
