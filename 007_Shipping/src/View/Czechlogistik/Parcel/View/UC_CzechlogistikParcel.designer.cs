namespace Shipping.View.Czechlogistik.Parcel.View{
    partial class UC_CzechlogistikParcel    {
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
            this.components = new System.ComponentModel.Container();
            this.gpcFedExParcelDimension = new DevExpress.XtraEditors.GroupControl();
            this.frinfoParcelDimension = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintPackageType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frdecWeight = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bsPackageType = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExParcelDimension)).BeginInit();
            this.gpcFedExParcelDimension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackageType)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcFedExParcelDimension
            // 
            this.gpcFedExParcelDimension.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcFedExParcelDimension.Controls.Add(this.frinfoParcelDimension);
            this.gpcFedExParcelDimension.Controls.Add(this.frintPackageType);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl4);
            this.gpcFedExParcelDimension.Controls.Add(this.frdecWeight);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl1);
            this.gpcFedExParcelDimension.Location = new System.Drawing.Point(0, 0);
            this.gpcFedExParcelDimension.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcFedExParcelDimension.Name = "gpcFedExParcelDimension";
            this.gpcFedExParcelDimension.Size = new System.Drawing.Size(422, 84);
            this.gpcFedExParcelDimension.TabIndex = 2;
            this.gpcFedExParcelDimension.Text = "Wymiary paczki";
            // 
            // frinfoParcelDimension
            // 
            this.frinfoParcelDimension.BackColor = System.Drawing.Color.Transparent;
            this.frinfoParcelDimension.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoParcelDimension.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoParcelDimension.InfoText = "Dla wybranego kuriera, przesyłamy tylko rodzaj paczki\r\n";
            this.frinfoParcelDimension.InfoTitle = "Wymiary paczki";
            this.frinfoParcelDimension.Location = new System.Drawing.Point(109, 3);
            this.frinfoParcelDimension.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoParcelDimension.Name = "frinfoParcelDimension";
            this.frinfoParcelDimension.Size = new System.Drawing.Size(16, 16);
            this.frinfoParcelDimension.TabIndex = 16;
            // 
            // frintPackageType
            // 
            this.frintPackageType.Location = new System.Drawing.Point(78, 30);
            this.frintPackageType.Name = "frintPackageType";
            this.frintPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPackageType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Rozmiar", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPackageType.Properties.DataSource = this.bsPackageType;
            this.frintPackageType.Properties.DisplayMember = "Name";
            this.frintPackageType.Properties.NullText = "Wybierz rozmiar paczki";
            this.frintPackageType.Properties.ValueMember = "Id";
            this.frintPackageType.Size = new System.Drawing.Size(322, 20);
            this.frintPackageType.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Waga:";
            // 
            // frdecWeight
            // 
            this.frdecWeight.Location = new System.Drawing.Point(78, 60);
            this.frdecWeight.Name = "frdecWeight";
            this.frdecWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWeight.Properties.DisplayFormat.FormatString = "N3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "N3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.MaskSettings.Set("mask", "N3");
            this.frdecWeight.Properties.MaxLength = 9;
            this.frdecWeight.Properties.Precision = 3;
            this.frdecWeight.Size = new System.Drawing.Size(111, 20);
            this.frdecWeight.TabIndex = 9;
            this.frdecWeight.ToolTip = "Waga paczki w kilogramach";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Rodzaj: ";
            // 
            // bsPackageType
            // 
            this.bsPackageType.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
            // 
            // UC_CzechlogistikParcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcFedExParcelDimension);
            this.Name = "UC_CzechlogistikParcel";
            this.Size = new System.Drawing.Size(422, 85);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExParcelDimension)).EndInit();
            this.gpcFedExParcelDimension.ResumeLayout(false);
            this.gpcFedExParcelDimension.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackageType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcFedExParcelDimension;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoParcelDimension;
        private DevExpress.XtraEditors.LookUpEdit frintPackageType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit frdecWeight;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsPackageType;
    }
}
