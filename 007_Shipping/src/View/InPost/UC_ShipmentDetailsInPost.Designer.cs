namespace Shipping.View.InPost
{
    internal partial class UC_ShipmentDetailsInPost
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
            this.gpcFedExDetails = new DevExpress.XtraEditors.GroupControl();
            this.frinfoWeekendShipment = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frbitWeekendShipment = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoAllegroUserId = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoReferenceNumber = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frtxtAllegroTransactionId = new DevExpress.XtraEditors.TextEdit();
            this.frtxtAllegroUserId = new DevExpress.XtraEditors.TextEdit();
            this.lblAllegroTransactionId = new DevExpress.XtraEditors.LabelControl();
            this.lblAllegroUserId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDispatchPoint = new DevExpress.XtraEditors.LookUpEdit();
            this.bs_DispatchPoints = new System.Windows.Forms.BindingSource(this.components);
            this.frdecInsuranceValue = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintShipmentPostWay = new DevExpress.XtraEditors.LookUpEdit();
            this.bs_PostWay = new System.Windows.Forms.BindingSource(this.components);
            this.lblCod = new DevExpress.XtraEditors.LabelControl();
            this.frdecCOD = new DevExpress.XtraEditors.CalcEdit();
            this.btnSelectAlternativeBoxMachine = new DevExpress.XtraEditors.SimpleButton();
            this.lblAlternativeBoxMachine = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectDefaultBoxMachine = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectPostBoxMachine = new DevExpress.XtraEditors.SimpleButton();
            this.lblDefaultBoxMachine = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frtxtDefaultBoxMachine = new DevExpress.XtraEditors.ButtonEdit();
            this.frtxtAlternativeBoxMachine = new DevExpress.XtraEditors.ButtonEdit();
            this.frtxtShipmentPostPlace = new DevExpress.XtraEditors.ButtonEdit();
            this.bs_BoxMachines = new System.Windows.Forms.BindingSource(this.components);
            this.cl_InfoIcon1 = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExDetails)).BeginInit();
            this.gpcFedExDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWeekendShipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroTransactionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDispatchPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_DispatchPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintShipmentPostWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_PostWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDefaultBoxMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAlternativeBoxMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtShipmentPostPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_BoxMachines)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcFedExDetails
            // 
            this.gpcFedExDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcFedExDetails.Controls.Add(this.cl_InfoIcon1);
            this.gpcFedExDetails.Controls.Add(this.frinfoWeekendShipment);
            this.gpcFedExDetails.Controls.Add(this.frbitWeekendShipment);
            this.gpcFedExDetails.Controls.Add(this.frinfoAllegroUserId);
            this.gpcFedExDetails.Controls.Add(this.frinfoReferenceNumber);
            this.gpcFedExDetails.Controls.Add(this.frtxtAllegroTransactionId);
            this.gpcFedExDetails.Controls.Add(this.frtxtAllegroUserId);
            this.gpcFedExDetails.Controls.Add(this.lblAllegroTransactionId);
            this.gpcFedExDetails.Controls.Add(this.lblAllegroUserId);
            this.gpcFedExDetails.Controls.Add(this.labelControl8);
            this.gpcFedExDetails.Controls.Add(this.frtxtDispatchPoint);
            this.gpcFedExDetails.Controls.Add(this.frdecInsuranceValue);
            this.gpcFedExDetails.Controls.Add(this.labelControl6);
            this.gpcFedExDetails.Controls.Add(this.labelControl5);
            this.gpcFedExDetails.Controls.Add(this.frtxtReferenceNumber);
            this.gpcFedExDetails.Controls.Add(this.labelControl1);
            this.gpcFedExDetails.Controls.Add(this.frintShipmentPostWay);
            this.gpcFedExDetails.Controls.Add(this.lblCod);
            this.gpcFedExDetails.Controls.Add(this.frdecCOD);
            this.gpcFedExDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcFedExDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcFedExDetails.Name = "gpcFedExDetails";
            this.gpcFedExDetails.Size = new System.Drawing.Size(757, 150);
            this.gpcFedExDetails.TabIndex = 2;
            this.gpcFedExDetails.Text = "Dane szczegółowe";
            // 
            // frinfoWeekendShipment
            // 
            this.frinfoWeekendShipment.BackColor = System.Drawing.Color.Transparent;
            this.frinfoWeekendShipment.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoWeekendShipment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoWeekendShipment.InfoText = "Opcja dostarczenia paczek do Paczkomatów w weekend.\r\nUsługa dostępna od czwartku godz. 20:00 do soboty godz.13:00";
            this.frinfoWeekendShipment.InfoTitle = "Paczka w weekend";
            this.frinfoWeekendShipment.Location = new System.Drawing.Point(568, 121);
            this.frinfoWeekendShipment.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoWeekendShipment.Name = "frinfoWeekendShipment";
            this.frinfoWeekendShipment.Size = new System.Drawing.Size(16, 16);
            this.frinfoWeekendShipment.TabIndex = 28;
            // 
            // frbitWeekendShipment
            // 
            this.frbitWeekendShipment.Location = new System.Drawing.Point(451, 120);
            this.frbitWeekendShipment.Name = "frbitWeekendShipment";
            this.frbitWeekendShipment.Properties.Caption = "Paczka w weekend";
            this.frbitWeekendShipment.Size = new System.Drawing.Size(132, 20);
            this.frbitWeekendShipment.TabIndex = 27;
            // 
            // frinfoAllegroUserId
            // 
            this.frinfoAllegroUserId.BackColor = System.Drawing.Color.Transparent;
            this.frinfoAllegroUserId.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoAllegroUserId.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoAllegroUserId.InfoText = "Numeryczny identyfikator sprzedającego w systemie allegro.";
            this.frinfoAllegroUserId.InfoTitle = "Id użytkownika Allegro";
            this.frinfoAllegroUserId.Location = new System.Drawing.Point(737, 62);
            this.frinfoAllegroUserId.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoAllegroUserId.Name = "frinfoAllegroUserId";
            this.frinfoAllegroUserId.Size = new System.Drawing.Size(16, 16);
            this.frinfoAllegroUserId.TabIndex = 25;
            // 
            // frinfoReferenceNumber
            // 
            this.frinfoReferenceNumber.BackColor = System.Drawing.Color.Transparent;
            this.frinfoReferenceNumber.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoReferenceNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoReferenceNumber.InfoText = "Wartość pozwalająca rozpoznać przesyłkę. Musi zawierać od 3 do 100 znaków lub może zostać nie podany.\r\n";
            this.frinfoReferenceNumber.InfoTitle = "Numer referencyjny";
            this.frinfoReferenceNumber.Location = new System.Drawing.Point(373, 62);
            this.frinfoReferenceNumber.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoReferenceNumber.Name = "frinfoReferenceNumber";
            this.frinfoReferenceNumber.Size = new System.Drawing.Size(16, 16);
            this.frinfoReferenceNumber.TabIndex = 4;
            // 
            // frtxtAllegroTransactionId
            // 
            this.frtxtAllegroTransactionId.Location = new System.Drawing.Point(564, 90);
            this.frtxtAllegroTransactionId.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroTransactionId.Name = "frtxtAllegroTransactionId";
            this.frtxtAllegroTransactionId.Size = new System.Drawing.Size(171, 20);
            this.frtxtAllegroTransactionId.TabIndex = 24;
            // 
            // frtxtAllegroUserId
            // 
            this.frtxtAllegroUserId.Location = new System.Drawing.Point(564, 60);
            this.frtxtAllegroUserId.Name = "frtxtAllegroUserId";
            this.frtxtAllegroUserId.Size = new System.Drawing.Size(171, 20);
            this.frtxtAllegroUserId.TabIndex = 23;
            // 
            // lblAllegroTransactionId
            // 
            this.lblAllegroTransactionId.Location = new System.Drawing.Point(451, 93);
            this.lblAllegroTransactionId.Name = "lblAllegroTransactionId";
            this.lblAllegroTransactionId.Size = new System.Drawing.Size(98, 13);
            this.lblAllegroTransactionId.TabIndex = 22;
            this.lblAllegroTransactionId.Text = "Id transakcji allegro:";
            // 
            // lblAllegroUserId
            // 
            this.lblAllegroUserId.Location = new System.Drawing.Point(451, 63);
            this.lblAllegroUserId.Name = "lblAllegroUserId";
            this.lblAllegroUserId.Size = new System.Drawing.Size(111, 13);
            this.lblAllegroUserId.TabIndex = 21;
            this.lblAllegroUserId.Text = "Id użytkownika allegro:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(451, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Punkt odbioru:";
            // 
            // frtxtDispatchPoint
            // 
            this.frtxtDispatchPoint.Enabled = false;
            this.frtxtDispatchPoint.Location = new System.Drawing.Point(564, 30);
            this.frtxtDispatchPoint.Name = "frtxtDispatchPoint";
            this.frtxtDispatchPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtDispatchPoint.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PointName", "Nazwa", 77, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDispatchPoint.Properties.DataSource = this.bs_DispatchPoints;
            this.frtxtDispatchPoint.Properties.DisplayMember = "PointName";
            this.frtxtDispatchPoint.Properties.NullText = "Wybierz punkt odbioru";
            this.frtxtDispatchPoint.Properties.ValueMember = "PointName";
            this.frtxtDispatchPoint.Size = new System.Drawing.Size(171, 20);
            this.frtxtDispatchPoint.TabIndex = 19;
            this.frtxtDispatchPoint.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtDispatchPoint_ButtonPressed);
            // 
            // bs_DispatchPoints
            // 
            this.bs_DispatchPoints.DataSource = typeof(Shipping.Utilities.InPost.Entity.ClE_InPostDispatchPoint);
            // 
            // frdecInsuranceValue
            // 
            this.frdecInsuranceValue.Location = new System.Drawing.Point(148, 120);
            this.frdecInsuranceValue.Name = "frdecInsuranceValue";
            this.frdecInsuranceValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatString = "c2";
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.EditFormat.FormatString = "c2";
            this.frdecInsuranceValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.Mask.EditMask = "c2";
            this.frdecInsuranceValue.Properties.MaxLength = 8;
            this.frdecInsuranceValue.Properties.NullText = "Kwota ubezpieczenia";
            this.frdecInsuranceValue.Size = new System.Drawing.Size(220, 20);
            this.frdecInsuranceValue.TabIndex = 18;
            this.frdecInsuranceValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecInsuranceValue_ButtonPressed);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 123);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Ubezpieczenie:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Numer referencyjny:";
            // 
            // frtxtReferenceNumber
            // 
            this.frtxtReferenceNumber.Location = new System.Drawing.Point(148, 60);
            this.frtxtReferenceNumber.Name = "frtxtReferenceNumber";
            this.frtxtReferenceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.frtxtReferenceNumber.Size = new System.Drawing.Size(220, 20);
            this.frtxtReferenceNumber.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Sposób nadania:";
            // 
            // frintShipmentPostWay
            // 
            this.frintShipmentPostWay.Location = new System.Drawing.Point(148, 30);
            this.frintShipmentPostWay.Name = "frintShipmentPostWay";
            this.frintShipmentPostWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frintShipmentPostWay.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Sposób nadania", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintShipmentPostWay.Properties.DataSource = this.bs_PostWay;
            this.frintShipmentPostWay.Properties.DisplayMember = "Name";
            this.frintShipmentPostWay.Properties.NullText = "Wybierz sposób nadania";
            this.frintShipmentPostWay.Properties.ValueMember = "Id";
            this.frintShipmentPostWay.Size = new System.Drawing.Size(220, 20);
            this.frintShipmentPostWay.TabIndex = 6;
            this.frintShipmentPostWay.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintShipmentPostWay_ButtonPressed);
            this.frintShipmentPostWay.EditValueChanged += new System.EventHandler(this.frintShipmentPostWay_EditValueChanged);
            // 
            // bs_PostWay
            // 
            this.bs_PostWay.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
            // 
            // lblCod
            // 
            this.lblCod.Location = new System.Drawing.Point(20, 93);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(79, 13);
            this.lblCod.TabIndex = 4;
            this.lblCod.Text = "Kwota pobrania:";
            // 
            // frdecCOD
            // 
            this.frdecCOD.Location = new System.Drawing.Point(148, 90);
            this.frdecCOD.Name = "frdecCOD";
            this.frdecCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecCOD.Properties.DisplayFormat.FormatString = "f2";
            this.frdecCOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCOD.Properties.EditFormat.FormatString = "f2";
            this.frdecCOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCOD.Properties.MaskSettings.Set("mask", "f2");
            this.frdecCOD.Properties.MaxLength = 8;
            this.frdecCOD.Properties.NullText = "Kwota pobrania";
            this.frdecCOD.Size = new System.Drawing.Size(220, 20);
            this.frdecCOD.TabIndex = 5;
            this.frdecCOD.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCOD_ButtonPressed);
            // 
            // btnSelectAlternativeBoxMachine
            // 
            this.btnSelectAlternativeBoxMachine.Location = new System.Drawing.Point(374, 88);
            this.btnSelectAlternativeBoxMachine.Name = "btnSelectAlternativeBoxMachine";
            this.btnSelectAlternativeBoxMachine.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAlternativeBoxMachine.TabIndex = 23;
            this.btnSelectAlternativeBoxMachine.Text = "Wybierz";
            this.btnSelectAlternativeBoxMachine.Click += new System.EventHandler(this.btnSelectAlternativeBoxMachine_Click);
            // 
            // lblAlternativeBoxMachine
            // 
            this.lblAlternativeBoxMachine.Location = new System.Drawing.Point(20, 93);
            this.lblAlternativeBoxMachine.Name = "lblAlternativeBoxMachine";
            this.lblAlternativeBoxMachine.Size = new System.Drawing.Size(122, 13);
            this.lblAlternativeBoxMachine.TabIndex = 22;
            this.lblAlternativeBoxMachine.Text = "Paczkomat alternatywny:";
            // 
            // btnSelectDefaultBoxMachine
            // 
            this.btnSelectDefaultBoxMachine.Location = new System.Drawing.Point(374, 58);
            this.btnSelectDefaultBoxMachine.Name = "btnSelectDefaultBoxMachine";
            this.btnSelectDefaultBoxMachine.Size = new System.Drawing.Size(75, 23);
            this.btnSelectDefaultBoxMachine.TabIndex = 20;
            this.btnSelectDefaultBoxMachine.Text = "Wybierz";
            this.btnSelectDefaultBoxMachine.Click += new System.EventHandler(this.btnSelectDefaultBoxMachine_Click);
            // 
            // btnSelectPostBoxMachine
            // 
            this.btnSelectPostBoxMachine.Enabled = false;
            this.btnSelectPostBoxMachine.Location = new System.Drawing.Point(374, 28);
            this.btnSelectPostBoxMachine.Name = "btnSelectPostBoxMachine";
            this.btnSelectPostBoxMachine.Size = new System.Drawing.Size(75, 23);
            this.btnSelectPostBoxMachine.TabIndex = 19;
            this.btnSelectPostBoxMachine.Text = "Wybierz";
            this.btnSelectPostBoxMachine.Click += new System.EventHandler(this.btnSelectPostBoxMachine_Click);
            // 
            // lblDefaultBoxMachine
            // 
            this.lblDefaultBoxMachine.Location = new System.Drawing.Point(20, 63);
            this.lblDefaultBoxMachine.Name = "lblDefaultBoxMachine";
            this.lblDefaultBoxMachine.Size = new System.Drawing.Size(103, 13);
            this.lblDefaultBoxMachine.TabIndex = 11;
            this.lblDefaultBoxMachine.Text = "Paczkomat domyślny:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Paczkomat nadawczy:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblDefaultBoxMachine);
            this.groupControl1.Controls.Add(this.btnSelectPostBoxMachine);
            this.groupControl1.Controls.Add(this.btnSelectAlternativeBoxMachine);
            this.groupControl1.Controls.Add(this.btnSelectDefaultBoxMachine);
            this.groupControl1.Controls.Add(this.lblAlternativeBoxMachine);
            this.groupControl1.Controls.Add(this.frtxtDefaultBoxMachine);
            this.groupControl1.Controls.Add(this.frtxtAlternativeBoxMachine);
            this.groupControl1.Controls.Add(this.frtxtShipmentPostPlace);
            this.groupControl1.Location = new System.Drawing.Point(4, 158);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(757, 120);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Paczkomaty";
            // 
            // frtxtDefaultBoxMachine
            // 
            this.frtxtDefaultBoxMachine.Location = new System.Drawing.Point(148, 60);
            this.frtxtDefaultBoxMachine.Name = "frtxtDefaultBoxMachine";
            this.frtxtDefaultBoxMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtDefaultBoxMachine.Properties.NullText = "Wybierz paczkomat";
            this.frtxtDefaultBoxMachine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtDefaultBoxMachine.Size = new System.Drawing.Size(220, 20);
            this.frtxtDefaultBoxMachine.TabIndex = 24;
            this.frtxtDefaultBoxMachine.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtDefaultBoxMachine_ButtonPressed);
            // 
            // frtxtAlternativeBoxMachine
            // 
            this.frtxtAlternativeBoxMachine.Location = new System.Drawing.Point(148, 90);
            this.frtxtAlternativeBoxMachine.Name = "frtxtAlternativeBoxMachine";
            this.frtxtAlternativeBoxMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtAlternativeBoxMachine.Properties.NullText = "Wybierz paczkomat";
            this.frtxtAlternativeBoxMachine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtAlternativeBoxMachine.Size = new System.Drawing.Size(220, 20);
            this.frtxtAlternativeBoxMachine.TabIndex = 21;
            this.frtxtAlternativeBoxMachine.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtAlternativeBoxMachine_ButtonPressed);
            // 
            // frtxtShipmentPostPlace
            // 
            this.frtxtShipmentPostPlace.Location = new System.Drawing.Point(148, 30);
            this.frtxtShipmentPostPlace.Name = "frtxtShipmentPostPlace";
            this.frtxtShipmentPostPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtShipmentPostPlace.Properties.NullText = "Wybierz paczkomat";
            this.frtxtShipmentPostPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtShipmentPostPlace.Size = new System.Drawing.Size(220, 20);
            this.frtxtShipmentPostPlace.TabIndex = 26;
            this.frtxtShipmentPostPlace.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtShipmentPostPlace_ButtonPressed);
            // 
            // bs_BoxMachines
            // 
            this.bs_BoxMachines.DataSource = typeof(Shipping.Utilities.InPost.Entity.ClE_InPostBoxMachine);
            // 
            // cl_InfoIcon1
            // 
            this.cl_InfoIcon1.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon1.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon1.InfoText = "Lista punktów odbioru pobierana jest bezpośrednio z API InPost. W przypadku braku punktów odbioru należy skontaktować się z opiekunem InPost.";
            this.cl_InfoIcon1.InfoTitle = "Punkt odbioru";
            this.cl_InfoIcon1.Location = new System.Drawing.Point(737, 30);
            this.cl_InfoIcon1.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon1.Name = "cl_InfoIcon1";
            this.cl_InfoIcon1.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon1.TabIndex = 29;
            // 
            // UC_ShipmentDetailsInPost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gpcFedExDetails);
            this.Name = "UC_ShipmentDetailsInPost";
            this.Size = new System.Drawing.Size(765, 311);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFedExDetails)).EndInit();
            this.gpcFedExDetails.ResumeLayout(false);
            this.gpcFedExDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWeekendShipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroTransactionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDispatchPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_DispatchPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintShipmentPostWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_PostWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDefaultBoxMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAlternativeBoxMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtShipmentPostPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_BoxMachines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcFedExDetails;
        private DevExpress.XtraEditors.LabelControl lblCod;
        private DevExpress.XtraEditors.CalcEdit frdecCOD;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit frintShipmentPostWay;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblDefaultBoxMachine;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit frtxtReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource bs_PostWay;
        private System.Windows.Forms.BindingSource bs_BoxMachines;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.CalcEdit frdecInsuranceValue;
        private DevExpress.XtraEditors.SimpleButton btnSelectAlternativeBoxMachine;
        private DevExpress.XtraEditors.LabelControl lblAlternativeBoxMachine;
        private DevExpress.XtraEditors.SimpleButton btnSelectDefaultBoxMachine;
        private DevExpress.XtraEditors.SimpleButton btnSelectPostBoxMachine;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit frtxtDispatchPoint;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.BindingSource bs_DispatchPoints;
        private DevExpress.XtraEditors.ButtonEdit frtxtDefaultBoxMachine;
        private DevExpress.XtraEditors.ButtonEdit frtxtAlternativeBoxMachine;
        private DevExpress.XtraEditors.ButtonEdit frtxtShipmentPostPlace;
        private DevExpress.XtraEditors.TextEdit frtxtAllegroTransactionId;
        private DevExpress.XtraEditors.TextEdit frtxtAllegroUserId;
        private DevExpress.XtraEditors.LabelControl lblAllegroTransactionId;
        private DevExpress.XtraEditors.LabelControl lblAllegroUserId;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoReferenceNumber;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoAllegroUserId;
        private DevExpress.XtraEditors.CheckEdit frbitWeekendShipment;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoWeekendShipment;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon cl_InfoIcon1;
    }
}
