namespace Shipping.Administration
{
	partial class Frm_Administration
	{
		#region Windows Form Designer generated code

		private void InitializeComponentPart14()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			// 
			// cl_InfoIcon35
			// 
			this.cl_InfoIcon35.TabIndex = 44;
			this.cl_InfoIcon35.TabStop = false;
			// 
			// frbitInsertOriginalNumberUPS
			// 
			this.frbitInsertOriginalNumberUPS.Location = new System.Drawing.Point(17, 290);
			this.frbitInsertOriginalNumberUPS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.frbitInsertOriginalNumberUPS.Name = "frbitInsertOriginalNumberUPS";
			this.frbitInsertOriginalNumberUPS.Properties.Caption = "Ustaw opis przesyłki jako numer oryginalny dokumentu.";
			this.frbitInsertOriginalNumberUPS.Size = new System.Drawing.Size(327, 20);
			this.frbitInsertOriginalNumberUPS.TabIndex = 43;
			// 
			// cl_InfoIcon22
			// 
			this.cl_InfoIcon22.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon22.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon22.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to nu" +
    "mer oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
			this.cl_InfoIcon22.InfoTitle = "";
			this.cl_InfoIcon22.Location = new System.Drawing.Point(254, 263);
			this.cl_InfoIcon22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon22.Name = "cl_InfoIcon22";
			this.cl_InfoIcon22.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon22.TabIndex = 40;
			this.cl_InfoIcon22.TabStop = false;
			// 
			// cl_InfoIcon23
			// 
			this.cl_InfoIcon23.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon23.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon23.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to nu" +
    "mer ZK zostanie dopisany do numeru dokumentu.\r\n";
			this.cl_InfoIcon23.InfoTitle = "";
			this.cl_InfoIcon23.Location = new System.Drawing.Point(199, 235);
			this.cl_InfoIcon23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon23.Name = "cl_InfoIcon23";
			this.cl_InfoIcon23.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon23.TabIndex = 38;
			this.cl_InfoIcon23.TabStop = false;
			// 
			// frintUPSInsertZKNumberType
			// 
			this.frintUPSInsertZKNumberType.EditValue = 0;
			this.frintUPSInsertZKNumberType.Enabled = false;
			this.frintUPSInsertZKNumberType.Location = new System.Drawing.Point(31, 198);
			this.frintUPSInsertZKNumberType.Name = "frintUPSInsertZKNumberType";
			this.frintUPSInsertZKNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.frintUPSInsertZKNumberType.Properties.Appearance.Options.UseBackColor = true;
			this.frintUPSInsertZKNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.frintUPSInsertZKNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
			this.frintUPSInsertZKNumberType.Size = new System.Drawing.Size(270, 93);
			this.frintUPSInsertZKNumberType.TabIndex = 39;
			// 
			// frbitAutoCalculateDeclaredPackagesValueUPS
			// 
			this.frbitAutoCalculateDeclaredPackagesValueUPS.EditValue = true;
			this.frbitAutoCalculateDeclaredPackagesValueUPS.Location = new System.Drawing.Point(17, 320);
			this.frbitAutoCalculateDeclaredPackagesValueUPS.Name = "frbitAutoCalculateDeclaredPackagesValueUPS";
			this.frbitAutoCalculateDeclaredPackagesValueUPS.Properties.Caption = "Automatycznie uzupełniaj deklarowaną wartość paczek";
			this.frbitAutoCalculateDeclaredPackagesValueUPS.Size = new System.Drawing.Size(293, 20);
			this.frbitAutoCalculateDeclaredPackagesValueUPS.TabIndex = 35;
			// 
			// frinfoRewriteDescriptionFromDocumentUPS
			// 
			this.frinfoRewriteDescriptionFromDocumentUPS.BackColor = System.Drawing.Color.Transparent;
			this.frinfoRewriteDescriptionFromDocumentUPS.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.frinfoRewriteDescriptionFromDocumentUPS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.frinfoRewriteDescriptionFromDocumentUPS.InfoText = "Aktywacja parametru powoduje, iż do pola opis na przesyłce wpisuje się numer dokum" +
    "entu, na który przesyłka jest realizowana";
			this.frinfoRewriteDescriptionFromDocumentUPS.InfoTitle = "";
			this.frinfoRewriteDescriptionFromDocumentUPS.Location = new System.Drawing.Point(254, 183);
			this.frinfoRewriteDescriptionFromDocumentUPS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frinfoRewriteDescriptionFromDocumentUPS.Name = "frinfoRewriteDescriptionFromDocumentUPS";
			this.frinfoRewriteDescriptionFromDocumentUPS.Size = new System.Drawing.Size(15, 16);
			this.frinfoRewriteDescriptionFromDocumentUPS.TabIndex = 17;
			this.frinfoRewriteDescriptionFromDocumentUPS.TabStop = false;
			// 
			// frbitRewriteDescriptionFromDocumentUPS
			// 
			this.frbitRewriteDescriptionFromDocumentUPS.Location = new System.Drawing.Point(17, 180);
			this.frbitRewriteDescriptionFromDocumentUPS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.frbitRewriteDescriptionFromDocumentUPS.Name = "frbitRewriteDescriptionFromDocumentUPS";
			this.frbitRewriteDescriptionFromDocumentUPS.Properties.Caption = "Ustaw opis przesyłki jako numer dokumentu";
			this.frbitRewriteDescriptionFromDocumentUPS.Size = new System.Drawing.Size(243, 20);
			this.frbitRewriteDescriptionFromDocumentUPS.TabIndex = 7;
			this.frbitRewriteDescriptionFromDocumentUPS.CheckedChanged += new System.EventHandler(this.frbitRewriteDescriptionFromDocumentUPS_CheckedChanged);
			// 
			// frtxtUPSCodCatalogPath
			// 
			this.frtxtUPSCodCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.frtxtUPSCodCatalogPath.Location = new System.Drawing.Point(20, 150);
			this.frtxtUPSCodCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtUPSCodCatalogPath.Name = "frtxtUPSCodCatalogPath";
			this.frtxtUPSCodCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.frtxtUPSCodCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.frtxtUPSCodCatalogPath.Size = new System.Drawing.Size(460, 20);
			this.frtxtUPSCodCatalogPath.TabIndex = 6;
			this.frtxtUPSCodCatalogPath.ToolTip = "Ścieżka do katalogu pobrań";
			this.frtxtUPSCodCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
			// 
			// lblUPSCodCatalogPath
			// 
			this.lblUPSCodCatalogPath.Location = new System.Drawing.Point(20, 123);
			this.lblUPSCodCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.lblUPSCodCatalogPath.Name = "lblUPSCodCatalogPath";
			this.lblUPSCodCatalogPath.Size = new System.Drawing.Size(135, 13);
			this.lblUPSCodCatalogPath.TabIndex = 5;
			this.lblUPSCodCatalogPath.Text = "Ścieżka do katalogu pobrań:";
			// 
			// frtxtUPSLabelCatalogPath
			// 
			this.frtxtUPSLabelCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.frtxtUPSLabelCatalogPath.Location = new System.Drawing.Point(20, 90);
			this.frtxtUPSLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtUPSLabelCatalogPath.Name = "frtxtUPSLabelCatalogPath";
			this.frtxtUPSLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.frtxtUPSLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.frtxtUPSLabelCatalogPath.Size = new System.Drawing.Size(460, 20);
			this.frtxtUPSLabelCatalogPath.TabIndex = 4;
			this.frtxtUPSLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
			this.frtxtUPSLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
			// 
			// lblUPSLabelCatalogPath
			// 
			this.lblUPSLabelCatalogPath.Location = new System.Drawing.Point(20, 63);
			this.lblUPSLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.lblUPSLabelCatalogPath.Name = "lblUPSLabelCatalogPath";
			this.lblUPSLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
			this.lblUPSLabelCatalogPath.TabIndex = 3;
			this.lblUPSLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
			// 
			// infoUPSLabels
			// 
			this.infoUPSLabels.BackColor = System.Drawing.Color.Transparent;
			this.infoUPSLabels.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.infoUPSLabels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.infoUPSLabels.InfoText = "Zmiana typu etykiety wpływa tylko na przesyłki, które nie zostały jeszcze zaawizow" +
    "ane.";
			this.infoUPSLabels.InfoTitle = "Etykiety dla UPS";
			this.infoUPSLabels.Location = new System.Drawing.Point(267, 32);
			this.infoUPSLabels.Margin = new System.Windows.Forms.Padding(4);
			this.infoUPSLabels.Name = "infoUPSLabels";
			this.infoUPSLabels.Size = new System.Drawing.Size(16, 16);
			this.infoUPSLabels.TabIndex = 2;
			this.infoUPSLabels.TabStop = false;
			// 
			// frintUPSLabelType
			// 
			this.frintUPSLabelType.Location = new System.Drawing.Point(90, 30);
			this.frintUPSLabelType.Name = "frintUPSLabelType";
			this.frintUPSLabelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintUPSLabelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Typ etykiety", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintUPSLabelType.Properties.DataSource = this.bsUPSLabelType;
			this.frintUPSLabelType.Properties.DisplayMember = "xv_name";
			this.frintUPSLabelType.Properties.NullText = "Wybierz typ etykiety";
			this.frintUPSLabelType.Properties.ValueMember = "xv_obid";
			this.frintUPSLabelType.Size = new System.Drawing.Size(170, 20);
			this.frintUPSLabelType.TabIndex = 1;
			// 
			// labelControl57
			// 
			this.labelControl57.Location = new System.Drawing.Point(20, 33);
			this.labelControl57.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.labelControl57.Name = "labelControl57";
			this.labelControl57.Size = new System.Drawing.Size(64, 13);
			this.labelControl57.TabIndex = 0;
			this.labelControl57.Text = "Typ etykiety:";
			// 
			// tabPrintSettingsUPS
			// 
			this.tabPrintSettingsUPS.Controls.Add(this.tbcPrinterSettingsUPS);
			this.tabPrintSettingsUPS.Name = "tabPrintSettingsUPS";
			this.tabPrintSettingsUPS.Size = new System.Drawing.Size(510, 542);
			this.tabPrintSettingsUPS.Text = "Wydruki";
			// 
			// tbcPrinterSettingsUPS
			// 
			this.tbcPrinterSettingsUPS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbcPrinterSettingsUPS.Controls.Add(this.frtxtPrinterWorkstationUPS);
			this.tbcPrinterSettingsUPS.Controls.Add(this.frbitPrintWorkstationEnabledUPS);
			this.tbcPrinterSettingsUPS.Controls.Add(this.frtxtPrinterUPS);
			this.tbcPrinterSettingsUPS.Controls.Add(this.frintChoosePrinterUPS);
			this.tbcPrinterSettingsUPS.Location = new System.Drawing.Point(4, 5);
			this.tbcPrinterSettingsUPS.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.tbcPrinterSettingsUPS.Name = "tbcPrinterSettingsUPS";
			this.tbcPrinterSettingsUPS.Size = new System.Drawing.Size(502, 134);
			this.tbcPrinterSettingsUPS.TabIndex = 7;
			this.tbcPrinterSettingsUPS.Text = "Drukarka etykiet";
			// 
			// frtxtPrinterWorkstationUPS
			// 
			this.frtxtPrinterWorkstationUPS.Enabled = false;
			this.frtxtPrinterWorkstationUPS.Location = new System.Drawing.Point(188, 96);
			this.frtxtPrinterWorkstationUPS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPrinterWorkstationUPS.Name = "frtxtPrinterWorkstationUPS";
			this.frtxtPrinterWorkstationUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frtxtPrinterWorkstationUPS.Properties.NullText = "Wybierz drukarkę";
			this.frtxtPrinterWorkstationUPS.Size = new System.Drawing.Size(221, 20);
			this.frtxtPrinterWorkstationUPS.TabIndex = 7;
			this.frtxtPrinterWorkstationUPS.ToolTip = "Drukarka";
			// 
			// frbitPrintWorkstationEnabledUPS
			// 
			this.frbitPrintWorkstationEnabledUPS.Location = new System.Drawing.Point(15, 97);
			this.frbitPrintWorkstationEnabledUPS.Name = "frbitPrintWorkstationEnabledUPS";
			this.frbitPrintWorkstationEnabledUPS.Properties.Caption = "Na tym stanowisku drukuj na:";
			this.frbitPrintWorkstationEnabledUPS.Size = new System.Drawing.Size(168, 20);
			this.frbitPrintWorkstationEnabledUPS.TabIndex = 6;
			this.frbitPrintWorkstationEnabledUPS.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledUPS_CheckedChanged);
			// 
			// frtxtPrinterUPS
			// 
			this.frtxtPrinterUPS.Enabled = false;
			this.frtxtPrinterUPS.Location = new System.Drawing.Point(141, 66);
			this.frtxtPrinterUPS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.frtxtPrinterUPS.Name = "frtxtPrinterUPS";
			this.frtxtPrinterUPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frtxtPrinterUPS.Properties.NullText = "Wybierz drukarkę";
			this.frtxtPrinterUPS.Size = new System.Drawing.Size(221, 20);
			this.frtxtPrinterUPS.TabIndex = 5;
			this.frtxtPrinterUPS.ToolTip = "Drukarka";
			// 
			// frintChoosePrinterUPS
			// 
			this.frintChoosePrinterUPS.EditValue = 0;
			this.frintChoosePrinterUPS.Location = new System.Drawing.Point(12, 26);
			this.frintChoosePrinterUPS.Name = "frintChoosePrinterUPS";
			this.frintChoosePrinterUPS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.frintChoosePrinterUPS.Properties.Appearance.Options.UseBackColor = true;
			this.frintChoosePrinterUPS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.frintChoosePrinterUPS.Properties.Columns = 1;
			this.frintChoosePrinterUPS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
			this.frintChoosePrinterUPS.Size = new System.Drawing.Size(347, 70);
			this.frintChoosePrinterUPS.TabIndex = 4;
			this.frintChoosePrinterUPS.EditValueChanged += new System.EventHandler(this.frintChoosePrinterUPS_EditValueChanged);
			// 
			// tabPPL
			// 
			this.tabPPL.Controls.Add(this.tabPPLGroup);
			this.tabPPL.Margin = new System.Windows.Forms.Padding(0);
			this.tabPPL.Name = "tabPPL";
			this.tabPPL.Padding = new System.Windows.Forms.Padding(4);
			this.tabPPL.Size = new System.Drawing.Size(520, 578);
			this.tabPPL.Text = "Poczta Polska";
			// 
			// tabPPLGroup
			// 
			this.tabPPLGroup.Location = new System.Drawing.Point(4, 4);
			this.tabPPLGroup.Margin = new System.Windows.Forms.Padding(0);
			this.tabPPLGroup.Name = "tabPPLGroup";
			this.tabPPLGroup.SelectedTabPage = this.tabPPLMainSettings;
			this.tabPPLGroup.Size = new System.Drawing.Size(512, 567);
			this.tabPPLGroup.TabIndex = 0;
			this.tabPPLGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPPLMainSettings,
            this.tabPPLAutomaticOperation,
            this.tabPPLAllegro,
            this.tabPPLSettingsA,
            this.tabPrintSettingsPPL,
            this.PPLDeliveryPoints});
			// 
			// tabPPLMainSettings
			// 
			this.tabPPLMainSettings.Controls.Add(this.groupControl4);
			this.tabPPLMainSettings.Controls.Add(this.vruPPLPaymentSettings);
			this.tabPPLMainSettings.Controls.Add(this.gpcPPLDefaultParcelSettings);
			this.tabPPLMainSettings.Margin = new System.Windows.Forms.Padding(0);
			this.tabPPLMainSettings.Name = "tabPPLMainSettings";
			this.tabPPLMainSettings.Padding = new System.Windows.Forms.Padding(4);
			this.tabPPLMainSettings.Size = new System.Drawing.Size(510, 542);
			this.tabPPLMainSettings.Text = "Ustawienia główne";
			// 
			// groupControl4
			// 
			this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl4.Controls.Add(this.simpleButton1);
			this.groupControl4.Controls.Add(this.cl_FormButton1);
			this.groupControl4.Controls.Add(this.vruCourierAccountListsPPL);
			this.groupControl4.Location = new System.Drawing.Point(4, 3);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(502, 257);
			this.groupControl4.TabIndex = 8;
			this.groupControl4.Text = "Lista kont";
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(6, 226);
			this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(111, 23);
			this.simpleButton1.TabIndex = 8;
			this.simpleButton1.Text = "Sprawdź połączenie";
			this.simpleButton1.Click += new System.EventHandler(this.cl_FormButton1_Click);
			// 
			// cl_FormButton1
			// 
			this.cl_FormButton1.Appearance.BackColor = System.Drawing.Color.White;
			this.cl_FormButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.cl_FormButton1.Appearance.Options.UseBackColor = true;
			this.cl_FormButton1.Appearance.Options.UseBorderColor = true;
			this.cl_FormButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
			this.cl_FormButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cl_FormButton1.ImageOptions.Image")));
			this.cl_FormButton1.Location = new System.Drawing.Point(457, 168);
			this.cl_FormButton1.Margin = new System.Windows.Forms.Padding(0);
			this.cl_FormButton1.Name = "cl_FormButton1";
			this.cl_FormButton1.Size = new System.Drawing.Size(38, 36);
			this.cl_FormButton1.TabIndex = 6;
			this.cl_FormButton1.ToolTip = "Ustaw jako domyślny";
			this.cl_FormButton1.Click += new System.EventHandler(this.btnDefaultAccount_Click);
			// 
			// vruCourierAccountListsPPL
			// 
			this.vruCourierAccountListsPPL._courierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.PPL;
			this.vruCourierAccountListsPPL.DataSource = null;
			this.vruCourierAccountListsPPL.Location = new System.Drawing.Point(2, 23);
			this.vruCourierAccountListsPPL.Name = "vruCourierAccountListsPPL";
			this.vruCourierAccountListsPPL.Size = new System.Drawing.Size(497, 197);
			this.vruCourierAccountListsPPL.TabIndex = 0;
			// 
			// vruPPLPaymentSettings
			// 
			this.vruPPLPaymentSettings.IsPaymentCard = false;
			this.vruPPLPaymentSettings.IsPaymentCredit = false;
			this.vruPPLPaymentSettings.Location = new System.Drawing.Point(4, 328);
			this.vruPPLPaymentSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.vruPPLPaymentSettings.Name = "vruPPLPaymentSettings";
			this.vruPPLPaymentSettings.PaymentCard = 0;
			this.vruPPLPaymentSettings.PaymentCredit = 0;
			this.vruPPLPaymentSettings.Size = new System.Drawing.Size(502, 90);
			this.vruPPLPaymentSettings.TabIndex = 4;
			// 
			// gpcPPLDefaultParcelSettings
			// 
			this.gpcPPLDefaultParcelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpcPPLDefaultParcelSettings.Controls.Add(this.labelControl10);
			this.gpcPPLDefaultParcelSettings.Controls.Add(this.labelControl7);
			this.gpcPPLDefaultParcelSettings.Controls.Add(this.frintPPLParcelType);
			this.gpcPPLDefaultParcelSettings.Controls.Add(this.btnEditDefaulPPLSettings);
			this.gpcPPLDefaultParcelSettings.Location = new System.Drawing.Point(4, 264);
			this.gpcPPLDefaultParcelSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.gpcPPLDefaultParcelSettings.Name = "gpcPPLDefaultParcelSettings";
			this.gpcPPLDefaultParcelSettings.Size = new System.Drawing.Size(502, 60);
			this.gpcPPLDefaultParcelSettings.TabIndex = 3;
			this.gpcPPLDefaultParcelSettings.Text = "Domyślne ustawienia przesyłek";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(297, 33);
			this.labelControl10.Margin = new System.Windows.Forms.Padding(20, 3, 3, 10);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(93, 13);
			this.labelControl10.TabIndex = 2;
			this.labelControl10.Text = "Domyślne wartości:";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(20, 33);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(114, 13);
			this.labelControl7.TabIndex = 0;
			this.labelControl7.Text = "Domyślny typ przesyłki:";
			// 
			// frintPPLParcelType
			// 
			this.frintPPLParcelType.Location = new System.Drawing.Point(140, 30);
			this.frintPPLParcelType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.frintPPLParcelType.Name = "frintPPLParcelType";
			this.frintPPLParcelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintPPLParcelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintPPLParcelType.Properties.DataSource = this.bsPPLParcelType;
			this.frintPPLParcelType.Properties.DisplayMember = "xv_name";
			this.frintPPLParcelType.Properties.NullText = "(Brak)";
			this.frintPPLParcelType.Properties.ValueMember = "xv_obid";
			this.frintPPLParcelType.Size = new System.Drawing.Size(137, 20);
			this.frintPPLParcelType.TabIndex = 1;
			// 
			// btnEditDefaulPPLSettings
			// 
			this.btnEditDefaulPPLSettings.Location = new System.Drawing.Point(394, 28);
			this.btnEditDefaulPPLSettings.Name = "btnEditDefaulPPLSettings";
			this.btnEditDefaulPPLSettings.Size = new System.Drawing.Size(75, 23);
			this.btnEditDefaulPPLSettings.TabIndex = 3;
			this.btnEditDefaulPPLSettings.Text = "Edytuj";
			this.btnEditDefaulPPLSettings.Click += new System.EventHandler(this.btnEditDefaulPPLSettings_Click);
			// 
			// tabPPLAutomaticOperation
			// 
			this.tabPPLAutomaticOperation.Controls.Add(this.vruAutomaticPrintsPPL);
			this.tabPPLAutomaticOperation.Controls.Add(this.vruAutomaticOperationPPL);
			this.tabPPLAutomaticOperation.Margin = new System.Windows.Forms.Padding(0);
			this.tabPPLAutomaticOperation.Name = "tabPPLAutomaticOperation";
			this.tabPPLAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
			this.tabPPLAutomaticOperation.Size = new System.Drawing.Size(510, 542);
			this.tabPPLAutomaticOperation.Text = "Operacje automatyczne";
			// 
			// vruAutomaticPrintsPPL
			// 
			this.vruAutomaticPrintsPPL.AutomaticPrintDispatchConfirmation = false;
			this.vruAutomaticPrintsPPL.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchPPL";
			this.vruAutomaticPrintsPPL.AutomaticPrintLabel = false;
			this.vruAutomaticPrintsPPL.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelPPL";
			this.vruAutomaticPrintsPPL.AutoSize = true;
			this.vruAutomaticPrintsPPL.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.PPL;
			this.vruAutomaticPrintsPPL.IsFoxitReaderNeeded = true;
			this.vruAutomaticPrintsPPL.Location = new System.Drawing.Point(4, 128);
			this.vruAutomaticPrintsPPL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.vruAutomaticPrintsPPL.Name = "vruAutomaticPrintsPPL";
			this.vruAutomaticPrintsPPL.Size = new System.Drawing.Size(502, 406);
			this.vruAutomaticPrintsPPL.TabIndex = 1;
			// 
			// vruAutomaticOperationPPL
			// 
			this.vruAutomaticOperationPPL.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.PPL;
			this.vruAutomaticOperationPPL.Location = new System.Drawing.Point(4, 4);
			this.vruAutomaticOperationPPL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.vruAutomaticOperationPPL.Name = "vruAutomaticOperationPPL";
			this.vruAutomaticOperationPPL.Size = new System.Drawing.Size(502, 120);
			this.vruAutomaticOperationPPL.TabIndex = 0;
			// 
			// tabPPLAllegro
			// 
			this.tabPPLAllegro.Controls.Add(this.groupControl1);
			this.tabPPLAllegro.Name = "tabPPLAllegro";
			this.tabPPLAllegro.Size = new System.Drawing.Size(510, 542);
			this.tabPPLAllegro.Text = "Allegro";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.cl_InfoIcon32);
			this.groupControl1.Controls.Add(this.frbitPPLUseEmailAllgeroSmart);
			this.groupControl1.Location = new System.Drawing.Point(4, 4);
			this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(502, 60);
			this.groupControl1.TabIndex = 4;
			this.groupControl1.Text = "Pozostałe";
			// 
			// cl_InfoIcon32
			// 
			this.cl_InfoIcon32.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon32.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon32.InfoText = resources.GetString("cl_InfoIcon32.InfoText");
			this.cl_InfoIcon32.InfoTitle = "Korzystanie z email Allegro Smart!";
			this.cl_InfoIcon32.Location = new System.Drawing.Point(226, 31);
			this.cl_InfoIcon32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon32.Name = "cl_InfoIcon32";
			this.cl_InfoIcon32.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon32.TabIndex = 9;
			this.cl_InfoIcon32.TabStop = false;
			// 
			// frbitPPLUseEmailAllgeroSmart
			// 
			this.frbitPPLUseEmailAllgeroSmart.Location = new System.Drawing.Point(17, 31);
			this.frbitPPLUseEmailAllgeroSmart.Name = "frbitPPLUseEmailAllgeroSmart";
			this.frbitPPLUseEmailAllgeroSmart.Properties.Caption = "Korzystaj z email klienta Allegro Smart!";
			this.frbitPPLUseEmailAllgeroSmart.Size = new System.Drawing.Size(272, 20);
			this.frbitPPLUseEmailAllgeroSmart.TabIndex = 2;
			// 
			// tabPPLSettingsA
			// 
			this.tabPPLSettingsA.Controls.Add(this.gpcPPLDefaultCoDSettings);
			this.tabPPLSettingsA.Controls.Add(this.gpcPPLSettings);
			this.tabPPLSettingsA.Margin = new System.Windows.Forms.Padding(0);
			this.tabPPLSettingsA.Name = "tabPPLSettingsA";
			this.tabPPLSettingsA.Padding = new System.Windows.Forms.Padding(4);
			this.tabPPLSettingsA.Size = new System.Drawing.Size(510, 542);
			this.tabPPLSettingsA.Text = "Ustawienia";
			// 
			// gpcPPLDefaultCoDSettings
			// 
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.cl_InfoIcon43);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.labelControl36);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.frintDefaultCoDMethod);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.labelControl6);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.frtxtBankAccount);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.labelControl27);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.frtxtPPLName);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.labelControl28);
			this.gpcPPLDefaultCoDSettings.Controls.Add(this.frtxtPPLNameCont);
			this.gpcPPLDefaultCoDSettings.Location = new System.Drawing.Point(4, 394);
			this.gpcPPLDefaultCoDSettings.Name = "gpcPPLDefaultCoDSettings";
			this.gpcPPLDefaultCoDSettings.Size = new System.Drawing.Size(502, 141);
			this.gpcPPLDefaultCoDSettings.TabIndex = 6;
			this.gpcPPLDefaultCoDSettings.Text = "Domyślne ustawienia dotyczące pobrania";
			// 
			// cl_InfoIcon43
			// 
			this.cl_InfoIcon43.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon43.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon43.InfoText = "W przypadku braku określonych parametrów w szablonie, poniższe dane zostaną przep" +
    "isane na przesyłkę pobraniową.";
			this.cl_InfoIcon43.InfoTitle = "Domyślne ustawienia dotyczące pobrania";
			this.cl_InfoIcon43.Location = new System.Drawing.Point(251, 4);
			this.cl_InfoIcon43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon43.Name = "cl_InfoIcon43";
			this.cl_InfoIcon43.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon43.TabIndex = 45;
			this.cl_InfoIcon43.TabStop = false;
			// 
			// labelControl36
			// 
			this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl36.Location = new System.Drawing.Point(12, 30);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(104, 13);
			this.labelControl36.TabIndex = 44;
			this.labelControl36.Text = "Pobranie:";
			// 
			// frintDefaultCoDMethod
			// 
			this.frintDefaultCoDMethod.Location = new System.Drawing.Point(167, 27);
			this.frintDefaultCoDMethod.Name = "frintDefaultCoDMethod";
			this.frintDefaultCoDMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintDefaultCoDMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Sposób pobrania", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintDefaultCoDMethod.Properties.DataSource = this.bsCoD;
			this.frintDefaultCoDMethod.Properties.DisplayMember = "xv_name";
			this.frintDefaultCoDMethod.Properties.NullText = "Sposób pobrania";
			this.frintDefaultCoDMethod.Properties.ValueMember = "xv_obid";
			this.frintDefaultCoDMethod.Size = new System.Drawing.Size(310, 20);
			this.frintDefaultCoDMethod.TabIndex = 43;
			// 
			// bsCoD
			// 
			this.bsCoD.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(12, 60);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(140, 13);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "Numer rachunku bankowego:";
			// 
			// frtxtBankAccount
			// 
			this.frtxtBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.frtxtBankAccount.Location = new System.Drawing.Point(167, 57);
			this.frtxtBankAccount.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtBankAccount.Name = "frtxtBankAccount";
			this.frtxtBankAccount.Properties.MaxLength = 26;
			this.frtxtBankAccount.Size = new System.Drawing.Size(310, 20);
			this.frtxtBankAccount.TabIndex = 1;
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(12, 90);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(96, 13);
			this.labelControl27.TabIndex = 2;
			this.labelControl27.Text = "Nazwa na pobraniu:";
			// 
			// frtxtPPLName
			// 
			this.frtxtPPLName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.frtxtPPLName.Location = new System.Drawing.Point(167, 87);
			this.frtxtPPLName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPPLName.Name = "frtxtPPLName";
			this.frtxtPPLName.Properties.MaxLength = 30;
			this.frtxtPPLName.Size = new System.Drawing.Size(310, 20);
			this.frtxtPPLName.TabIndex = 3;
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(12, 120);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(110, 13);
			this.labelControl28.TabIndex = 4;
			this.labelControl28.Text = "Nazwa na pobraniu cd:";
			// 
			// frtxtPPLNameCont
			// 
			this.frtxtPPLNameCont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.frtxtPPLNameCont.Location = new System.Drawing.Point(167, 117);
			this.frtxtPPLNameCont.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPPLNameCont.Name = "frtxtPPLNameCont";
			this.frtxtPPLNameCont.Properties.MaxLength = 30;
			this.frtxtPPLNameCont.Size = new System.Drawing.Size(310, 20);
			this.frtxtPPLNameCont.TabIndex = 5;
			// 
			// gpcPPLSettings
			// 
			this.gpcPPLSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpcPPLSettings.Controls.Add(this.cl_InfoIcon34);
			this.gpcPPLSettings.Controls.Add(this.frbitInsertOriginalNumberPPL);
			this.gpcPPLSettings.Controls.Add(this.cl_InfoIcon3);
			this.gpcPPLSettings.Controls.Add(this.cl_InfoIcon25);
			this.gpcPPLSettings.Controls.Add(this.frintPPLInsertZKNumberType);
			this.gpcPPLSettings.Controls.Add(this.frbitAutoCalculateDeclaredShipmentValuePPL);
			this.gpcPPLSettings.Controls.Add(this.frinfoRewriteDescriptionFromDocumentPPL);
			this.gpcPPLSettings.Controls.Add(this.frbitRewriteDescriptionFromDocumentPPL);
			this.gpcPPLSettings.Controls.Add(this.frinfoRewriteTitleFromDocument);
			this.gpcPPLSettings.Controls.Add(this.frbitRewriteTitleFromDocument);
			this.gpcPPLSettings.Controls.Add(this.frtxtPPLCodCatalogPath);
			this.gpcPPLSettings.Controls.Add(this.lblPPLCodCatalogPath);
			this.gpcPPLSettings.Controls.Add(this.labelControl11);
			this.gpcPPLSettings.Controls.Add(this.btnUpdateReceivingPoints);
			this.gpcPPLSettings.Controls.Add(this.frbitSendPackageSet);
			this.gpcPPLSettings.Controls.Add(this.frtxtPPLLabelCatalogPath);
			this.gpcPPLSettings.Controls.Add(this.lblPPLLabelCatalogPath);
			this.gpcPPLSettings.Location = new System.Drawing.Point(4, 4);
			this.gpcPPLSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.gpcPPLSettings.Name = "gpcPPLSettings";
			this.gpcPPLSettings.Size = new System.Drawing.Size(502, 384);
			this.gpcPPLSettings.TabIndex = 2;
			this.gpcPPLSettings.Text = "Ustawienia Poczty Polskiej";
			// 
			// cl_InfoIcon34
			// 
			this.cl_InfoIcon34.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon34.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon34.InfoText = "W przypadku zaznaczenia tego parametru do przesyłki tworzonej na podstawie ZK, do" +
    "pisywany będzie numer oryginalny dokumentu";
			this.cl_InfoIcon34.InfoTitle = "";
			this.cl_InfoIcon34.Location = new System.Drawing.Point(304, 269);
			this.cl_InfoIcon34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon34.Name = "cl_InfoIcon34";
			this.cl_InfoIcon34.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon34.TabIndex = 42;
			this.cl_InfoIcon34.TabStop = false;
			// 
			// frbitInsertOriginalNumberPPL
			// 
			this.frbitInsertOriginalNumberPPL.Location = new System.Drawing.Point(17, 266);
			this.frbitInsertOriginalNumberPPL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.frbitInsertOriginalNumberPPL.Name = "frbitInsertOriginalNumberPPL";
			this.frbitInsertOriginalNumberPPL.Properties.Caption = "Ustaw opis przesyłki jako numer oryginalny dokumentu.";
			this.frbitInsertOriginalNumberPPL.Size = new System.Drawing.Size(327, 20);
			this.frbitInsertOriginalNumberPPL.TabIndex = 41;
			// 
			// cl_InfoIcon3
			// 
			this.cl_InfoIcon3.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon3.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon3.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to nu" +
    "mer oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
			this.cl_InfoIcon3.InfoTitle = "";
			this.cl_InfoIcon3.Location = new System.Drawing.Point(266, 235);
			this.cl_InfoIcon3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon3.Name = "cl_InfoIcon3";
			this.cl_InfoIcon3.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon3.TabIndex = 40;
			this.cl_InfoIcon3.TabStop = false;
			// 
			// cl_InfoIcon25
			// 
			this.cl_InfoIcon25.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon25.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon25.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to nu" +
    "mer ZK zostanie dopisany do numeru dokumentu.\r\n";
			this.cl_InfoIcon25.InfoTitle = "";
			this.cl_InfoIcon25.Location = new System.Drawing.Point(213, 210);
			this.cl_InfoIcon25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon25.Name = "cl_InfoIcon25";
			this.cl_InfoIcon25.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon25.TabIndex = 38;
			this.cl_InfoIcon25.TabStop = false;
			// 
			// frintPPLInsertZKNumberType
			// 
			this.frintPPLInsertZKNumberType.EditValue = 0;
			this.frintPPLInsertZKNumberType.Enabled = false;
			this.frintPPLInsertZKNumberType.Location = new System.Drawing.Point(40, 177);
			this.frintPPLInsertZKNumberType.Name = "frintPPLInsertZKNumberType";
			this.frintPPLInsertZKNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.frintPPLInsertZKNumberType.Properties.Appearance.Options.UseBackColor = true;
			this.frintPPLInsertZKNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.frintPPLInsertZKNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
			this.frintPPLInsertZKNumberType.Size = new System.Drawing.Size(270, 85);
			this.frintPPLInsertZKNumberType.TabIndex = 39;
			// 
			// frbitAutoCalculateDeclaredShipmentValuePPL
			// 
			this.frbitAutoCalculateDeclaredShipmentValuePPL.EditValue = true;
			this.frbitAutoCalculateDeclaredShipmentValuePPL.Location = new System.Drawing.Point(17, 356);
			this.frbitAutoCalculateDeclaredShipmentValuePPL.Name = "frbitAutoCalculateDeclaredShipmentValuePPL";
			this.frbitAutoCalculateDeclaredShipmentValuePPL.Properties.Caption = "Automatycznie uzupełniaj deklarowaną wartość przesyłki";
			this.frbitAutoCalculateDeclaredShipmentValuePPL.Size = new System.Drawing.Size(293, 20);
			this.frbitAutoCalculateDeclaredShipmentValuePPL.TabIndex = 35;
			// 
			// frinfoRewriteDescriptionFromDocumentPPL
			// 
			this.frinfoRewriteDescriptionFromDocumentPPL.BackColor = System.Drawing.Color.Transparent;
			this.frinfoRewriteDescriptionFromDocumentPPL.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.frinfoRewriteDescriptionFromDocumentPPL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.frinfoRewriteDescriptionFromDocumentPPL.InfoText = "Aktywacja parametru powoduje, iż do pola opis na przesyłce wpisuje się numer dokum" +
    "entu, na który przesyłka jest realizowana";
			this.frinfoRewriteDescriptionFromDocumentPPL.InfoTitle = "";
		}

		#endregion
	}
}
