/*
 * User control that shows the operation menu as a DevExpress nav bar. At design time it holds a
 * placeholder group "Menu" with three items, which PlaceNavBarControl replaces with a built menu.
 * Colors stored by SetControlsColor are applied again after every placement, so a newly placed nav
 * bar gets its icons recolored with the primary color. Until colors are set, recoloring does
 * nothing. ControlColor records the primary color last applied.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ColorChangers;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu
{
    public class UC_OperationMenu : UserControl, elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter.I_ColorizableControl,
                                                                                              I_NavBarControlPlaceable
    {
        /// <summary>
        /// This stays null until SetControlsColor is called. While it is null, PlaceNavBarControl
        /// adds the nav bar without recoloring.
        /// </summary>
        private Cl_ControlColors vrcControlColors;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup Technologie;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;

        public UC_OperationMenu()
        {
            this.InitializeComponent();
        }

        public void SetControlsColor(Cl_ControlColors vrpControlColors)
        {
            this.vrcControlColors = vrpControlColors;
            this.ColorizeIcons(this.vrcControlColors);
        }

        private void ColorizeIcons(Cl_ControlColors vrpControlColors)
        {
            if (vrpControlColors != null)
            {
                I_IconColorChanger vrlIconColorChanger = Cl_ApplicationMainFactory.GetModulesFactory().GetIconColorChanger();

                // Only nav bars that are direct children are scanned, but all items of each one
                // are recolored.
                foreach (var vrlNavBarControl in this.Controls.OfType<DevExpress.XtraNavBar.NavBarControl>())
                {
                    foreach (DevExpress.XtraNavBar.NavBarItem vrlNavItem in vrlNavBarControl.Items)
                    {
                        // Each SmallImage is replaced by the image the factory's icon color
                        // changer returns for the primary color.
                        vrlNavItem.SmallImage = vrlIconColorChanger.ChangeIconColor(vrpControlColors.PrimaryColor, vrlNavItem.SmallImage);
                    }
                }

                this.ControlColor = vrpControlColors.PrimaryColor;
            }
        }

        public void PlaceNavBarControl(DevExpress.XtraNavBar.NavBarControl vrpNavBarControl)
        {
            // Whatever the control held before, including the placeholder nav bar, is removed
            // before the new one is added.
            this.Controls.Clear();
            this.Controls.Add(vrpNavBarControl);

            // Recoloring runs after the add, because ColorizeIcons finds nav bars by scanning this
            // control's Controls.
            this.ColorizeIcons(this.vrcControlColors);
        }

        public Color ControlColor { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.Technologie = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.Technologie;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.Technologie});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 151;
            this.navBarControl1.Size = new System.Drawing.Size(151, 249);
            this.navBarControl1.TabIndex = 2;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // Technologie
            // 
            this.Technologie.Caption = "Menu";
            this.Technologie.Expanded = true;
            this.Technologie.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3)});
            this.Technologie.Name = "Technologie";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Appearance.Options.UseTextOptions = true;
            this.navBarItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarItem1.Caption = "Opcja 1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Opcja 2";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "Opcja 3";
            this.navBarItem3.Name = "navBarItem3";
            // 
            // UC_OperationMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl1);
            this.Name = "UC_OperationMenu";
            this.Size = new System.Drawing.Size(151, 249);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
