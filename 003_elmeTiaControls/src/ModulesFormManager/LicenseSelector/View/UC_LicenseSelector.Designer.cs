namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.View
{
    partial class UC_LicenseSelector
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLoadLicense = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.btnChangeDatabase = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnLoadLicense
            // 
            this.btnLoadLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnLoadLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnLoadLicense.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnLoadLicense.GroupText = "wczytaj plik licencji";
            this.btnLoadLicense.Icon = global::elmeTia.Controls.Properties.Resources.icon_zaladuj_licencje;
            this.btnLoadLicense.Location = new System.Drawing.Point(75, 54);
            this.btnLoadLicense.Name = "btnLoadLicense";
            this.btnLoadLicense.Size = new System.Drawing.Size(262, 33);
            this.btnLoadLicense.TabIndex = 1;
            this.btnLoadLicense.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnLoadLicense_TileClick);
            // 
            // btnChangeDatabase
            // 
            this.btnChangeDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnChangeDatabase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(128)))), ((int)(((byte)(136)))));
            this.btnChangeDatabase.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnChangeDatabase.GroupText = "zmień bazę danych";
            this.btnChangeDatabase.Icon = global::elmeTia.Controls.Properties.Resources.icon_zmien_baze;
            this.btnChangeDatabase.Location = new System.Drawing.Point(75, 101);
            this.btnChangeDatabase.Name = "btnChangeDatabase";
            this.btnChangeDatabase.Size = new System.Drawing.Size(262, 33);
            this.btnChangeDatabase.TabIndex = 2;
            this.btnChangeDatabase.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnChangeDatabase_TileClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(18, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(372, 43);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nie znaleziono licencji";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.UseCompatibleTextRendering = true;
            // 
            // UC_LicenseSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnChangeDatabase);
            this.Controls.Add(this.btnLoadLicense);
            this.Controls.Add(this.label1);
            this.Name = "UC_LicenseSelector";
            this.Size = new System.Drawing.Size(410, 192);
            this.ResumeLayout(false);

        }

        #endregion

        private Touch.View.Cl_TileGroupRobotoComponent btnLoadLicense;
        protected Touch.View.Cl_TileGroupRobotoComponent btnChangeDatabase;
        private System.Windows.Forms.Label label1;
    }
}
