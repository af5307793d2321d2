namespace elmeTia.Controls.ModulesFormManager.Splash.View
{
    partial class Frm_ModulesSplash
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.FadeTransition fadeTransition1 = new DevExpress.Utils.Animation.FadeTransition();
            DevExpress.Utils.Animation.Transition transition2 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.FadeTransition fadeTransition2 = new DevExpress.Utils.Animation.FadeTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ModulesSplash));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlUserControlPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblVatText = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.lblLicenseText = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblProgramName = new System.Windows.Forms.Label();
            this.frintProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.addUserControlTransitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.removeUserControlTransitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.picLoader = new DevExpress.XtraEditors.PictureEdit();
            this.lblProgramVersion = new System.Windows.Forms.Label();
            this.frimgProgramIcon = new DevExpress.XtraEditors.PictureEdit();
            this.lblProgramGroup = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUserControlPanel)).BeginInit();
            this.pnlUserControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frimgProgramIcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlUserControlPanel);
            this.panel1.Location = new System.Drawing.Point(140, 142);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 192);
            this.panel1.TabIndex = 6;
            // 
            // pnlUserControlPanel
            // 
            this.pnlUserControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUserControlPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserControlPanel.Appearance.Options.UseBackColor = true;
            this.pnlUserControlPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUserControlPanel.Controls.Add(this.lblLicense);
            this.pnlUserControlPanel.Controls.Add(this.lblVatText);
            this.pnlUserControlPanel.Controls.Add(this.lblVat);
            this.pnlUserControlPanel.Controls.Add(this.lblLicenseText);
            this.pnlUserControlPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlUserControlPanel.Name = "pnlUserControlPanel";
            this.pnlUserControlPanel.Size = new System.Drawing.Size(410, 192);
            this.pnlUserControlPanel.TabIndex = 5;
            // 
            // lblLicense
            // 
            this.lblLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Enabled = false;
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblLicense.Location = new System.Drawing.Point(0, 3);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(89, 21);
            this.lblLicense.TabIndex = 5;
            this.lblLicense.Text = "Licencja dla:";
            this.lblLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicense.UseCompatibleTextRendering = true;
            this.lblLicense.Visible = false;
            // 
            // lblVatText
            // 
            this.lblVatText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVatText.BackColor = System.Drawing.Color.Transparent;
            this.lblVatText.Enabled = false;
            this.lblVatText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVatText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblVatText.Location = new System.Drawing.Point(93, 44);
            this.lblVatText.Name = "lblVatText";
            this.lblVatText.Size = new System.Drawing.Size(125, 24);
            this.lblVatText.TabIndex = 4;
            this.lblVatText.Text = "123-456-78-90";
            this.lblVatText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVatText.UseCompatibleTextRendering = true;
            this.lblVatText.Visible = false;
            // 
            // lblVat
            // 
            this.lblVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVat.AutoSize = true;
            this.lblVat.BackColor = System.Drawing.Color.Transparent;
            this.lblVat.Enabled = false;
            this.lblVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblVat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblVat.Location = new System.Drawing.Point(54, 44);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(34, 21);
            this.lblVat.TabIndex = 3;
            this.lblVat.Text = "NIP:";
            this.lblVat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVat.UseCompatibleTextRendering = true;
            this.lblVat.Visible = false;
            // 
            // lblLicenseText
            // 
            this.lblLicenseText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLicenseText.BackColor = System.Drawing.Color.Transparent;
            this.lblLicenseText.Enabled = false;
            this.lblLicenseText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLicenseText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblLicenseText.Location = new System.Drawing.Point(93, 5);
            this.lblLicenseText.Name = "lblLicenseText";
            this.lblLicenseText.Size = new System.Drawing.Size(314, 38);
            this.lblLicenseText.TabIndex = 2;
            this.lblLicenseText.Text = "Przykładowa Firma sp. z o.o.\r\nul. Przykładowa 1, 00-001 Miasto";
            this.lblLicenseText.UseCompatibleTextRendering = true;
            this.lblLicenseText.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Enabled = false;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblVersion.Location = new System.Drawing.Point(215, 80);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(50, 14);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Wersja:";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVersion.UseCompatibleTextRendering = true;
            // 
            // lblProgramName
            // 
            this.lblProgramName.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramName.Enabled = false;
            this.lblProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblProgramName.Location = new System.Drawing.Point(212, 49);
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.Size = new System.Drawing.Size(338, 28);
            this.lblProgramName.TabIndex = 1;
            this.lblProgramName.Text = "Nazwa programu";
            this.lblProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProgramName.UseCompatibleTextRendering = true;
            // 
            // frintProgressBar
            // 
            this.frintProgressBar.Location = new System.Drawing.Point(110, 353);
            this.frintProgressBar.Name = "frintProgressBar";
            this.frintProgressBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.frintProgressBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintProgressBar.Properties.Maximum = 200;
            this.frintProgressBar.Properties.PercentView = false;
            this.frintProgressBar.Properties.ProgressPadding = new System.Windows.Forms.Padding(-1);
            this.frintProgressBar.Properties.ShowTitle = true;
            this.frintProgressBar.ShowProgressInTaskBar = true;
            this.frintProgressBar.Size = new System.Drawing.Size(470, 11);
            this.frintProgressBar.TabIndex = 4;
            this.frintProgressBar.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.frintProgressBar_CustomDisplayText);
            // 
            // addUserControlTransitionManager
            // 
            this.addUserControlTransitionManager.FrameCount = 700;
            this.addUserControlTransitionManager.FrameInterval = 5000;
            transition1.Control = this.panel1;
            transition1.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.False;
            transition1.TransitionType = fadeTransition1;
            this.addUserControlTransitionManager.Transitions.Add(transition1);
            // 
            // removeUserControlTransitionManager
            // 
            this.removeUserControlTransitionManager.FrameCount = 700;
            this.removeUserControlTransitionManager.FrameInterval = 5000;
            transition2.Control = this.panel1;
            transition2.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.False;
            transition2.TransitionType = fadeTransition2;
            this.removeUserControlTransitionManager.Transitions.Add(transition2);
            // 
            // picLoader
            // 
            this.picLoader.EditValue = resources.GetObject("picLoader.EditValue");
            this.picLoader.Location = new System.Drawing.Point(550, 1);
            this.picLoader.Name = "picLoader";
            this.picLoader.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLoader.Properties.Appearance.Options.UseBackColor = true;
            this.picLoader.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLoader.Properties.ShowMenu = false;
            this.picLoader.Size = new System.Drawing.Size(30, 30);
            this.picLoader.TabIndex = 7;
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgramVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramVersion.Enabled = false;
            this.lblProgramVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblProgramVersion.Location = new System.Drawing.Point(260, 80);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(100, 14);
            this.lblProgramVersion.TabIndex = 8;
            this.lblProgramVersion.Text = "1.0.0";
            this.lblProgramVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProgramVersion.UseCompatibleTextRendering = true;
            // 
            // frimgProgramIcon
            // 
            this.frimgProgramIcon.Location = new System.Drawing.Point(140, 26);
            this.frimgProgramIcon.Name = "frimgProgramIcon";
            this.frimgProgramIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frimgProgramIcon.Properties.Appearance.Options.UseBackColor = true;
            this.frimgProgramIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frimgProgramIcon.Properties.ShowMenu = false;
            this.frimgProgramIcon.Size = new System.Drawing.Size(66, 66);
            this.frimgProgramIcon.TabIndex = 9;
            // 
            // lblProgramGroup
            // 
            this.lblProgramGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgramGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramGroup.Enabled = false;
            this.lblProgramGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgramGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lblProgramGroup.Location = new System.Drawing.Point(215, 32);
            this.lblProgramGroup.Name = "lblProgramGroup";
            this.lblProgramGroup.Size = new System.Drawing.Size(150, 14);
            this.lblProgramGroup.TabIndex = 10;
            this.lblProgramGroup.Text = "inDodatki NAV";
            this.lblProgramGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProgramGroup.UseCompatibleTextRendering = true;
            // 
            // Frm_ModulesSplash
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.None;
            this.BackgroundImageStore = global::elmeTia.Controls.Properties.Resources.inD_splash_110x364px;
            this.ClientSize = new System.Drawing.Size(580, 364);
            this.Controls.Add(this.lblProgramGroup);
            this.Controls.Add(this.frimgProgramIcon);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.lblProgramVersion);
            this.Controls.Add(this.picLoader);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.frintProgressBar);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ModulesSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ModulesSplash_FormClosing);
            this.Shown += new System.EventHandler(this.Frm_ModulesSplash_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_ModulesSplash_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Frm_ModulesSplash_Paint);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUserControlPanel)).EndInit();
            this.pnlUserControlPanel.ResumeLayout(false);
            this.pnlUserControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frimgProgramIcon.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblVat;
        private System.Windows.Forms.Label lblLicenseText;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblProgramName;
        private DevExpress.XtraEditors.ProgressBarControl frintProgressBar;
        private DevExpress.Utils.Animation.TransitionManager addUserControlTransitionManager;
        private DevExpress.XtraEditors.PanelControl pnlUserControlPanel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.Utils.Animation.TransitionManager removeUserControlTransitionManager;
        private DevExpress.XtraEditors.PictureEdit picLoader;
        private System.Windows.Forms.Label lblProgramVersion;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label lblVatText;
        private DevExpress.XtraEditors.PictureEdit frimgProgramIcon;
        private System.Windows.Forms.Label lblProgramGroup;
    }
}
