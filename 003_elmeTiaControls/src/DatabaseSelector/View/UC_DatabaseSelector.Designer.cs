namespace elmeTia.Controls.DatabaseSelector.View
{
    partial class UC_DatabaseSelector
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.frtxtPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtServerName = new DevExpress.XtraEditors.TextEdit();
            this.btnCheckConnection = new DevExpress.XtraEditors.SimpleButton();
            this.frbitWindowsAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDatabase = new elmeTia.Controls.DatabaseLookUpEdit.View.Cl_DatabaseLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWindowsAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDatabase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frtxtPass
            // 
            this.frtxtPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtPass.Location = new System.Drawing.Point(78, 90);
            this.frtxtPass.Name = "frtxtPass";
            this.frtxtPass.Properties.PasswordChar = '*';
            this.frtxtPass.Size = new System.Drawing.Size(218, 20);
            this.frtxtPass.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "Hasło:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(41, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "Login:";
            // 
            // frtxtLogin
            // 
            this.frtxtLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtLogin.Location = new System.Drawing.Point(78, 60);
            this.frtxtLogin.Name = "frtxtLogin";
            this.frtxtLogin.Size = new System.Drawing.Size(218, 20);
            this.frtxtLogin.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(0, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Serwer:";
            // 
            // frtxtServerName
            // 
            this.frtxtServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtServerName.Location = new System.Drawing.Point(44, 0);
            this.frtxtServerName.Name = "frtxtServerName";
            this.frtxtServerName.Size = new System.Drawing.Size(252, 20);
            this.frtxtServerName.TabIndex = 0;
            // 
            // btnCheckConnection
            // 
            this.btnCheckConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckConnection.Location = new System.Drawing.Point(173, 148);
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(123, 23);
            this.btnCheckConnection.TabIndex = 5;
            this.btnCheckConnection.Text = "Sprawdź połączenie";
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);
            // 
            // frbitWindowsAuthentication
            // 
            this.frbitWindowsAuthentication.Location = new System.Drawing.Point(0, 30);
            this.frbitWindowsAuthentication.Name = "frbitWindowsAuthentication";
            this.frbitWindowsAuthentication.Properties.AutoWidth = true;
            this.frbitWindowsAuthentication.Properties.Caption = "Autentykacja Windows użytkownika serwera";
            this.frbitWindowsAuthentication.Size = new System.Drawing.Size(237, 20);
            this.frbitWindowsAuthentication.TabIndex = 1;
            this.frbitWindowsAuthentication.CheckedChanged += new System.EventHandler(this.frbitWindowsAuthentication_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(0, 123);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "Baza:";
            // 
            // frtxtDatabase
            // 
            this.frtxtDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtDatabase.Location = new System.Drawing.Point(44, 120);
            this.frtxtDatabase.Name = "frtxtDatabase";
            this.frtxtDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtDatabase.Properties.DisplayMember = "Name";
            this.frtxtDatabase.Properties.NullText = "<Bazy danych>";
            this.frtxtDatabase.Properties.ValueMember = "Name";
            this.frtxtDatabase.Size = new System.Drawing.Size(252, 20);
            this.frtxtDatabase.TabIndex = 4;
            this.frtxtDatabase.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.frtxtDatabase_QueryPopUp);
            this.frtxtDatabase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frtxtDatabase_MouseClick);
            this.frtxtDatabase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frtxtDatabase_MouseDown);
            // 
            // UC_DatabaseSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.frbitWindowsAuthentication);
            this.Controls.Add(this.frtxtPass);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.frtxtLogin);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frtxtServerName);
            this.Controls.Add(this.btnCheckConnection);
            this.Controls.Add(this.frtxtDatabase);
            this.Name = "UC_DatabaseSelector";
            this.Size = new System.Drawing.Size(296, 172);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWindowsAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDatabase.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit frtxtPass;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit frtxtLogin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit frtxtServerName;
        private DevExpress.XtraEditors.SimpleButton btnCheckConnection;
        private DevExpress.XtraEditors.CheckEdit frbitWindowsAuthentication;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DatabaseLookUpEdit.View.Cl_DatabaseLookUpEdit frtxtDatabase;
    }
}
