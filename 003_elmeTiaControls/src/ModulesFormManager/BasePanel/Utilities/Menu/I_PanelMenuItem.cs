/*
 * Menu item with a name, a click Action and an image.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu
{
    using System;
    using System.Drawing;

    public interface I_PanelMenuItem
    {
        string ItemName { get; }

        Action ClickAction { get; }

        Image Image { get; }
    }
}
