/*
 * Fluent item step: SetClickAction and SetIcon chain on the item builder, and EndCreateItem
 * returns to a group builder.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
    using System;
    using System.Drawing;

    public interface I_ItemCreator
    {
        I_GroupCreator EndCreateItem();

        I_ItemCreator SetClickAction(Action vrpAction);

        I_ItemCreator SetIcon(Image vrpIcon);

        string ItemName { get; }

        Action ClickAction { get; }
    }
}
