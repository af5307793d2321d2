namespace Shipping.View.FedEx
{
    partial class UC_ShipmentDetailsFedEx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ShipmentDetailsFedEx));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcFedExDetails = new DevExpress.XtraEditors.GroupControl();
            this.frinfoPickUpHour = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoPickUpDate = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frdatPickUpHour = new DevExpress.XtraEditors.TimeEdit();
            this.lblCourierPickUpHour = new DevExpress.XtraEditors.LabelControl();
            this.frintPayer = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPayerFedEx = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtPfc = new DevExpress.XtraEditors.TextEdit();
            this.frtxtAccountNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.bsAccountNumberList = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frdecCOD = new DevExpress.XtraEditors.CalcEdit();
            this.frdatPickUpDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpcFedExInsurance = new DevExpress.XtraEditors.GroupControl();
            this.frdecInsuranceValue = new DevExpress.XtraEditors.CalcEdit();
            this.frtxtDescriptionOfContents = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExDetails)).BeginInit();
            this.gpcFedExDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPickUpHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayerFedEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccountNumberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPickUpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPickUpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExInsurance)).BeginInit();
            this.gpcFedExInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDescriptionOfContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcFedExDetails
            // 
            this.gpcFedExDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcFedExDetails.Controls.Add(this.frinfoPickUpHour);
            this.gpcFedExDetails.Controls.Add(this.frinfoPickUpDate);
            this.gpcFedExDetails.Controls.Add(this.frdatPickUpHour);
            this.gpcFedExDetails.Controls.Add(this.lblCourierPickUpHour);
            this.gpcFedExDetails.Controls.Add(this.frintPayer);
            this.gpcFedExDetails.Controls.Add(this.labelControl2);
            this.gpcFedExDetails.Controls.Add(this.frtxtPfc);
            this.gpcFedExDetails.Controls.Add(this.frtxtAccountNumber);
            this.gpcFedExDetails.Controls.Add(this.labelControl6);
            this.gpcFedExDetails.Controls.Add(this.labelControl5);
            this.gpcFedExDetails.Controls.Add(this.labelControl3);
            this.gpcFedExDetails.Controls.Add(this.frdecCOD);
            this.gpcFedExDetails.Controls.Add(this.frdatPickUpDate);
            this.gpcFedExDetails.Controls.Add(this.labelControl1);
            this.gpcFedExDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcFedExDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcFedExDetails.Name = "gpcFedExDetails";
            this.gpcFedExDetails.Size = new System.Drawing.Size(748, 120);
            this.gpcFedExDetails.TabIndex = 1;
            this.gpcFedExDetails.Text = "Dane szczegółowe";
            // 
            // frinfoPickUpHour
            // 
            this.frinfoPickUpHour.BackColor = System.Drawing.Color.Transparent;
            this.frinfoPickUpHour.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoPickUpHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoPickUpHour.InfoText = "Zakres godzin odbioru przesyłki przez kuriera 10:00-15:00\r\n";
            this.frinfoPickUpHour.InfoTitle = "Godzina odbioru";
            this.frinfoPickUpHour.Location = new System.Drawing.Point(586, 32);
            this.frinfoPickUpHour.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoPickUpHour.Name = "frinfoPickUpHour";
            this.frinfoPickUpHour.Size = new System.Drawing.Size(16, 16);
            this.frinfoPickUpHour.TabIndex = 46;
            // 
            // frinfoPickUpDate
            // 
            this.frinfoPickUpDate.BackColor = System.Drawing.Color.Transparent;
            this.frinfoPickUpDate.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoPickUpDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoPickUpDate.InfoText = resources.GetString("frinfoPickUpDate.InfoText");
            this.frinfoPickUpDate.InfoTitle = "Data odbioru paczki przez kuriera";
            this.frinfoPickUpDate.Location = new System.Drawing.Point(286, 32);
            this.frinfoPickUpDate.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoPickUpDate.Name = "frinfoPickUpDate";
            this.frinfoPickUpDate.Size = new System.Drawing.Size(16, 16);
            this.frinfoPickUpDate.TabIndex = 45;
            // 
            // frdatPickUpHour
            // 
            this.frdatPickUpHour.EditValue = new System.DateTime(2017, 12, 27, 12, 0, 0, 0);
            this.frdatPickUpHour.Location = new System.Drawing.Point(479, 30);
            this.frdatPickUpHour.Name = "frdatPickUpHour";
            this.frdatPickUpHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatPickUpHour.Properties.Mask.EditMask = "t";
            this.frdatPickUpHour.Size = new System.Drawing.Size(100, 20);
            this.frdatPickUpHour.TabIndex = 43;
            this.frdatPickUpHour.EditValueChanged += new System.EventHandler(this.frtimePickUpHour_EditValueChanged);
            // 
            // lblCourierPickUpHour
            // 
            this.lblCourierPickUpHour.Location = new System.Drawing.Point(340, 33);
            this.lblCourierPickUpHour.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblCourierPickUpHour.Name = "lblCourierPickUpHour";
            this.lblCourierPickUpHour.Size = new System.Drawing.Size(126, 13);
            this.lblCourierPickUpHour.TabIndex = 42;
            this.lblCourierPickUpHour.Text = "Godzina odbioru przesyłki:";
            // 
            // frintPayer
            // 
            this.frintPayer.Location = new System.Drawing.Point(124, 90);
            this.frintPayer.Name = "frintPayer";
            this.frintPayer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frintPayer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_symbol", "Symbol", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 225, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPayer.Properties.DataSource = this.bsPayerFedEx;
            this.frintPayer.Properties.DisplayMember = "xv_symbol";
            this.frintPayer.Properties.NullText = "Wybierz płatnika";
            this.frintPayer.Properties.PopupFormMinSize = new System.Drawing.Size(300, 30);
            this.frintPayer.Properties.ValueMember = "xv_obid";
            this.frintPayer.Size = new System.Drawing.Size(156, 20);
            this.frintPayer.TabIndex = 25;
            this.frintPayer.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintPayer_ButtonPressed);
            // 
            // bsPayerFedEx
            // 
            this.bsPayerFedEx.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Płatnik:";
            // 
            // frtxtPfc
            // 
            this.frtxtPfc.Location = new System.Drawing.Point(479, 60);
            this.frtxtPfc.Name = "frtxtPfc";
            this.frtxtPfc.Properties.MaxLength = 30;
            this.frtxtPfc.Size = new System.Drawing.Size(252, 20);
            this.frtxtPfc.TabIndex = 12;
            // 
            // frtxtAccountNumber
            // 
            this.frtxtAccountNumber.Location = new System.Drawing.Point(479, 90);
            this.frtxtAccountNumber.Name = "frtxtAccountNumber";
            this.frtxtAccountNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtAccountNumber.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rb_Nazwa", "Nazwa", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rb_Numer", "Numer", 57, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAccountNumber.Properties.DataSource = this.bsAccountNumberList;
            this.frtxtAccountNumber.Properties.DisplayMember = "rb_Numer";
            this.frtxtAccountNumber.Properties.NullText = "Wybierz numer konta";
            this.frtxtAccountNumber.Properties.ValueMember = "rb_Numer";
            this.frtxtAccountNumber.Size = new System.Drawing.Size(252, 20);
            this.frtxtAccountNumber.TabIndex = 11;
            this.frtxtAccountNumber.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtAccountNumber_ButtonPressed);
            // 
            // bsAccountNumberList
            // 
            this.bsAccountNumberList.DataSource = typeof(Shipping.Context.ClE_AccountNumber);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(340, 93);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(65, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Numer konta:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(133, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Miejsce powstania kosztów:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Kwota pobrania:";
            // 
            // frdecCOD
            // 
            this.frdecCOD.Location = new System.Drawing.Point(124, 60);
            this.frdecCOD.Name = "frdecCOD";
            this.frdecCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecCOD.Properties.DisplayFormat.FormatString = "f2";
            this.frdecCOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCOD.Properties.EditFormat.FormatString = "f2";
            this.frdecCOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCOD.Properties.Mask.EditMask = "f2";
            this.frdecCOD.Properties.MaxLength = 8;
            this.frdecCOD.Properties.NullText = "Kwota pobrania";
            this.frdecCOD.Properties.Precision = 2;
            this.frdecCOD.Size = new System.Drawing.Size(155, 20);
            this.frdecCOD.TabIndex = 5;
            this.frdecCOD.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCOD_ButtonPressed);
            this.frdecCOD.EditValueChanged += new System.EventHandler(this.frdecCOD_EditValueChanged);
            // 
            // frdatPickUpDate
            // 
            this.frdatPickUpDate.EditValue = null;
            this.frdatPickUpDate.Location = new System.Drawing.Point(124, 30);
            this.frdatPickUpDate.Name = "frdatPickUpDate";
            this.frdatPickUpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdatPickUpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatPickUpDate.Properties.NullText = "Wybierz datę";
            this.frdatPickUpDate.Size = new System.Drawing.Size(155, 20);
            toolTipItem1.Text = "Data odbioru paczki przez kuriera.";
            superToolTip1.Items.Add(toolTipItem1);
            this.frdatPickUpDate.SuperTip = superToolTip1;
            this.frdatPickUpDate.TabIndex = 1;
            this.frdatPickUpDate.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdatPickUpDate_ButtonPressed);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data odbioru paczki:";
            // 
            // gpcFedExInsurance
            // 
            this.gpcFedExInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcFedExInsurance.Controls.Add(this.frdecInsuranceValue);
            this.gpcFedExInsurance.Controls.Add(this.frtxtDescriptionOfContents);
            this.gpcFedExInsurance.Controls.Add(this.labelControl8);
            this.gpcFedExInsurance.Controls.Add(this.labelControl7);
            this.gpcFedExInsurance.Location = new System.Drawing.Point(4, 128);
            this.gpcFedExInsurance.Name = "gpcFedExInsurance";
            this.gpcFedExInsurance.Size = new System.Drawing.Size(749, 90);
            this.gpcFedExInsurance.TabIndex = 4;
            this.gpcFedExInsurance.Text = "Ubezpieczenie";
            // 
            // frdecInsuranceValue
            // 
            this.frdecInsuranceValue.Location = new System.Drawing.Point(125, 30);
            this.frdecInsuranceValue.Name = "frdecInsuranceValue";
            this.frdecInsuranceValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatString = "c2";
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.EditFormat.FormatString = "c2";
            this.frdecInsuranceValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.Mask.EditMask = "c2";
            this.frdecInsuranceValue.Properties.MaxLength = 8;
            this.frdecInsuranceValue.Properties.NullText = "Wartość ubezpieczenia";
            this.frdecInsuranceValue.Size = new System.Drawing.Size(155, 20);
            this.frdecInsuranceValue.TabIndex = 12;
            this.frdecInsuranceValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecInsuranceValue_ButtonPressed);
            this.frdecInsuranceValue.EditValueChanged += new System.EventHandler(this.frdecInsuranceValue_EditValueChanged);
            // 
            // frtxtDescriptionOfContents
            // 
            this.frtxtDescriptionOfContents.Enabled = false;
            this.frtxtDescriptionOfContents.Location = new System.Drawing.Point(125, 60);
            this.frtxtDescriptionOfContents.Name = "frtxtDescriptionOfContents";
            this.frtxtDescriptionOfContents.Properties.MaxLength = 200;
            this.frtxtDescriptionOfContents.Size = new System.Drawing.Size(607, 20);
            this.frtxtDescriptionOfContents.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(79, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Opis zawartości:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Wartość:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentDetailsFedEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcFedExInsurance);
            this.Controls.Add(this.gpcFedExDetails);
            this.Name = "UC_ShipmentDetailsFedEx";
            this.Size = new System.Drawing.Size(756, 311);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExDetails)).EndInit();
            this.gpcFedExDetails.ResumeLayout(false);
            this.gpcFedExDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPickUpHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayerFedEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccountNumberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPickUpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPickUpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExInsurance)).EndInit();
            this.gpcFedExInsurance.ResumeLayout(false);
            this.gpcFedExInsurance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDescriptionOfContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcFedExDetails;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit frdecCOD;
        private DevExpress.XtraEditors.DateEdit frdatPickUpDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit frtxtAccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit frtxtPfc;
        private DevExpress.XtraEditors.GroupControl gpcFedExInsurance;
        private DevExpress.XtraEditors.TextEdit frtxtDescriptionOfContents;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit frdecInsuranceValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private System.Windows.Forms.BindingSource bsAccountNumberList;
        private DevExpress.XtraEditors.LookUpEdit frintPayer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource bsPayerFedEx;
        private DevExpress.XtraEditors.TimeEdit frdatPickUpHour;
        private DevExpress.XtraEditors.LabelControl lblCourierPickUpHour;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoPickUpHour;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoPickUpDate;
    }
}
