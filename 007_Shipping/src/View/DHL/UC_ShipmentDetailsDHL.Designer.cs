namespace Shipping.View.DHL
{
    partial class UC_ShipmentDetailsDHL
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcDetails = new DevExpress.XtraEditors.GroupControl();
            this.cl_InfoIcon3 = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frtxtPointPostCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPostCodePoint = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectBoxMachine = new DevExpress.XtraEditors.SimpleButton();
            this.cl_InfoIcon2 = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frtxtDeliveryPoint = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryPoint = new DevExpress.XtraEditors.LabelControl();
            this.cl_InfoIcon1 = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frtxtPostNummer = new DevExpress.XtraEditors.TextEdit();
            this.lblPostNummer = new DevExpress.XtraEditors.LabelControl();
            this.frintDeliveryOnTime = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOnTimeDelivery = new System.Windows.Forms.BindingSource(this.components);
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.infoShipmentDate = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frbitInformationBeforeDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.frbitAvaibleOnSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.frdatShipmentDate = new DevExpress.XtraEditors.DateEdit();
            this.lblShipmentDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDHLSubtype = new DevExpress.XtraEditors.LabelControl();
            this.frintDHLSubtype = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDHLSubtype = new System.Windows.Forms.BindingSource(this.components);
            this.frtxtCostCenter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtContent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frdecValue = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintInvoiceTo = new DevExpress.XtraEditors.RadioGroup();
            this.frbitReturnDocument = new DevExpress.XtraEditors.CheckEdit();
            this.frbitConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSelfReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.frdecCoDValue = new DevExpress.XtraEditors.CalcEdit();
            this.fakeDeliveryPoint = new DevExpress.XtraEditors.TextEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).BeginInit();
            this.gpcDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPointPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDeliveryPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPostNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryOnTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOnTimeDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInformationBeforeDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAvaibleOnSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatShipmentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatShipmentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDHLSubtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDHLSubtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintInvoiceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSelfReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCoDValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakeDeliveryPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDetails
            // 
            this.gpcDetails.Controls.Add(this.cl_InfoIcon3);
            this.gpcDetails.Controls.Add(this.frtxtPointPostCode);
            this.gpcDetails.Controls.Add(this.lblPostCodePoint);
            this.gpcDetails.Controls.Add(this.btnSelectBoxMachine);
            this.gpcDetails.Controls.Add(this.cl_InfoIcon2);
            this.gpcDetails.Controls.Add(this.frtxtDeliveryPoint);
            this.gpcDetails.Controls.Add(this.lblDeliveryPoint);
            this.gpcDetails.Controls.Add(this.cl_InfoIcon1);
            this.gpcDetails.Controls.Add(this.frtxtPostNummer);
            this.gpcDetails.Controls.Add(this.lblPostNummer);
            this.gpcDetails.Controls.Add(this.frintDeliveryOnTime);
            this.gpcDetails.Controls.Add(this.infoShipmentDate);
            this.gpcDetails.Controls.Add(this.frbitInformationBeforeDelivery);
            this.gpcDetails.Controls.Add(this.frbitAvaibleOnSaturday);
            this.gpcDetails.Controls.Add(this.frdatShipmentDate);
            this.gpcDetails.Controls.Add(this.lblShipmentDate);
            this.gpcDetails.Controls.Add(this.lblDHLSubtype);
            this.gpcDetails.Controls.Add(this.frintDHLSubtype);
            this.gpcDetails.Controls.Add(this.frtxtCostCenter);
            this.gpcDetails.Controls.Add(this.labelControl6);
            this.gpcDetails.Controls.Add(this.frtxtContent);
            this.gpcDetails.Controls.Add(this.labelControl5);
            this.gpcDetails.Controls.Add(this.labelControl4);
            this.gpcDetails.Controls.Add(this.labelControl2);
            this.gpcDetails.Controls.Add(this.frdecValue);
            this.gpcDetails.Controls.Add(this.labelControl3);
            this.gpcDetails.Controls.Add(this.labelControl1);
            this.gpcDetails.Controls.Add(this.frintInvoiceTo);
            this.gpcDetails.Controls.Add(this.frbitReturnDocument);
            this.gpcDetails.Controls.Add(this.frbitConfirmation);
            this.gpcDetails.Controls.Add(this.frbitSelfReceipt);
            this.gpcDetails.Controls.Add(this.frdecCoDValue);
            this.gpcDetails.Controls.Add(this.fakeDeliveryPoint);
            this.gpcDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcDetails.Margin = new System.Windows.Forms.Padding(0);
            this.gpcDetails.Name = "gpcDetails";
            this.gpcDetails.ShowCaption = false;
            this.gpcDetails.Size = new System.Drawing.Size(744, 273);
            this.gpcDetails.TabIndex = 0;
            this.gpcDetails.Text = "Dane szczegółowe";
            // 
            // cl_InfoIcon3
            // 
            this.cl_InfoIcon3.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon3.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon3.InfoText = "Pole wymagane dla przesyłki typu PI dla Niemiec przy doręczeniu do paczkomatu.";
            this.cl_InfoIcon3.InfoTitle = "Paczkomay DE";
            this.cl_InfoIcon3.Location = new System.Drawing.Point(639, 173);
            this.cl_InfoIcon3.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon3.Name = "cl_InfoIcon3";
            this.cl_InfoIcon3.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon3.TabIndex = 31;
            // 
            // frtxtPointPostCode
            // 
            this.frtxtPointPostCode.EditValue = "";
            this.frtxtPointPostCode.Enabled = false;
            this.frtxtPointPostCode.Location = new System.Drawing.Point(511, 170);
            this.frtxtPointPostCode.Name = "frtxtPointPostCode";
            this.frtxtPointPostCode.Properties.MaxLength = 20;
            this.frtxtPointPostCode.Properties.NullText = "Podaj kod pocztowy";
            this.frtxtPointPostCode.Size = new System.Drawing.Size(121, 20);
            this.frtxtPointPostCode.TabIndex = 30;
            // 
            // lblPostCodePoint
            // 
            this.lblPostCodePoint.Location = new System.Drawing.Point(398, 173);
            this.lblPostCodePoint.Name = "lblPostCodePoint";
            this.lblPostCodePoint.Size = new System.Drawing.Size(107, 13);
            this.lblPostCodePoint.TabIndex = 29;
            this.lblPostCodePoint.Text = "Kod pocztowy punktu:";
            // 
            // btnSelectBoxMachine
            // 
            this.btnSelectBoxMachine.Location = new System.Drawing.Point(639, 138);
            this.btnSelectBoxMachine.Name = "btnSelectBoxMachine";
            this.btnSelectBoxMachine.Size = new System.Drawing.Size(75, 23);
            this.btnSelectBoxMachine.TabIndex = 29;
            this.btnSelectBoxMachine.Text = "Wybierz";
            this.btnSelectBoxMachine.Click += new System.EventHandler(this.btnSelectBoxMachine_Click);
            // 
            // cl_InfoIcon2
            // 
            this.cl_InfoIcon2.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon2.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon2.InfoText = "Pole wymagane dla przesyłki typu PI dla Niemiec przy doręczeniu do paczkomatu lub dla Przesyłek do punktu LM \r\noraz SP.";
            this.cl_InfoIcon2.InfoTitle = "Paczkomay";
            this.cl_InfoIcon2.Location = new System.Drawing.Point(718, 140);
            this.cl_InfoIcon2.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon2.Name = "cl_InfoIcon2";
            this.cl_InfoIcon2.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon2.TabIndex = 28;
            // 
            // frtxtDeliveryPoint
            // 
            this.frtxtDeliveryPoint.EditValue = "";
            this.frtxtDeliveryPoint.Enabled = false;
            this.frtxtDeliveryPoint.Location = new System.Drawing.Point(473, 140);
            this.frtxtDeliveryPoint.Name = "frtxtDeliveryPoint";
            this.frtxtDeliveryPoint.Properties.MaxLength = 20;
            this.frtxtDeliveryPoint.Properties.NullText = "Podaj punkt odbioru";
            this.frtxtDeliveryPoint.Size = new System.Drawing.Size(160, 20);
            this.frtxtDeliveryPoint.TabIndex = 27;
            this.frtxtDeliveryPoint.EditValueChanged += new System.EventHandler(this.frtxtDeliveryPoint_EditValueChanged);
            // 
            // lblDeliveryPoint
            // 
            this.lblDeliveryPoint.Location = new System.Drawing.Point(398, 143);
            this.lblDeliveryPoint.Name = "lblDeliveryPoint";
            this.lblDeliveryPoint.Size = new System.Drawing.Size(70, 13);
            this.lblDeliveryPoint.TabIndex = 26;
            this.lblDeliveryPoint.Text = "Punkt odbioru:";
            // 
            // cl_InfoIcon1
            // 
            this.cl_InfoIcon1.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon1.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon1.InfoText = "Pole wymagane dla przesyłki typu PI dla Niemiec przy doręczeniu do paczkomatu.";
            this.cl_InfoIcon1.InfoTitle = "Numer klienta DE";
            this.cl_InfoIcon1.Location = new System.Drawing.Point(639, 113);
            this.cl_InfoIcon1.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon1.Name = "cl_InfoIcon1";
            this.cl_InfoIcon1.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon1.TabIndex = 25;
            // 
            // frtxtPostNummer
            // 
            this.frtxtPostNummer.Enabled = false;
            this.frtxtPostNummer.Location = new System.Drawing.Point(473, 110);
            this.frtxtPostNummer.Name = "frtxtPostNummer";
            this.frtxtPostNummer.Properties.MaxLength = 10;
            this.frtxtPostNummer.Properties.NullText = "Podaj numer klienta";
            this.frtxtPostNummer.Size = new System.Drawing.Size(159, 20);
            this.frtxtPostNummer.TabIndex = 24;
            this.frtxtPostNummer.EditValueChanged += new System.EventHandler(this.frtxtPostNummer_EditValueChanged);
            // 
            // lblPostNummer
            // 
            this.lblPostNummer.Location = new System.Drawing.Point(398, 113);
            this.lblPostNummer.Name = "lblPostNummer";
            this.lblPostNummer.Size = new System.Drawing.Size(69, 13);
            this.lblPostNummer.TabIndex = 23;
            this.lblPostNummer.Text = "Numer klienta:";
            // 
            // frintDeliveryOnTime
            // 
            this.frintDeliveryOnTime.Location = new System.Drawing.Point(162, 110);
            this.frintDeliveryOnTime.Name = "frintDeliveryOnTime";
            this.frintDeliveryOnTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDeliveryOnTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_symbol", "Symbol", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 225, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDeliveryOnTime.Properties.DataSource = this.bsOnTimeDelivery;
            this.frintDeliveryOnTime.Properties.DisplayMember = "xv_symbol";
            this.frintDeliveryOnTime.Properties.NullText = "Wybierz termin";
            this.frintDeliveryOnTime.Properties.PopupFormMinSize = new System.Drawing.Size(300, 30);
            this.frintDeliveryOnTime.Properties.ValueMember = "xv_obid";
            this.frintDeliveryOnTime.Size = new System.Drawing.Size(162, 20);
            this.frintDeliveryOnTime.TabIndex = 12;
            this.frintDeliveryOnTime.ToolTipController = this.frmToolTip;
            // 
            // bsOnTimeDelivery
            // 
            this.bsOnTimeDelivery.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // frmToolTip
            // 
            this.frmToolTip.AutoPopDelay = 500;
            this.frmToolTip.InitialDelay = 50;
            // 
            // infoShipmentDate
            // 
            this.infoShipmentDate.BackColor = System.Drawing.Color.Transparent;
            this.infoShipmentDate.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.infoShipmentDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoShipmentDate.InfoText = "Data nadania przesyłki. Nadanie przesyłki w sobotę wiąże się\r\nz dodatkowymi kosztami.";
            this.infoShipmentDate.InfoTitle = "";
            this.infoShipmentDate.Location = new System.Drawing.Point(639, 82);
            this.infoShipmentDate.Margin = new System.Windows.Forms.Padding(4);
            this.infoShipmentDate.Name = "infoShipmentDate";
            this.infoShipmentDate.Size = new System.Drawing.Size(16, 16);
            this.infoShipmentDate.TabIndex = 22;
            // 
            // frbitInformationBeforeDelivery
            // 
            this.frbitInformationBeforeDelivery.Location = new System.Drawing.Point(184, 201);
            this.frbitInformationBeforeDelivery.Name = "frbitInformationBeforeDelivery";
            this.frbitInformationBeforeDelivery.Properties.Caption = "Informacja przed doręczeniem";
            this.frbitInformationBeforeDelivery.Size = new System.Drawing.Size(209, 20);
            this.frbitInformationBeforeDelivery.TabIndex = 17;
            // 
            // frbitAvaibleOnSaturday
            // 
            this.frbitAvaibleOnSaturday.Location = new System.Drawing.Point(396, 231);
            this.frbitAvaibleOnSaturday.Name = "frbitAvaibleOnSaturday";
            this.frbitAvaibleOnSaturday.Properties.Caption = "Doręczenie w sobotę";
            this.frbitAvaibleOnSaturday.Size = new System.Drawing.Size(209, 20);
            this.frbitAvaibleOnSaturday.TabIndex = 21;
            // 
            // frdatShipmentDate
            // 
            this.frdatShipmentDate.EditValue = null;
            this.frdatShipmentDate.Location = new System.Drawing.Point(473, 80);
            this.frdatShipmentDate.Name = "frdatShipmentDate";
            this.frdatShipmentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatShipmentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatShipmentDate.Properties.NullText = "Podaj datę nadania";
            this.frdatShipmentDate.Size = new System.Drawing.Size(159, 20);
            this.frdatShipmentDate.TabIndex = 9;
            this.frdatShipmentDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdatShipmentDate_EditValueChanging);
            // 
            // lblShipmentDate
            // 
            this.lblShipmentDate.Location = new System.Drawing.Point(398, 83);
            this.lblShipmentDate.Name = "lblShipmentDate";
            this.lblShipmentDate.Size = new System.Drawing.Size(68, 13);
            this.lblShipmentDate.TabIndex = 8;
            this.lblShipmentDate.Text = "Data nadania:";
            // 
            // lblDHLSubtype
            // 
            this.lblDHLSubtype.Location = new System.Drawing.Point(398, 53);
            this.lblDHLSubtype.Name = "lblDHLSubtype";
            this.lblDHLSubtype.Size = new System.Drawing.Size(60, 13);
            this.lblDHLSubtype.TabIndex = 4;
            this.lblDHLSubtype.Text = "Podtyp DHL:";
            // 
            // frintDHLSubtype
            // 
            this.frintDHLSubtype.Location = new System.Drawing.Point(473, 50);
            this.frintDHLSubtype.Name = "frintDHLSubtype";
            this.frintDHLSubtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDHLSubtype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Podtyp", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDHLSubtype.Properties.DataSource = this.bsDHLSubtype;
            this.frintDHLSubtype.Properties.DisplayMember = "TypeName";
            this.frintDHLSubtype.Properties.NullText = "Wybierz podtyp";
            this.frintDHLSubtype.Properties.ValueMember = "TypeValue";
            this.frintDHLSubtype.Size = new System.Drawing.Size(159, 20);
            this.frintDHLSubtype.TabIndex = 5;
            this.frintDHLSubtype.EditValueChanged += new System.EventHandler(this.frintDHLSubtype_EditValueChanged);
            // 
            // bsDHLSubtype
            // 
            this.bsDHLSubtype.DataSource = typeof(elmeTia.Utilities.Reflection.Cl_DictionaryType);
            // 
            // frtxtCostCenter
            // 
            this.frtxtCostCenter.Location = new System.Drawing.Point(162, 140);
            this.frtxtCostCenter.Name = "frtxtCostCenter";
            this.frtxtCostCenter.Properties.MaxLength = 20;
            this.frtxtCostCenter.Size = new System.Drawing.Size(162, 20);
            this.frtxtCostCenter.TabIndex = 14;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(20, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(135, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Miejsce powstania kosztów:";
            // 
            // frtxtContent
            // 
            this.frtxtContent.Location = new System.Drawing.Point(162, 20);
            this.frtxtContent.Name = "frtxtContent";
            this.frtxtContent.Properties.MaxLength = 255;
            this.frtxtContent.Size = new System.Drawing.Size(530, 20);
            this.frtxtContent.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Zawartość:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Doręczenie terminowe:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Ubezpieczenie:";
            // 
            // frdecValue
            // 
            this.frdecValue.Location = new System.Drawing.Point(162, 80);
            this.frdecValue.Name = "frdecValue";
            this.frdecValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecValue.Properties.DisplayFormat.FormatString = "c2";
            this.frdecValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValue.Properties.EditFormat.FormatString = "c2";
            this.frdecValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValue.Properties.MaskSettings.Set("mask", "c2");
            this.frdecValue.Properties.MaxLength = 8;
            this.frdecValue.Properties.NullText = "Wartość ubezpieczenia";
            this.frdecValue.Properties.Precision = 2;
            this.frdecValue.Size = new System.Drawing.Size(162, 20);
            this.frdecValue.TabIndex = 7;
            this.frdecValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecValue_EditValueChanging);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Kwota pobrania:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 173);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Płatnik:";
            // 
            // frintInvoiceTo
            // 
            this.frintInvoiceTo.EditValue = ((short)(1));
            this.frintInvoiceTo.Location = new System.Drawing.Point(162, 168);
            this.frintInvoiceTo.Name = "frintInvoiceTo";
            this.frintInvoiceTo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintInvoiceTo.Properties.Appearance.Options.UseBackColor = true;
            this.frintInvoiceTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintInvoiceTo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Nadawca"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Odbiorca")});
            this.frintInvoiceTo.Size = new System.Drawing.Size(144, 23);
            this.frintInvoiceTo.TabIndex = 16;
            // 
            // frbitReturnDocument
            // 
            this.frbitReturnDocument.Location = new System.Drawing.Point(17, 231);
            this.frbitReturnDocument.Name = "frbitReturnDocument";
            this.frbitReturnDocument.Properties.Caption = "Zwrot dokumentów";
            this.frbitReturnDocument.Size = new System.Drawing.Size(138, 20);
            this.frbitReturnDocument.TabIndex = 20;
            // 
            // frbitConfirmation
            // 
            this.frbitConfirmation.Location = new System.Drawing.Point(17, 201);
            this.frbitConfirmation.Name = "frbitConfirmation";
            this.frbitConfirmation.Properties.Caption = "Potwierdzenie doręczenia";
            this.frbitConfirmation.Size = new System.Drawing.Size(161, 20);
            this.frbitConfirmation.TabIndex = 18;
            // 
            // frbitSelfReceipt
            // 
            this.frbitSelfReceipt.Location = new System.Drawing.Point(184, 231);
            this.frbitSelfReceipt.Name = "frbitSelfReceipt";
            this.frbitSelfReceipt.Properties.Caption = "Odbiór własny";
            this.frbitSelfReceipt.Size = new System.Drawing.Size(209, 20);
            this.frbitSelfReceipt.TabIndex = 19;
            // 
            // frdecCoDValue
            // 
            this.frdecCoDValue.Location = new System.Drawing.Point(162, 50);
            this.frdecCoDValue.Name = "frdecCoDValue";
            this.frdecCoDValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecCoDValue.Properties.DisplayFormat.FormatString = "f2";
            this.frdecCoDValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCoDValue.Properties.EditFormat.FormatString = "f2";
            this.frdecCoDValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCoDValue.Properties.MaskSettings.Set("mask", "f2");
            this.frdecCoDValue.Properties.MaxLength = 8;
            this.frdecCoDValue.Properties.NullText = "Kwota pobrania";
            this.frdecCoDValue.Size = new System.Drawing.Size(162, 20);
            this.frdecCoDValue.TabIndex = 3;
            this.frdecCoDValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCoDValue_ButtonPressed);
            this.frdecCoDValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecCoDValue_EditValueChanging);
            // 
            // fakeDeliveryPoint
            // 
            this.fakeDeliveryPoint.EditValue = "";
            this.fakeDeliveryPoint.Enabled = false;
            this.fakeDeliveryPoint.Location = new System.Drawing.Point(575, 140);
            this.fakeDeliveryPoint.Name = "fakeDeliveryPoint";
            this.fakeDeliveryPoint.Properties.MaxLength = 20;
            this.fakeDeliveryPoint.Properties.NullText = "Podaj punkt odbioru";
            this.fakeDeliveryPoint.Size = new System.Drawing.Size(30, 20);
            this.fakeDeliveryPoint.TabIndex = 32;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentDetailsDHL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDetails);
            this.Name = "UC_ShipmentDetailsDHL";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(752, 281);
            this.Load += new System.EventHandler(this.UC_ShipmentDetailsDHL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).EndInit();
            this.gpcDetails.ResumeLayout(false);
            this.gpcDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPointPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDeliveryPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPostNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryOnTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOnTimeDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInformationBeforeDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAvaibleOnSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatShipmentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatShipmentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDHLSubtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDHLSubtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintInvoiceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSelfReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCoDValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakeDeliveryPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcDetails;
        private DevExpress.XtraEditors.CheckEdit frbitSelfReceipt;
        private DevExpress.XtraEditors.CheckEdit frbitReturnDocument;
        private DevExpress.XtraEditors.CheckEdit frbitConfirmation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup frintInvoiceTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit frdecValue;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit frtxtCostCenter;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit frtxtContent;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit frintDeliveryOnTime;
        private System.Windows.Forms.BindingSource bsOnTimeDelivery;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.XtraEditors.CalcEdit frdecCoDValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LabelControl lblDHLSubtype;
        private DevExpress.XtraEditors.LookUpEdit frintDHLSubtype;
        private System.Windows.Forms.BindingSource bsDHLSubtype;
        private DevExpress.XtraEditors.DateEdit frdatShipmentDate;
        private DevExpress.XtraEditors.LabelControl lblShipmentDate;
        private DevExpress.XtraEditors.CheckEdit frbitAvaibleOnSaturday;
        private DevExpress.XtraEditors.CheckEdit frbitInformationBeforeDelivery;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon infoShipmentDate;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon cl_InfoIcon1;
        private DevExpress.XtraEditors.TextEdit frtxtPostNummer;
        private DevExpress.XtraEditors.LabelControl lblPostNummer;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPoint;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon cl_InfoIcon2;
        private DevExpress.XtraEditors.TextEdit frtxtDeliveryPoint;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon cl_InfoIcon3;
        private DevExpress.XtraEditors.TextEdit frtxtPointPostCode;
        private DevExpress.XtraEditors.LabelControl lblPostCodePoint;
        private DevExpress.XtraEditors.SimpleButton btnSelectBoxMachine;
        private DevExpress.XtraEditors.TextEdit fakeDeliveryPoint;
    }
}
