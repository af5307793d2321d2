namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ConnectionError.View
{
    partial class UC_ConnectionError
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
            this.btnChooseDatabase = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(442, 198);
            this.btnBack.Size = new System.Drawing.Size(126, 23);
            // 
            // frtxtText
            // 
            this.frtxtText.Text = "Wystąpił błąd połączenia z bazą danych. Czy chcesz ponownie wybrać bazę danych?";
            // 
            // btnChooseDatabase
            // 
            this.btnChooseDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChooseDatabase.BackColor = System.Drawing.Color.DarkRed;
            this.btnChooseDatabase.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnChooseDatabase.GroupText = "Wybierz bazę danych";
            this.btnChooseDatabase.Icon = global::elmeTia.Controls.Properties.Resources.icon_zaloguj;
            this.btnChooseDatabase.Location = new System.Drawing.Point(215, 159);
            this.btnChooseDatabase.Name = "btnChooseDatabase";
            this.btnChooseDatabase.Size = new System.Drawing.Size(195, 33);
            this.btnChooseDatabase.TabIndex = 16;
            this.btnChooseDatabase.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnChooseDatabase_TileClick);
            // 
            // UC_ConnectionError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnChooseDatabase);
            this.Name = "UC_ConnectionError";
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.xtraScrollableControl1, 0);
            this.Controls.SetChildIndex(this.btnChooseDatabase, 0);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Touch.View.Cl_TileGroupRobotoComponent btnChooseDatabase;
    }
}
