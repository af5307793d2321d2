namespace elmeTia.Controls.SelectDatabase.View
{
    public partial class Frm_SelectDatabase : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpDatabases;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.ListBoxControl lstFirm;
        private DevExpress.XtraEditors.GroupControl grpServer;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.CheckEdit frbitAuthorization;
        private System.Windows.Forms.TextBox frtxtServer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox frtxtUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox frtxtPassword;
        private System.Windows.Forms.BindingSource bsDatabases;
        private System.Data.SqlClient.SqlConnection frmConnection;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;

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
            this.grpDatabases = new DevExpress.XtraEditors.GroupControl();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.lstFirm = new DevExpress.XtraEditors.ListBoxControl();
            this.bsDatabases = new System.Windows.Forms.BindingSource(this.components);
            this.grpServer = new DevExpress.XtraEditors.GroupControl();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.frbitAuthorization = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtServer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.frtxtUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.frtxtPassword = new System.Windows.Forms.TextBox();
            this.frmConnection = new System.Data.SqlClient.SqlConnection();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpDatabases)).BeginInit();
            this.grpDatabases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpServer)).BeginInit();
            this.grpServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAuthorization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDatabases
            // 
            this.grpDatabases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDatabases.Controls.Add(this.btnApprove);
            this.grpDatabases.Controls.Add(this.lstFirm);
            this.grpDatabases.Enabled = false;
            this.grpDatabases.Location = new System.Drawing.Point(257, 4);
            this.grpDatabases.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.grpDatabases.Name = "grpDatabases";
            this.grpDatabases.Padding = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.grpDatabases.Size = new System.Drawing.Size(237, 195);
            this.grpDatabases.TabIndex = 3;
            this.grpDatabases.Text = "2. Wybierz firmę";
            this.grpDatabases.UseDisabledStatePainter = false;
            // 
            // btnApprove
            // 
            this.btnApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApprove.Location = new System.Drawing.Point(153, 163);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(75, 23);
            this.btnApprove.TabIndex = 2;
            this.btnApprove.Text = "Zatwierdź";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // lstFirm
            // 
            this.lstFirm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFirm.DataSource = this.bsDatabases;
            this.lstFirm.DisplayMember = "Name";
            this.lstFirm.Location = new System.Drawing.Point(2, 21);
            this.lstFirm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.lstFirm.Name = "lstFirm";
            this.lstFirm.Size = new System.Drawing.Size(229, 132);
            this.lstFirm.TabIndex = 0;
            this.lstFirm.ValueMember = "Name";
            // 
            // bsDatabases
            // 
            this.bsDatabases.DataSource = typeof(elmeTia.Controls.SelectDatabase.Entity.Cl_Database);
            // 
            // grpServer
            // 
            this.grpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpServer.Controls.Add(this.btnConnect);
            this.grpServer.Controls.Add(this.frbitAuthorization);
            this.grpServer.Controls.Add(this.frtxtServer);
            this.grpServer.Controls.Add(this.label6);
            this.grpServer.Controls.Add(this.label4);
            this.grpServer.Controls.Add(this.frtxtUser);
            this.grpServer.Controls.Add(this.label5);
            this.grpServer.Controls.Add(this.frtxtPassword);
            this.grpServer.Location = new System.Drawing.Point(4, 4);
            this.grpServer.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.grpServer.Name = "grpServer";
            this.grpServer.Padding = new System.Windows.Forms.Padding(4);
            this.grpServer.Size = new System.Drawing.Size(247, 195);
            this.grpServer.TabIndex = 2;
            this.grpServer.Text = "1. Połącz się z serwerem";
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Location = new System.Drawing.Point(163, 163);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 8;
            this.btnConnect.Text = "Połącz";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // frbitAuthorization
            // 
            this.frbitAuthorization.Location = new System.Drawing.Point(89, 77);
            this.frbitAuthorization.Name = "frbitAuthorization";
            this.frbitAuthorization.Properties.Caption = "Autoryzacja Windows";
            this.frbitAuthorization.Size = new System.Drawing.Size(130, 19);
            this.frbitAuthorization.TabIndex = 2;
            this.frbitAuthorization.CheckedChanged += new System.EventHandler(this.frbitAuthorization_CheckedChanged);
            // 
            // frtxtServer
            // 
            this.frtxtServer.Location = new System.Drawing.Point(91, 27);
            this.frtxtServer.Name = "frtxtServer";
            this.frtxtServer.Size = new System.Drawing.Size(147, 21);
            this.frtxtServer.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Serwer:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Hasło:";
            // 
            // frtxtUser
            // 
            this.frtxtUser.Location = new System.Drawing.Point(91, 102);
            this.frtxtUser.Name = "frtxtUser";
            this.frtxtUser.Size = new System.Drawing.Size(147, 21);
            this.frtxtUser.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Użytkownik:";
            // 
            // frtxtPassword
            // 
            this.frtxtPassword.Location = new System.Drawing.Point(91, 132);
            this.frtxtPassword.Name = "frtxtPassword";
            this.frtxtPassword.PasswordChar = '*';
            this.frtxtPassword.Size = new System.Drawing.Size(147, 21);
            this.frtxtPassword.TabIndex = 6;
            // 
            // frmConnection
            // 
            this.frmConnection.FireInfoMessageEventOnUserErrors = false;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // Frm_SelectDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 203);
            this.Controls.Add(this.grpDatabases);
            this.Controls.Add(this.grpServer);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(614, 242);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(514, 242);
            this.Name = "Frm_SelectDatabase";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybór firmy";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_SelectDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDatabases)).EndInit();
            this.grpDatabases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstFirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpServer)).EndInit();
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAuthorization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
