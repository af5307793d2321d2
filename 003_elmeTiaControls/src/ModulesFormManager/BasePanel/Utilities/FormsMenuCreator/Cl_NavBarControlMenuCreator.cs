/*
 * Builds a DevExpress NavBarControl from menu groups and items and puts it into the control
 * returned by the operation-menu getter. Each group becomes an expanded NavBarGroup with
 * word-wrapped captions. Each item becomes a NavBarItem that is added to the control and linked
 * into its group, and it gets an icon if one was given. A dictionary maps every NavBarItem to the
 * item it came from, so a click can run that item's ClickAction. Placement goes through
 * InvokeOnUiThreadIfRequired and uses PlaceNavBarControl when the target control supports it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.FormsMenuCreator
{
    public class Cl_NavBarControlMenuCreator : I_FormsMenuCreator
    {
        /// <summary>
        /// The map outlives a single CreateFormsMenu call, so entries from earlier builds stay in
        /// it. Keys never repeat because each entry uses a newly created NavBarItem.
        /// </summary>
        private readonly Dictionary<NavBarItem, I_PanelMenuItem> vrlEventHelper = new Dictionary<NavBarItem, I_PanelMenuItem>();

        public void CreateFormsMenu(IEnumerable<I_PanelMenuGroup> vrpMenuToCreate, I_OperationMenuGetter vrpOperationMenuGetter)
        {
            var vrlOperationMenuControlClear = vrpOperationMenuGetter.GetOperationMenuControl();

            var vrlNavBarControl = new NavBarControl();
            // Every background paint goes through NavBarControlOnCustomDrawBackground, which fills
            // the area with one fixed color.
            vrlNavBarControl.CustomDrawBackground += this.NavBarControlOnCustomDrawBackground;

            foreach (var menu in vrpMenuToCreate)
            {
                var vrlNavBarGroup = new NavBarGroup();
                vrlNavBarGroup.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                vrlNavBarGroup.Caption = menu.GroupName;
                vrlNavBarGroup.Expanded = true;
                vrlNavBarGroup.Appearance.Options.UseTextOptions = true;

                vrlNavBarControl.Groups.Add(vrlNavBarGroup);

                foreach (var vrlItemCreator in menu.MenuItems)
                {
                    var vrlNavItem = new NavBarItem();
                    vrlNavItem.Caption = vrlItemCreator.ItemName;

                    if (vrlItemCreator.Image != null)
                    {
                        vrlNavItem.SmallImage = vrlItemCreator.Image;
                    }

                    vrlNavItem.LinkClicked += this.NavBarItem_LinkClicked;

                    // An item appears only after it is both in the control's Items and linked into
                    // its group through a NavBarItemLink.
                    vrlNavBarControl.Items.Add(vrlNavItem);

                    vrlNavBarGroup.ItemLinks.Add(new NavBarItemLink(vrlNavItem));

                    vrlNavItem.Appearance.Options.UseTextOptions = true;
                    vrlNavItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

                    // The item is registered here so that NavBarItem_LinkClicked can find its
                    // click action from the sender.
                    this.vrlEventHelper.Add(vrlNavItem, vrlItemCreator);

                }
            }

            vrlNavBarControl.Dock = DockStyle.Fill;

            this.PlaceInControl(vrlOperationMenuControlClear, vrlNavBarControl);
        }

        private void NavBarControlOnCustomDrawBackground(object vrpSender, CustomDrawObjectEventArgs e)
        {
            e.Appearance.BackColor = Color.FromArgb(255, 247, 255, 254);
            e.Appearance.BackColor2 = Color.FromArgb(255, 247, 255, 254);
            // A fixed 500 by 500 area from the origin is filled with the same color as both
            // appearance back colors.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 247, 255, 254)), 0, 0, 500, 500);
        }

        private void PlaceInControl(Control vrlOperationMenu, NavBarControl vrlNavBarControl)
        {
            vrlOperationMenu.InvokeOnUiThreadIfRequired(() =>
            {
                // A control that implements I_NavBarControlPlaceable, such as UC_OperationMenu,
                // does its own placing and recoloring. Any other control is simply cleared and
                // given the nav bar.
                if (vrlOperationMenu is I_NavBarControlPlaceable)
                {
                    ((I_NavBarControlPlaceable)vrlOperationMenu).PlaceNavBarControl(vrlNavBarControl);
                }
                else
                {
                    vrlOperationMenu.Controls.Clear();
                    vrlOperationMenu.Controls.Add(vrlNavBarControl);
                }
            });
        }

        private void NavBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var vrlNavBarItem = sender as NavBarItem;

            // Every item must have had SetClickAction called, because its ClickAction is invoked
            // directly.
            this.vrlEventHelper[vrlNavBarItem].ClickAction.Invoke();
        }
    }
}
