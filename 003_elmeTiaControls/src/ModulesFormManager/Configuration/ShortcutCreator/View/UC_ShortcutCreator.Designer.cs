namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.View
{
    partial class UC_ShortcutCreator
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnCreateShortcut = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.btnCreateShortcut);
            this.groupControl3.Location = new System.Drawing.Point(4, 4);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(339, 60);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "Skrót startowy";
            // 
            // btnCreateShortcut
            // 
            this.btnCreateShortcut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCreateShortcut.ImageOptions.Image = global::elmeTia.Controls.Properties.Resources.link_24;
            this.btnCreateShortcut.Location = new System.Drawing.Point(95, 27);
            this.btnCreateShortcut.Name = "btnCreateShortcut";
            this.btnCreateShortcut.Size = new System.Drawing.Size(148, 28);
            this.btnCreateShortcut.TabIndex = 4;
            this.btnCreateShortcut.Text = "Utwórz skrót startowy";
            this.btnCreateShortcut.ToolTip = "Tworzy skrót startowy dla aktualnie zalogowanego użytkownika";
            this.btnCreateShortcut.Click += new System.EventHandler(this.btnCreateShortcut_Click);
            // 
            // UC_ShortcutCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Name = "UC_ShortcutCreator";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(347, 68);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnCreateShortcut;
    }
}
