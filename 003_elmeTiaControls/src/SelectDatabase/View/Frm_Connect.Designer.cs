namespace elmeTia.Controls.SelectDatabase.View
{
    internal partial class Frm_Connect : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl frmConnectPanel;
        private UC_Connect vruConnect;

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
            elmeTia.Utilities.Initializer.Cl_Initializer vrlInitializer = new elmeTia.Utilities.Initializer.Cl_Initializer();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.frmConnectPanel = new DevExpress.XtraEditors.PanelControl();
            this.vruConnect = new UC_Connect();
            ((System.ComponentModel.ISupportInitialize)(this.frmConnectPanel)).BeginInit();
            this.frmConnectPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(119, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Zamknij";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmConnectPanel
            // 
            this.frmConnectPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmConnectPanel.Controls.Add(this.vruConnect);
            this.frmConnectPanel.Location = new System.Drawing.Point(4, 4);
            this.frmConnectPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.frmConnectPanel.Name = "frmConnectPanel";
            this.frmConnectPanel.Size = new System.Drawing.Size(193, 146);
            this.frmConnectPanel.TabIndex = 6;
            // 
            // vruConnect
            // 
            this.vruConnect.CommonProperties = null;
            this.vruConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruConnect.Initializer = vrlInitializer;
            this.vruConnect.LicenseTypes = null;
            this.vruConnect.Location = new System.Drawing.Point(0, 0);
            this.vruConnect.Name = "vruConnect";
            this.vruConnect.Restart = false;
            this.vruConnect.ScriptsFolder = "";
            this.vruConnect.SelectedLicense = null;
            this.vruConnect.Size = new System.Drawing.Size(193, 146);
            this.vruConnect.SqlFileExecutionCustomEvent = null;
            this.vruConnect.TabIndex = 0;
            // 
            // Frm_Connect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(201, 190);
            this.Controls.Add(this.frmConnectPanel);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Connect";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Connect_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.frmConnectPanel)).EndInit();
            this.frmConnectPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
