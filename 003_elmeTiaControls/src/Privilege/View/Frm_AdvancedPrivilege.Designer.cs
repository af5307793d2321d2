namespace elmeTia.Controls.Privilege.View
{
    partial class Frm_AdvancedPrivilege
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.vruRoleUserGrantor = new elmeTia.Controls.Privilege.View.UC_RoleUserGrantor();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.vruPrivilegeUserGrantor = new elmeTia.Controls.Privilege.View.UC_PrivilegeUserGrantor();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(548, 591);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(629, 591);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(711, 580);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.vruRoleUserGrantor);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(709, 555);
            this.xtraTabPage1.Text = "Role";
            // 
            // vruRoleUserGrantor
            // 
            this.vruRoleUserGrantor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruRoleUserGrantor.Location = new System.Drawing.Point(0, 0);
            this.vruRoleUserGrantor.Name = "vruRoleUserGrantor";
            this.vruRoleUserGrantor.Size = new System.Drawing.Size(709, 555);
            this.vruRoleUserGrantor.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.vruPrivilegeUserGrantor);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(709, 555);
            this.xtraTabPage2.Text = "Uprawnienia";
            // 
            // vruPrivilegeUserGrantor
            // 
            this.vruPrivilegeUserGrantor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruPrivilegeUserGrantor.Location = new System.Drawing.Point(0, 0);
            this.vruPrivilegeUserGrantor.Name = "vruPrivilegeUserGrantor";
            this.vruPrivilegeUserGrantor.Size = new System.Drawing.Size(709, 555);
            this.vruPrivilegeUserGrantor.TabIndex = 0;
            // 
            // Frm_AdvancedPrivilege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 622);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(532, 477);
            this.Name = "Frm_AdvancedPrivilege";
            this.Text = "Uprawnienia";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private UC_RoleUserGrantor vruRoleUserGrantor;
        private UC_PrivilegeUserGrantor vruPrivilegeUserGrantor;
    }
}
