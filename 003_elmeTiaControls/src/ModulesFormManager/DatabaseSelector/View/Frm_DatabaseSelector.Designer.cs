namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.View
{
    partial class Frm_DatabaseSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vruDatabaseSelector = new UC_DatabaseSelector();
            this.SuspendLayout();
            // 
            // vruDatabaseSelector
            // 
            this.vruDatabaseSelector.ConnectionString = null;
            this.vruDatabaseSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruDatabaseSelector.Location = new System.Drawing.Point(10, 10);
            this.vruDatabaseSelector.Name = "vruDatabaseSelector";
            this.vruDatabaseSelector.Size = new System.Drawing.Size(410, 192);
            this.vruDatabaseSelector.TabIndex = 0;
            // 
            // Frm_DatabaseSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 212);
            this.Controls.Add(this.vruDatabaseSelector);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DatabaseSelector";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz bazę danych";
            this.ResumeLayout(false);

        }

        #endregion

        private UC_DatabaseSelector vruDatabaseSelector;
    }
}
