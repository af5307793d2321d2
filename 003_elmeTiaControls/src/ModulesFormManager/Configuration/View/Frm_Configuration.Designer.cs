namespace elmeTia.Controls.ModulesFormManager.Configuration.View
{
    partial class Frm_Configuration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMenuCreator = new DevExpress.XtraTab.XtraTabPage();
            this.vruModuleUserMenuManager = new elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View.UC_ModuleUserMenuManager();
            this.tabStartupShortcuts = new DevExpress.XtraTab.XtraTabPage();
            this.vruShorctuctCreator = new elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.View.UC_ShortcutCreator();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMenuCreator.SuspendLayout();
            this.tabStartupShortcuts.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(732, 596);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(813, 596);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 4);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabMenuCreator;
            this.xtraTabControl1.Size = new System.Drawing.Size(887, 582);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMenuCreator,
            this.tabStartupShortcuts});
            // 
            // tabMenuCreator
            // 
            this.tabMenuCreator.Controls.Add(this.vruModuleUserMenuManager);
            this.tabMenuCreator.Name = "tabMenuCreator";
            this.tabMenuCreator.Size = new System.Drawing.Size(885, 553);
            this.tabMenuCreator.Text = "Kreator menu";
            // 
            // vruModuleUserMenuManager
            // 
            this.vruModuleUserMenuManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruModuleUserMenuManager.Location = new System.Drawing.Point(0, 0);
            this.vruModuleUserMenuManager.Name = "vruModuleUserMenuManager";
            this.vruModuleUserMenuManager.Size = new System.Drawing.Size(885, 553);
            this.vruModuleUserMenuManager.TabIndex = 0;
            // 
            // tabStartupShortcuts
            // 
            this.tabStartupShortcuts.Controls.Add(this.vruShorctuctCreator);
            this.tabStartupShortcuts.Name = "tabStartupShortcuts";
            this.tabStartupShortcuts.Size = new System.Drawing.Size(885, 553);
            this.tabStartupShortcuts.Text = "Skróty startowe";
            // 
            // vruShorctuctCreator
            // 
            this.vruShorctuctCreator.Dock = System.Windows.Forms.DockStyle.Top;
            this.vruShorctuctCreator.Location = new System.Drawing.Point(0, 0);
            this.vruShorctuctCreator.Margin = new System.Windows.Forms.Padding(0);
            this.vruShorctuctCreator.Name = "vruShorctuctCreator";
            this.vruShorctuctCreator.Padding = new System.Windows.Forms.Padding(4);
            this.vruShorctuctCreator.Size = new System.Drawing.Size(885, 78);
            this.vruShorctuctCreator.TabIndex = 0;
            // 
            // Frm_Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 626);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(735, 435);
            this.Name = "Frm_Configuration";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Konfiguracja";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabMenuCreator.ResumeLayout(false);
            this.tabStartupShortcuts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabMenuCreator;
        private DevExpress.XtraTab.XtraTabPage tabStartupShortcuts;
        private elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View.UC_ModuleUserMenuManager vruModuleUserMenuManager;
        private elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.View.UC_ShortcutCreator vruShorctuctCreator;
    }
}
