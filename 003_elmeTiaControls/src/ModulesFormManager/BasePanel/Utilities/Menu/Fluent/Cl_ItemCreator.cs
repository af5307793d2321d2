/*
 * Fluent builder for one menu item, holding its caption, click action and icon. The setters return
 * the same instance for chaining. The item joins its group only through EndCreateItem, which
 * returns the group so building can continue.
 */
using System;
using System.Drawing;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
    using Image = System.Drawing.Image;

    public class Cl_ItemCreator : I_ItemCreator, I_PanelMenuItem
    {
        private readonly Cl_GroupCreator vrcGroupCreator;

        internal Cl_ItemCreator(Cl_GroupCreator vrpGroupCreator, string vrpItemName)
        {
            this.vrcGroupCreator = vrpGroupCreator;
            this.ItemName = vrpItemName;
        }

        public I_ItemCreator SetClickAction(Action vrpAction)
        {
            this.ClickAction = vrpAction;
            return this;
        }

        public I_ItemCreator SetIcon(Image vrpIcon)
        {
            this.Image = vrpIcon;
            return this;
        }

        public I_GroupCreator EndCreateItem()
        {
            // Each call appends this item again, so calling it twice adds the same item twice.
            this.vrcGroupCreator.Items.Add(this);

            return this.vrcGroupCreator;
        }

        public string ItemName { get; private set; }

        public Action ClickAction { get; private set; }

        public Image Image { get; private set; }
    }
}
