/*
 * A DevExpress user control base that recolors its child controls through the application's
 * modules factory. The factory is fetched once at construction. On load, unless colors were
 * already applied, it applies the shared colors from Cl_Utilities; SetControlsColor lets a caller
 * apply specific colors instead. Design mode skips all recoloring.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;
using elmeTia.Controls.Utilities;



namespace elmeTia.Controls.BaseForms.View
{
    public class UC_Base : XtraUserControl, I_ColorizableControl
    {
        protected Cl_ApplicationMainFactory vrcApplicationMainFactory;
        /// <summary>
        /// Set once colors have been applied, so OnLoad does not apply the shared colors over them.
        /// </summary>
        bool vrcIsControlsColorSetted;
        private IContainer components;

        public UC_Base()
        {
            InitializeComponent();
            // GetMainFactory is virtual and runs here, so an override runs before the derived
            // constructor's body.
            vrcApplicationMainFactory = GetMainFactory();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!vrcIsControlsColorSetted && !Cl_Utilities.IsInDesignMode())
            {
                ColorizeControls(Cl_Utilities.ControlColors);
                vrcIsControlsColorSetted = false;
            }
        }

        protected virtual Cl_ApplicationMainFactory GetMainFactory()
        {
            return Cl_ApplicationMainFactory.GetModulesFactory();
        }

        public virtual void SetControlsColor(Cl_ControlColors vrpControlColors)
        {
            // The flag is set before the design-mode check in ColorizeControls, so it stays set
            // even in the designer.
            vrcIsControlsColorSetted = true;
            ColorizeControls(vrpControlColors);
        }

        public virtual void ColorizeControls(Cl_ControlColors vrpControlColors)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                // A null argument falls back to colors built from the default primary color.
                vrpControlColors = vrpControlColors ?? new Cl_ControlColors(Cl_PrimaryColors.DefaultColor);
                vrcApplicationMainFactory.GetControlsColorChanger().ChangeControlsColors(vrpControlColors, GetChildControls(Controls.Cast<Control>()));
                vrcIsControlsColorSetted = true;
                // Records the primary color that was applied, for callers to read afterwards.
                ControlColor = vrpControlColors.PrimaryColor;
            }
        }

        protected IEnumerable<Control> GetChildControls(IEnumerable<Control> vrpControls)
        {
            return new Cl_ChildControlsGetter().GetChildControls(vrpControls);
        }

        /// <summary>
        /// Hidden from the property grid and never written into designer code, so it holds only
        /// runtime state.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color ControlColor { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
