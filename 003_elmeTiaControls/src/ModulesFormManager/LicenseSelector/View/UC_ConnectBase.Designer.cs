namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.View
{
    partial class UC_ConnectBase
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnChangeDatabase = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnChangeDatabase);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(325, 70);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Baza danych";
            // 
            // btnChangeDatabase
            // 
            this.btnChangeDatabase.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnChangeDatabase.Appearance.Options.UseTextOptions = true;
            this.btnChangeDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnChangeDatabase.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnChangeDatabase.Image = global::elmeTia.Controls.Properties.Resources.batch_process_24;
            this.btnChangeDatabase.ImageIndex = 0;
            this.btnChangeDatabase.Location = new System.Drawing.Point(87, 30);
            this.btnChangeDatabase.Name = "btnChangeDatabase";
            this.btnChangeDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnChangeDatabase.Size = new System.Drawing.Size(150, 30);
            this.btnChangeDatabase.TabIndex = 1;
            this.btnChangeDatabase.Text = "Wybierz bazę danych";
            this.btnChangeDatabase.Click += new System.EventHandler(this.btnChangeDatabase_Click);
            // 
            // UC_ConnectBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UC_ConnectBase";
            this.Size = new System.Drawing.Size(333, 78);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion

        protected DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.SimpleButton btnChangeDatabase;
    }
}
