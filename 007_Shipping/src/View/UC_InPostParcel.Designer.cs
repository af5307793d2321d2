namespace Shipping.View
{
    internal partial class UC_InPostParcel
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcFedExParcelDimension = new DevExpress.XtraEditors.GroupControl();
            this.lblChooseParcelDimension = new DevExpress.XtraEditors.LabelControl();
            this.frinfoParcelDimension = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintPackageType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPackageType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frdecLength = new DevExpress.XtraEditors.CalcEdit();
            this.frdecHeight = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWidth = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWeight = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblChooseParcelDimension = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExParcelDimension)).BeginInit();
            this.gpcFedExParcelDimension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcFedExParcelDimension
            // 
            this.gpcFedExParcelDimension.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcFedExParcelDimension.Controls.Add(this.lblChooseParcelDimension);
            this.gpcFedExParcelDimension.Controls.Add(this.frinfoParcelDimension);
            this.gpcFedExParcelDimension.Controls.Add(this.frintPackageType);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl4);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl3);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl2);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl5);
            this.gpcFedExParcelDimension.Controls.Add(this.frdecLength);
            this.gpcFedExParcelDimension.Controls.Add(this.frdecHeight);
            this.gpcFedExParcelDimension.Controls.Add(this.frdecWidth);
            this.gpcFedExParcelDimension.Controls.Add(this.frdecWeight);
            this.gpcFedExParcelDimension.Controls.Add(this.labelControl1);
            this.gpcFedExParcelDimension.Location = new System.Drawing.Point(0, 0);
            this.gpcFedExParcelDimension.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcFedExParcelDimension.Name = "gpcFedExParcelDimension";
            this.gpcFedExParcelDimension.Size = new System.Drawing.Size(472, 145);
            this.gpcFedExParcelDimension.TabIndex = 1;
            this.gpcFedExParcelDimension.Text = "Wymiary paczki";
            // 
            // lblChooseParcelDimension
            // 
            this.lblChooseParcelDimension.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblChooseParcelDimension.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Appearance.Options.UseFont = true;
            this.lblChooseParcelDimension.Appearance.Options.UseForeColor = true;
            this.lblChooseParcelDimension.LineColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Location = new System.Drawing.Point(337, 55);
            this.lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            this.lblChooseParcelDimension.Size = new System.Drawing.Size(109, 13);
            this.lblChooseParcelDimension.TabIndex = 17;
            this.lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            this.lblChooseParcelDimension.Click += new System.EventHandler(this.lblChooseParcelDimension_Click);
            // 
            // frinfoParcelDimension
            // 
            this.frinfoParcelDimension.BackColor = System.Drawing.Color.Transparent;
            this.frinfoParcelDimension.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoParcelDimension.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoParcelDimension.InfoText = "Przedstawione wymiary są wymiarami maksymalnymi dla wybranego rozmiaru paczki.\r\nWy" +
    "miary podawane są w centymetrach.\r\n\r\n";
            this.frinfoParcelDimension.InfoTitle = "Wymiary paczki";
            this.frinfoParcelDimension.Location = new System.Drawing.Point(109, 3);
            this.frinfoParcelDimension.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoParcelDimension.Name = "frinfoParcelDimension";
            this.frinfoParcelDimension.Size = new System.Drawing.Size(16, 16);
            this.frinfoParcelDimension.TabIndex = 16;
            // 
            // frintPackageType
            // 
            this.frintPackageType.Location = new System.Drawing.Point(89, 30);
            this.frintPackageType.Name = "frintPackageType";
            this.frintPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPackageType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Rozmiar", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPackageType.Properties.DataSource = this.bsPackageType;
            this.frintPackageType.Properties.DisplayMember = "Name";
            this.frintPackageType.Properties.NullText = "Wybierz rozmiar paczki";
            this.frintPackageType.Properties.ValueMember = "Id";
            this.frintPackageType.Size = new System.Drawing.Size(357, 20);
            this.frintPackageType.TabIndex = 1;
            this.frintPackageType.EditValueChanged += new System.EventHandler(this.frintPackageType_EditValueChanged);
            // 
            // bsPackageType
            // 
            this.bsPackageType.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(277, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Waga:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 106);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Wysokość:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(277, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Szerokość:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 76);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Długość:";
            // 
            // frdecLength
            // 
            this.frdecLength.Enabled = false;
            this.frdecLength.Location = new System.Drawing.Point(89, 73);
            this.frdecLength.Name = "frdecLength";
            this.frdecLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecLength.Properties.DisplayFormat.FormatString = "N2";
            this.frdecLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.EditFormat.FormatString = "N2";
            this.frdecLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.Mask.EditMask = "N2";
            this.frdecLength.Properties.MaxLength = 8;
            this.frdecLength.Properties.Precision = 2;
            this.frdecLength.Size = new System.Drawing.Size(111, 20);
            this.frdecLength.TabIndex = 3;
            this.frdecLength.ToolTip = "Długość paczki w centymetrach";
            // 
            // frdecHeight
            // 
            this.frdecHeight.Enabled = false;
            this.frdecHeight.Location = new System.Drawing.Point(89, 103);
            this.frdecHeight.Name = "frdecHeight";
            this.frdecHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecHeight.Properties.DisplayFormat.FormatString = "N2";
            this.frdecHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.EditFormat.FormatString = "N2";
            this.frdecHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.Mask.EditMask = "N2";
            this.frdecHeight.Properties.MaxLength = 8;
            this.frdecHeight.Properties.Precision = 2;
            this.frdecHeight.Size = new System.Drawing.Size(111, 20);
            this.frdecHeight.TabIndex = 7;
            this.frdecHeight.ToolTip = "Wysokość paczki w centymetrach";
            // 
            // frdecWidth
            // 
            this.frdecWidth.Enabled = false;
            this.frdecWidth.Location = new System.Drawing.Point(335, 73);
            this.frdecWidth.Name = "frdecWidth";
            this.frdecWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWidth.Properties.DisplayFormat.FormatString = "N2";
            this.frdecWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.EditFormat.FormatString = "N2";
            this.frdecWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.Mask.EditMask = "N2";
            this.frdecWidth.Properties.MaxLength = 8;
            this.frdecWidth.Properties.Precision = 2;
            this.frdecWidth.Size = new System.Drawing.Size(111, 20);
            this.frdecWidth.TabIndex = 5;
            this.frdecWidth.ToolTip = "Szerokość paczki w centymetrach";
            // 
            // frdecWeight
            // 
            this.frdecWeight.Enabled = false;
            this.frdecWeight.Location = new System.Drawing.Point(335, 103);
            this.frdecWeight.Name = "frdecWeight";
            this.frdecWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWeight.Properties.DisplayFormat.FormatString = "N3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "N3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.Mask.EditMask = "N3";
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
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Rozmiar:";
            // 
            // lblChooseParcelDimension
            // 
            this.lblChooseParcelDimension.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblChooseParcelDimension.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Appearance.Options.UseFont = true;
            this.lblChooseParcelDimension.Appearance.Options.UseForeColor = true;
            this.lblChooseParcelDimension.LineColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Location = new System.Drawing.Point(337, 54);
            this.lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            this.lblChooseParcelDimension.Size = new System.Drawing.Size(109, 13);
            this.lblChooseParcelDimension.TabIndex = 18;
            this.lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            // 
            // UC_InPostParcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcFedExParcelDimension);
            this.Name = "UC_InPostParcel";
            this.Size = new System.Drawing.Size(472, 145);
            this.Load += new System.EventHandler(this.UC_InPostParcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExParcelDimension)).EndInit();
            this.gpcFedExParcelDimension.ResumeLayout(false);
            this.gpcFedExParcelDimension.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcFedExParcelDimension;
        private DevExpress.XtraEditors.LookUpEdit frintPackageType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit frdecLength;
        private DevExpress.XtraEditors.CalcEdit frdecHeight;
        private DevExpress.XtraEditors.CalcEdit frdecWidth;
        private DevExpress.XtraEditors.CalcEdit frdecWeight;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsPackageType;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoParcelDimension;
        private DevExpress.XtraEditors.LabelControl lblChooseParcelDimension;
    }
}
