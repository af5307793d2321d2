namespace Shipping.View.PPL
{
    partial class UC_ShipmentServicesPPL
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcServices = new DevExpress.XtraEditors.GroupControl();
            this.frdecInsuranceValue = new DevExpress.XtraEditors.CalcEdit();
            this.frbitInsurance = new DevExpress.XtraEditors.CheckEdit();
            this.frdecInsurance = new DevExpress.XtraEditors.RadioGroup();
            this.frinfoShipmentValue = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frdecValue = new DevExpress.XtraEditors.CalcEdit();
            this.frinfoCODValue = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frtxtCoDBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.frtxtCoDTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtConfirmationData = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.frintConfirmationMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.bsConfirmationMethod = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frintCoDMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCoD = new System.Windows.Forms.BindingSource(this.components);
            this.frdecCoDValue = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frintReturnDocumentDate = new DevExpress.XtraEditors.LookUpEdit();
            this.bsReturnDocumentDate = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frintReturnDocument = new DevExpress.XtraEditors.LookUpEdit();
            this.bsReturnDocument = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frintReceiptConformationMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.bsReceiptConfirmationMethod = new System.Windows.Forms.BindingSource(this.components);
            this.frintConfirmationCount = new DevExpress.XtraEditors.SpinEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServices)).BeginInit();
            this.gpcServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtConfirmationData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintConfirmationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfirmationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCoDMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCoD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCoDValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReturnDocumentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReturnDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReturnDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReturnDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceiptConformationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceiptConfirmationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintConfirmationCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcServices
            // 
            this.gpcServices.Controls.Add(this.frdecInsuranceValue);
            this.gpcServices.Controls.Add(this.frbitInsurance);
            this.gpcServices.Controls.Add(this.frdecInsurance);
            this.gpcServices.Controls.Add(this.frinfoShipmentValue);
            this.gpcServices.Controls.Add(this.labelControl9);
            this.gpcServices.Controls.Add(this.frdecValue);
            this.gpcServices.Controls.Add(this.frinfoCODValue);
            this.gpcServices.Controls.Add(this.frtxtCoDBankAccount);
            this.gpcServices.Controls.Add(this.frtxtCoDTitle);
            this.gpcServices.Controls.Add(this.labelControl12);
            this.gpcServices.Controls.Add(this.labelControl11);
            this.gpcServices.Controls.Add(this.frtxtConfirmationData);
            this.gpcServices.Controls.Add(this.labelControl2);
            this.gpcServices.Controls.Add(this.labelControl10);
            this.gpcServices.Controls.Add(this.frintConfirmationMethod);
            this.gpcServices.Controls.Add(this.labelControl5);
            this.gpcServices.Controls.Add(this.labelControl8);
            this.gpcServices.Controls.Add(this.frintCoDMethod);
            this.gpcServices.Controls.Add(this.frdecCoDValue);
            this.gpcServices.Controls.Add(this.labelControl3);
            this.gpcServices.Controls.Add(this.frintReturnDocumentDate);
            this.gpcServices.Controls.Add(this.labelControl6);
            this.gpcServices.Controls.Add(this.frintReturnDocument);
            this.gpcServices.Controls.Add(this.labelControl1);
            this.gpcServices.Controls.Add(this.labelControl4);
            this.gpcServices.Controls.Add(this.frintReceiptConformationMethod);
            this.gpcServices.Controls.Add(this.frintConfirmationCount);
            this.gpcServices.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcServices.Location = new System.Drawing.Point(4, 4);
            this.gpcServices.Margin = new System.Windows.Forms.Padding(0);
            this.gpcServices.Name = "gpcServices";
            this.gpcServices.Size = new System.Drawing.Size(744, 300);
            this.gpcServices.TabIndex = 0;
            this.gpcServices.Text = "Usługi";
            // 
            // frdecInsuranceValue
            // 
            this.frdecInsuranceValue.Location = new System.Drawing.Point(529, 237);
            this.frdecInsuranceValue.Name = "frdecInsuranceValue";
            this.frdecInsuranceValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatString = "c0";
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.EditFormat.FormatString = "c0";
            this.frdecInsuranceValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.Mask.EditMask = "c0";
            this.frdecInsuranceValue.Properties.MaxLength = 8;
            this.frdecInsuranceValue.Properties.NullText = "0";
            this.frdecInsuranceValue.Properties.Precision = 2;
            this.frdecInsuranceValue.Properties.ReadOnly = true;
            this.frdecInsuranceValue.Size = new System.Drawing.Size(180, 20);
            this.frdecInsuranceValue.TabIndex = 34;
            // 
            // frbitInsurance
            // 
            this.frbitInsurance.Location = new System.Drawing.Point(20, 210);
            this.frbitInsurance.Name = "frbitInsurance";
            this.frbitInsurance.Properties.Caption = "Ubezpieczenie";
            this.frbitInsurance.Size = new System.Drawing.Size(124, 19);
            this.frbitInsurance.TabIndex = 35;
            this.frbitInsurance.CheckedChanged += new System.EventHandler(this.frbitInsurance_CheckedChanged);
            // 
            // frdecInsurance
            // 
            this.frdecInsurance.EditValue = ((byte)(0));
            this.frdecInsurance.Location = new System.Drawing.Point(33, 230);
            this.frdecInsurance.Name = "frdecInsurance";
            this.frdecInsurance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frdecInsurance.Properties.Appearance.Options.UseBackColor = true;
            this.frdecInsurance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frdecInsurance.Properties.Columns = 4;
            this.frdecInsurance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5000, "5000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10000, "10000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20000, "20000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50000, "50000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(999999, "Określona wartość:")});
            this.frdecInsurance.Properties.ReadOnly = true;
            this.frdecInsurance.Size = new System.Drawing.Size(719, 61);
            this.frdecInsurance.TabIndex = 33;
            this.frdecInsurance.EditValueChanged += new System.EventHandler(this.frdecInsurance_EditValueChanged);
            // 
            // frinfoShipmentValue
            // 
            this.frinfoShipmentValue.BackColor = System.Drawing.Color.Transparent;
            this.frinfoShipmentValue.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoShipmentValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoShipmentValue.InfoText = "Wartość przesyłki, maksymalna wartość wynosi 20 000,00 zł.\r\nJeśli wartość będzie większa niż 100 zł, ubezpieczenie przesyłki nie będzie możliwe.\r\n";
            this.frinfoShipmentValue.InfoTitle = "";
            this.frinfoShipmentValue.Location = new System.Drawing.Point(322, 179);
            this.frinfoShipmentValue.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoShipmentValue.Name = "frinfoShipmentValue";
            this.frinfoShipmentValue.Size = new System.Drawing.Size(16, 16);
            this.frinfoShipmentValue.TabIndex = 25;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(20, 182);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(85, 13);
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Text = "Wartość:";
            // 
            // frdecValue
            // 
            this.frdecValue.Location = new System.Drawing.Point(135, 179);
            this.frdecValue.Name = "frdecValue";
            this.frdecValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Enable", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.frdecValue.Properties.DisplayFormat.FormatString = "c2";
            this.frdecValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValue.Properties.EditFormat.FormatString = "c2";
            this.frdecValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValue.Properties.Mask.EditMask = "c2";
            this.frdecValue.Properties.MaxLength = 8;
            this.frdecValue.Properties.NullText = "Wartość";
            this.frdecValue.Properties.Precision = 2;
            this.frdecValue.Size = new System.Drawing.Size(180, 20);
            this.frdecValue.TabIndex = 22;
            this.frdecValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecValue_ButtonPressed);
            this.frdecValue.EditValueChanged += new System.EventHandler(this.frdecValue_EditValueChanged);
            this.frdecValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecValue_EditValueChanging);
            // 
            // frinfoCODValue
            // 
            this.frinfoCODValue.BackColor = System.Drawing.Color.Transparent;
            this.frinfoCODValue.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoCODValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoCODValue.InfoText = "Wartość pobrania, maksymalna wartość wynosi 20 000,00 zł.";
            this.frinfoCODValue.InfoTitle = "";
            this.frinfoCODValue.Location = new System.Drawing.Point(716, 92);
            this.frinfoCODValue.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoCODValue.Name = "frinfoCODValue";
            this.frinfoCODValue.Size = new System.Drawing.Size(16, 16);
            this.frinfoCODValue.TabIndex = 24;
            // 
            // frtxtCoDBankAccount
            // 
            this.frtxtCoDBankAccount.Enabled = false;
            this.frtxtCoDBankAccount.Location = new System.Drawing.Point(135, 120);
            this.frtxtCoDBankAccount.Name = "frtxtCoDBankAccount";
            this.frtxtCoDBankAccount.Properties.MaxLength = 26;
            this.frtxtCoDBankAccount.Size = new System.Drawing.Size(180, 20);
            this.frtxtCoDBankAccount.TabIndex = 14;
            // 
            // frtxtCoDTitle
            // 
            this.frtxtCoDTitle.Enabled = false;
            this.frtxtCoDTitle.Location = new System.Drawing.Point(529, 120);
            this.frtxtCoDTitle.Name = "frtxtCoDTitle";
            this.frtxtCoDTitle.Properties.MaxLength = 50;
            this.frtxtCoDTitle.Size = new System.Drawing.Size(180, 20);
            this.frtxtCoDTitle.TabIndex = 16;
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(396, 123);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 13);
            this.labelControl12.TabIndex = 15;
            this.labelControl12.Text = "Tytułem:";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(20, 123);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(104, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Rachunek bankowy:";
            // 
            // frtxtConfirmationData
            // 
            this.frtxtConfirmationData.Enabled = false;
            this.frtxtConfirmationData.Location = new System.Drawing.Point(529, 150);
            this.frtxtConfirmationData.Name = "frtxtConfirmationData";
            this.frtxtConfirmationData.Size = new System.Drawing.Size(180, 20);
            this.frtxtConfirmationData.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(396, 144);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(109, 26);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Dane kontaktowe dla potwiedzenia:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 153);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 13);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "Forma potwierdzenia:";
            // 
            // frintConfirmationMethod
            // 
            this.frintConfirmationMethod.Location = new System.Drawing.Point(135, 150);
            this.frintConfirmationMethod.Name = "frintConfirmationMethod";
            this.frintConfirmationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.frintConfirmationMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Forma potwierdzenia", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintConfirmationMethod.Properties.DataSource = this.bsConfirmationMethod;
            this.frintConfirmationMethod.Properties.DisplayMember = "xv_name";
            this.frintConfirmationMethod.Properties.NullText = "Forma potwierdzenia";
            this.frintConfirmationMethod.Properties.ValueMember = "xv_obid";
            this.frintConfirmationMethod.Size = new System.Drawing.Size(180, 20);
            this.frintConfirmationMethod.TabIndex = 18;
            this.frintConfirmationMethod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintConfirmationMethod_ButtonClick);
            this.frintConfirmationMethod.EditValueChanged += new System.EventHandler(this.frintConfirmationMethod_EditValueChanged);
            // 
            // bsConfirmationMethod
            // 
            this.bsConfirmationMethod.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(396, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(85, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Kwota pobrania:";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(20, 93);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(104, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Pobranie:";
            // 
            // frintCoDMethod
            // 
            this.frintCoDMethod.Location = new System.Drawing.Point(135, 90);
            this.frintCoDMethod.Name = "frintCoDMethod";
            this.frintCoDMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Enable", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.frintCoDMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Sposób pobrania", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintCoDMethod.Properties.DataSource = this.bsCoD;
            this.frintCoDMethod.Properties.DisplayMember = "xv_name";
            this.frintCoDMethod.Properties.NullText = "Sposób pobrania";
            this.frintCoDMethod.Properties.ValueMember = "xv_obid";
            this.frintCoDMethod.Size = new System.Drawing.Size(180, 20);
            this.frintCoDMethod.TabIndex = 9;
            this.frintCoDMethod.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintCoDMethod_ButtonPressed);
            this.frintCoDMethod.EditValueChanged += new System.EventHandler(this.frintCoDMethod_EditValueChanged);
            // 
            // bsCoD
            // 
            this.bsCoD.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // frdecCoDValue
            // 
            this.frdecCoDValue.Enabled = false;
            this.frdecCoDValue.Location = new System.Drawing.Point(529, 90);
            this.frdecCoDValue.Name = "frdecCoDValue";
            this.frdecCoDValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.frdecCoDValue.Properties.DisplayFormat.FormatString = "c2";
            this.frdecCoDValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCoDValue.Properties.EditFormat.FormatString = "c2";
            this.frdecCoDValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCoDValue.Properties.Mask.EditMask = "c2";
            this.frdecCoDValue.Properties.MaxLength = 8;
            this.frdecCoDValue.Properties.NullText = "Kwota pobrania";
            this.frdecCoDValue.Properties.Precision = 2;
            this.frdecCoDValue.Size = new System.Drawing.Size(180, 20);
            this.frdecCoDValue.TabIndex = 11;
            this.frdecCoDValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCoDValue_ButtonPressed);
            this.frdecCoDValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecCoDValue_EditValueChanging);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(396, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Termin zwrotu:";
            // 
            // frintReturnDocumentDate
            // 
            this.frintReturnDocumentDate.Enabled = false;
            this.frintReturnDocumentDate.Location = new System.Drawing.Point(529, 60);
            this.frintReturnDocumentDate.Name = "frintReturnDocumentDate";
            this.frintReturnDocumentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintReturnDocumentDate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Termin zwrotu dokumentów", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintReturnDocumentDate.Properties.DataSource = this.bsReturnDocumentDate;
            this.frintReturnDocumentDate.Properties.DisplayMember = "xv_name";
            this.frintReturnDocumentDate.Properties.NullText = "Wybierz termin";
            this.frintReturnDocumentDate.Properties.ValueMember = "xv_obid";
            this.frintReturnDocumentDate.Size = new System.Drawing.Size(180, 20);
            this.frintReturnDocumentDate.TabIndex = 7;
            // 
            // bsReturnDocumentDate
            // 
            this.bsReturnDocumentDate.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(20, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Dokumenty zwrotne:";
            // 
            // frintReturnDocument
            // 
            this.frintReturnDocument.Location = new System.Drawing.Point(135, 60);
            this.frintReturnDocument.Name = "frintReturnDocument";
            this.frintReturnDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Enable", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.frintReturnDocument.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Sposób zwrotu dokumentów", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintReturnDocument.Properties.DataSource = this.bsReturnDocument;
            this.frintReturnDocument.Properties.DisplayMember = "xv_name";
            this.frintReturnDocument.Properties.NullText = "Sposób zwrotu dokumentów";
            this.frintReturnDocument.Properties.ValueMember = "xv_obid";
            this.frintReturnDocument.Size = new System.Drawing.Size(180, 20);
            this.frintReturnDocument.TabIndex = 5;
            this.frintReturnDocument.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintReturnDocument_ButtonPressed);
            this.frintReturnDocument.EditValueChanged += new System.EventHandler(this.frintReturnDocument_EditValueChanged);
            // 
            // bsReturnDocument
            // 
            this.bsReturnDocument.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(109, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Sposób potwierdzenia:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(396, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(127, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Ilość potwierdzeń odbioru:";
            // 
            // frintReceiptConformationMethod
            // 
            this.frintReceiptConformationMethod.Location = new System.Drawing.Point(135, 30);
            this.frintReceiptConformationMethod.Name = "frintReceiptConformationMethod";
            this.frintReceiptConformationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.frintReceiptConformationMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Sposób potwierdzenia", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintReceiptConformationMethod.Properties.DataSource = this.bsReceiptConfirmationMethod;
            this.frintReceiptConformationMethod.Properties.DisplayMember = "xv_name";
            this.frintReceiptConformationMethod.Properties.NullText = "Wybierz potwierdzenie";
            this.frintReceiptConformationMethod.Properties.ValueMember = "xv_obid";
            this.frintReceiptConformationMethod.Size = new System.Drawing.Size(180, 20);
            this.frintReceiptConformationMethod.TabIndex = 1;
            this.frintReceiptConformationMethod.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintReceiptConformationMethod_ButtonPressed);
            this.frintReceiptConformationMethod.EditValueChanged += new System.EventHandler(this.frintReceiptConformationMethod_EditValueChanged);
            // 
            // bsReceiptConfirmationMethod
            // 
            this.bsReceiptConfirmationMethod.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // frintConfirmationCount
            // 
            this.frintConfirmationCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintConfirmationCount.Enabled = false;
            this.frintConfirmationCount.Location = new System.Drawing.Point(529, 30);
            this.frintConfirmationCount.Name = "frintConfirmationCount";
            this.frintConfirmationCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frintConfirmationCount.Properties.EditFormat.FormatString = "n0";
            this.frintConfirmationCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintConfirmationCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.frintConfirmationCount.Properties.Mask.EditMask = "n0";
            this.frintConfirmationCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frintConfirmationCount.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.frintConfirmationCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintConfirmationCount.Properties.NullText = "Wybierz ilość";
            this.frintConfirmationCount.Size = new System.Drawing.Size(180, 20);
            this.frintConfirmationCount.TabIndex = 3;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentServicesPPL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcServices);
            this.Name = "UC_ShipmentServicesPPL";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(752, 308);
            this.Load += new System.EventHandler(this.UC_ShipmentSevcicesPPL2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServices)).EndInit();
            this.gpcServices.ResumeLayout(false);
            this.gpcServices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtConfirmationData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintConfirmationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfirmationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCoDMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCoD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCoDValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReturnDocumentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReturnDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReturnDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReturnDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceiptConformationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceiptConfirmationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintConfirmationCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcServices;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit frintReceiptConformationMethod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit frintConfirmationCount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit frintReturnDocument;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit frintReturnDocumentDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit frintCoDMethod;
        private DevExpress.XtraEditors.CalcEdit frdecCoDValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit frdecValue;
        private System.Windows.Forms.BindingSource bsReceiptConfirmationMethod;
        private System.Windows.Forms.BindingSource bsReturnDocument;
        private System.Windows.Forms.BindingSource bsReturnDocumentDate;
        private System.Windows.Forms.BindingSource bsCoD;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.TextEdit frtxtConfirmationData;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit frintConfirmationMethod;
        private System.Windows.Forms.BindingSource bsConfirmationMethod;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit frtxtCoDTitle;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit frtxtCoDBankAccount;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoShipmentValue;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoCODValue;
        private DevExpress.XtraEditors.CalcEdit frdecInsuranceValue;
        private DevExpress.XtraEditors.CheckEdit frbitInsurance;
        private DevExpress.XtraEditors.RadioGroup frdecInsurance;
    }
}
