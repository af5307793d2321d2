using elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.View
{
    public partial class UC_BasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected UC_OperationMenu vruOperationMenu;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vruOperationMenu = new UC_OperationMenu();
            this.SuspendLayout();
            // 
            // vruOperationMenu
            // 
            this.vruOperationMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.vruOperationMenu.Location = new System.Drawing.Point(0, 0);
            this.vruOperationMenu.Name = "vruOperationMenu";
            this.vruOperationMenu.Size = new System.Drawing.Size(146, 730);
            this.vruOperationMenu.TabIndex = 0;
            // 
            // UC_BasePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vruOperationMenu);
            this.Name = "UC_BasePanel";
            this.Size = new System.Drawing.Size(950, 730);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
