/*
 * Settings panel with one check box for holiday skins, read from and written to a
 * Cl_InitializerParameters object. The stored value is loaded and remembered when the control's
 * handle is created. SaveParameter writes the check box back, saves it, and reacts only if the
 * value changed since loading. Turning the option off applies the default skin at once, while
 * turning it on shows a message that the holiday themes arrive after a restart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;

// ReSharper disable ConvertPropertyToExpressionBody

namespace elmeTia.Controls.Administration.View
{
    public class UC_HolidayThemes : UserControl
    {
        /// <summary>
        /// Created in OnHandleCreated, and while it is null, SaveParameter does nothing.
        /// </summary>
        private Cl_InitializerParameters vrcInitializerParameters;
        /// <summary>
        /// The value at load time, used to detect a change. It is not updated after saving, so a
        /// second save still compares against the value from the original load.
        /// </summary>
        private bool vrcRememberedValue;

        public UC_HolidayThemes()
        {
            InitializeComponent();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The handle can be created more than once, and each time the stored value is reloaded
            // and remembered again.
            vrcInitializerParameters = new Cl_InitializerParameters();
            frbitUseHolidaySkins.Checked = vrcInitializerParameters.UseHolidaySkinsParameter;
            vrcRememberedValue = vrcInitializerParameters.UseHolidaySkinsParameter;
        }

        public void SaveParameter()
        {
            if (vrcInitializerParameters != null)
            {
                vrcInitializerParameters.UseHolidaySkinsParameter = frbitUseHolidaySkins.Checked;
                vrcInitializerParameters.SaveParameters();

                if (vrcRememberedValue != frbitUseHolidaySkins.Checked)
                {
                    if (!frbitUseHolidaySkins.Checked)
                    {
                        var skinSetter = new Cl_DefaultSkinSetter();
                        skinSetter.SetDefaultSkin();
                    }
                    else
                    {
                        Cl_Message.Messages.Message(
                            "Świąteczne motywy będą dostępne po ponownym uruchomieniu programu.");
                    }
                }
            }
        }

        #region Designer

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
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
            this.grpHolidaySkins = new DevExpress.XtraEditors.GroupControl();
            this.frbitUseHolidaySkins = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHolidaySkins)).BeginInit();
            this.grpHolidaySkins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseHolidaySkins.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHolidaySkins
            // 
            this.grpHolidaySkins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHolidaySkins.Controls.Add(this.frbitUseHolidaySkins);
            this.grpHolidaySkins.Location = new System.Drawing.Point(4, 4);
            this.grpHolidaySkins.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.grpHolidaySkins.Name = "grpHolidaySkins";
            this.grpHolidaySkins.Size = new System.Drawing.Size(236, 59);
            this.grpHolidaySkins.TabIndex = 1;
            this.grpHolidaySkins.Text = "Motywy świąteczne";
            // 
            // frbitUseHolidaySkins
            // 
            this.frbitUseHolidaySkins.Location = new System.Drawing.Point(20, 30);
            this.frbitUseHolidaySkins.Name = "frbitUseHolidaySkins";
            this.frbitUseHolidaySkins.Properties.Caption = "Wykorzystuj świąteczne motywy";
            this.frbitUseHolidaySkins.Size = new System.Drawing.Size(193, 19);
            this.frbitUseHolidaySkins.TabIndex = 0;
            // 
            // UC_HolidayThemes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpHolidaySkins);
            this.Name = "UC_HolidayThemes";
            this.Size = new System.Drawing.Size(244, 67);
            ((System.ComponentModel.ISupportInitialize)(this.grpHolidaySkins)).EndInit();
            this.grpHolidaySkins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseHolidaySkins.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private DevExpress.XtraEditors.GroupControl grpHolidaySkins;
        private DevExpress.XtraEditors.CheckEdit frbitUseHolidaySkins;

        #endregion Designer
    }
}
