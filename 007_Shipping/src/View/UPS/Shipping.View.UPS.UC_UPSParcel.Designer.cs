namespace Shipping.View.UPS
{
    internal partial class UC_UPSParcel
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcDHLAPIConectionTest = new DevExpress.XtraEditors.GroupControl();
            this.lblChooseParcelDimension = new DevExpress.XtraEditors.LabelControl();
            this.frintPackageTypeUPS = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPackagingType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frdecLengthUPS = new DevExpress.XtraEditors.CalcEdit();
            this.frdecHeightUPS = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWidthUPS = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWeightUPS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpcParcelValue = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frdecValueUPS = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDHLAPIConectionTest)).BeginInit();
            this.gpcDHLAPIConectionTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageTypeUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackagingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLengthUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeightUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidthUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeightUPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcParcelValue)).BeginInit();
            this.gpcParcelValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValueUPS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDHLAPIConectionTest
            // 
            this.gpcDHLAPIConectionTest.Controls.Add(this.lblChooseParcelDimension);
            this.gpcDHLAPIConectionTest.Controls.Add(this.frintPackageTypeUPS);
            this.gpcDHLAPIConectionTest.Controls.Add(this.labelControl4);
            this.gpcDHLAPIConectionTest.Controls.Add(this.labelControl3);
            this.gpcDHLAPIConectionTest.Controls.Add(this.labelControl2);
            this.gpcDHLAPIConectionTest.Controls.Add(this.labelControl5);
            this.gpcDHLAPIConectionTest.Controls.Add(this.frdecLengthUPS);
            this.gpcDHLAPIConectionTest.Controls.Add(this.frdecHeightUPS);
            this.gpcDHLAPIConectionTest.Controls.Add(this.frdecWidthUPS);
            this.gpcDHLAPIConectionTest.Controls.Add(this.frdecWeightUPS);
            this.gpcDHLAPIConectionTest.Controls.Add(this.labelControl1);
            this.gpcDHLAPIConectionTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcDHLAPIConectionTest.Location = new System.Drawing.Point(0, 0);
            this.gpcDHLAPIConectionTest.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDHLAPIConectionTest.Name = "gpcDHLAPIConectionTest";
            this.gpcDHLAPIConectionTest.Size = new System.Drawing.Size(418, 150);
            this.gpcDHLAPIConectionTest.TabIndex = 0;
            this.gpcDHLAPIConectionTest.Text = "Wymiary i rodzaj opakowania";
            // 
            // lblChooseParcelDimension
            // 
            this.lblChooseParcelDimension.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblChooseParcelDimension.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Appearance.Options.UseFont = true;
            this.lblChooseParcelDimension.Appearance.Options.UseForeColor = true;
            this.lblChooseParcelDimension.Enabled = false;
            this.lblChooseParcelDimension.LineColor = System.Drawing.Color.Blue;
            this.lblChooseParcelDimension.Location = new System.Drawing.Point(275, 63);
            this.lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            this.lblChooseParcelDimension.Size = new System.Drawing.Size(109, 13);
            this.lblChooseParcelDimension.TabIndex = 12;
            this.lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            this.lblChooseParcelDimension.Click += new System.EventHandler(this.lblChooseParcelDimension_Click);
            // 
            // frintPackageTypeUPS
            // 
            this.frintPackageTypeUPS.Location = new System.Drawing.Point(89, 30);
            this.frintPackageTypeUPS.Name = "frintPackageTypeUPS";
            this.frintPackageTypeUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPackageTypeUPS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_symbol", "Opakowanie", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPackageTypeUPS.Properties.DataSource = this.bsPackagingType;
            this.frintPackageTypeUPS.Properties.DisplayMember = "xv_symbol";
            this.frintPackageTypeUPS.Properties.NullText = "Wybierz rodzaj opakowania";
            this.frintPackageTypeUPS.Properties.ValueMember = "xv_obid";
            this.frintPackageTypeUPS.Size = new System.Drawing.Size(295, 20);
            this.frintPackageTypeUPS.TabIndex = 1;
            this.frintPackageTypeUPS.EditValueChanged += new System.EventHandler(this.frintPackageTypeUPS_EditValueChanged);
            // 
            // bsPackagingType
            // 
            this.bsPackagingType.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(215, 123);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Waga:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 123);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Wysokość:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(215, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Szerokość:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Długość:";
            // 
            // frdecLengthUPS
            // 
            this.frdecLengthUPS.Location = new System.Drawing.Point(89, 90);
            this.frdecLengthUPS.Name = "frdecLengthUPS";
            this.frdecLengthUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecLengthUPS.Properties.DisplayFormat.FormatString = "N2";
            this.frdecLengthUPS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLengthUPS.Properties.EditFormat.FormatString = "N2";
            this.frdecLengthUPS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLengthUPS.Properties.MaskSettings.Set("mask", "N2");
            this.frdecLengthUPS.Properties.MaxLength = 8;
            this.frdecLengthUPS.Properties.Precision = 2;
            this.frdecLengthUPS.Size = new System.Drawing.Size(111, 20);
            this.frdecLengthUPS.TabIndex = 3;
            this.frdecLengthUPS.ToolTip = "Długość paczki w centymetrach";
            // 
            // frdecHeightUPS
            // 
            this.frdecHeightUPS.Location = new System.Drawing.Point(89, 120);
            this.frdecHeightUPS.Name = "frdecHeightUPS";
            this.frdecHeightUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecHeightUPS.Properties.DisplayFormat.FormatString = "N2";
            this.frdecHeightUPS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeightUPS.Properties.EditFormat.FormatString = "N2";
            this.frdecHeightUPS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeightUPS.Properties.MaskSettings.Set("mask", "N2");
            this.frdecHeightUPS.Properties.MaxLength = 8;
            this.frdecHeightUPS.Properties.Precision = 2;
            this.frdecHeightUPS.Size = new System.Drawing.Size(111, 20);
            this.frdecHeightUPS.TabIndex = 7;
            this.frdecHeightUPS.ToolTip = "Wysokość paczki w centymetrach";
            // 
            // frdecWidthUPS
            // 
            this.frdecWidthUPS.Location = new System.Drawing.Point(273, 90);
            this.frdecWidthUPS.Name = "frdecWidthUPS";
            this.frdecWidthUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWidthUPS.Properties.DisplayFormat.FormatString = "N2";
            this.frdecWidthUPS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidthUPS.Properties.EditFormat.FormatString = "N2";
            this.frdecWidthUPS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidthUPS.Properties.MaskSettings.Set("mask", "N2");
            this.frdecWidthUPS.Properties.MaxLength = 8;
            this.frdecWidthUPS.Properties.Precision = 2;
            this.frdecWidthUPS.Size = new System.Drawing.Size(111, 20);
            this.frdecWidthUPS.TabIndex = 5;
            this.frdecWidthUPS.ToolTip = "Szerokość paczki w centymetrach";
            // 
            // frdecWeightUPS
            // 
            this.frdecWeightUPS.Location = new System.Drawing.Point(273, 120);
            this.frdecWeightUPS.Name = "frdecWeightUPS";
            this.frdecWeightUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWeightUPS.Properties.DisplayFormat.FormatString = "N3";
            this.frdecWeightUPS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeightUPS.Properties.EditFormat.FormatString = "N3";
            this.frdecWeightUPS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeightUPS.Properties.MaskSettings.Set("mask", "N3");
            this.frdecWeightUPS.Properties.MaxLength = 9;
            this.frdecWeightUPS.Properties.Precision = 3;
            this.frdecWeightUPS.Size = new System.Drawing.Size(111, 20);
            this.frdecWeightUPS.TabIndex = 9;
            this.frdecWeightUPS.ToolTip = "Waga paczki w kilogramach";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Opakowanie:";
            // 
            // gpcParcelValue
            // 
            this.gpcParcelValue.Controls.Add(this.labelControl6);
            this.gpcParcelValue.Controls.Add(this.frdecValueUPS);
            this.gpcParcelValue.Location = new System.Drawing.Point(0, 154);
            this.gpcParcelValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcParcelValue.Name = "gpcParcelValue";
            this.gpcParcelValue.Size = new System.Drawing.Size(420, 60);
            this.gpcParcelValue.TabIndex = 1;
            this.gpcParcelValue.Text = "Wartość paczki";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Wartość paczki:";
            // 
            // frdecValueUPS
            // 
            this.frdecValueUPS.Location = new System.Drawing.Point(102, 30);
            this.frdecValueUPS.Name = "frdecValueUPS";
            this.frdecValueUPS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.frdecValueUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecValueUPS.Properties.DisplayFormat.FormatString = "c2";
            this.frdecValueUPS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValueUPS.Properties.EditFormat.FormatString = "c2";
            this.frdecValueUPS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValueUPS.Properties.Mask.EditMask = "c2";
            this.frdecValueUPS.Properties.MaskSettings.Set("mask", "c2");
            this.frdecValueUPS.Properties.MaxLength = 8;
            this.frdecValueUPS.Properties.NullText = "(Brak)";
            this.frdecValueUPS.Properties.Precision = 2;
            this.frdecValueUPS.Size = new System.Drawing.Size(162, 20);
            this.frdecValueUPS.TabIndex = 1;
            this.frdecValueUPS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecValue_ButtonPressed);
            // 
            // UC_UPSParcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcParcelValue);
            this.Controls.Add(this.gpcDHLAPIConectionTest);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC_UPSParcel";
            this.Size = new System.Drawing.Size(418, 216);
            this.Load += new System.EventHandler(this.UC_UPSSize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDHLAPIConectionTest)).EndInit();
            this.gpcDHLAPIConectionTest.ResumeLayout(false);
            this.gpcDHLAPIConectionTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintPackageTypeUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPackagingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLengthUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeightUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidthUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeightUPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcParcelValue)).EndInit();
            this.gpcParcelValue.ResumeLayout(false);
            this.gpcParcelValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValueUPS.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcDHLAPIConectionTest;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit frdecLengthUPS;
        private DevExpress.XtraEditors.CalcEdit frdecHeightUPS;
        private DevExpress.XtraEditors.CalcEdit frdecWidthUPS;
        private DevExpress.XtraEditors.CalcEdit frdecWeightUPS;
        private DevExpress.XtraEditors.LookUpEdit frintPackageTypeUPS;
        private System.Windows.Forms.BindingSource bsPackagingType;
        private DevExpress.XtraEditors.GroupControl gpcParcelValue;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit frdecValueUPS;
        private DevExpress.XtraEditors.LabelControl lblChooseParcelDimension;
    }
}
