namespace Shipping.Administration
{
	public partial class Frm_Administration
	{
		private void InitializeComponentPart15()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			// 
			// frinfoRewriteDescriptionFromDocumentPPL
			// 
			this.frinfoRewriteDescriptionFromDocumentPPL.Location = new System.Drawing.Point(251, 154);
			this.frinfoRewriteDescriptionFromDocumentPPL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frinfoRewriteDescriptionFromDocumentPPL.Name = "frinfoRewriteDescriptionFromDocumentPPL";
			this.frinfoRewriteDescriptionFromDocumentPPL.Size = new System.Drawing.Size(15, 16);
			this.frinfoRewriteDescriptionFromDocumentPPL.TabIndex = 16;
			this.frinfoRewriteDescriptionFromDocumentPPL.TabStop = false;
			// 
			// frbitRewriteDescriptionFromDocumentPPL
			// 
			this.frbitRewriteDescriptionFromDocumentPPL.Location = new System.Drawing.Point(17, 151);
			this.frbitRewriteDescriptionFromDocumentPPL.Name = "frbitRewriteDescriptionFromDocumentPPL";
			this.frbitRewriteDescriptionFromDocumentPPL.Properties.Caption = "Ustaw opis przesyłki jako numer dokumentu";
			this.frbitRewriteDescriptionFromDocumentPPL.Size = new System.Drawing.Size(240, 20);
			this.frbitRewriteDescriptionFromDocumentPPL.TabIndex = 12;
			this.frbitRewriteDescriptionFromDocumentPPL.CheckedChanged += new System.EventHandler(this.frbitRewriteDescriptionFromDocumentPPL_CheckedChanged);
			// 
			// frinfoRewriteTitleFromDocument
			// 
			this.frinfoRewriteTitleFromDocument.BackColor = System.Drawing.Color.Transparent;
			this.frinfoRewriteTitleFromDocument.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.frinfoRewriteTitleFromDocument.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.frinfoRewriteTitleFromDocument.InfoText = "Aktywacja parametru powoduje, iż do tytułu paczki pobraniowej wpisują się numery " +
    "dokumentów, na które paczka jest realizowana.";
			this.frinfoRewriteTitleFromDocument.InfoTitle = "Ustawianie tytułu paczki pobraniowej";
			this.frinfoRewriteTitleFromDocument.Location = new System.Drawing.Point(315, 124);
			this.frinfoRewriteTitleFromDocument.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.frinfoRewriteTitleFromDocument.Name = "frinfoRewriteTitleFromDocument";
			this.frinfoRewriteTitleFromDocument.Size = new System.Drawing.Size(15, 16);
			this.frinfoRewriteTitleFromDocument.TabIndex = 11;
			this.frinfoRewriteTitleFromDocument.TabStop = false;
			// 
			// frbitRewriteTitleFromDocument
			// 
			this.frbitRewriteTitleFromDocument.Location = new System.Drawing.Point(17, 121);
			this.frbitRewriteTitleFromDocument.Name = "frbitRewriteTitleFromDocument";
			this.frbitRewriteTitleFromDocument.Properties.Caption = "Ustaw tytuł przesyłki pobraniowej jako numer dokumentu";
			this.frbitRewriteTitleFromDocument.Size = new System.Drawing.Size(301, 20);
			this.frbitRewriteTitleFromDocument.TabIndex = 10;
			// 
			// frtxtPPLCodCatalogPath
			// 
			this.frtxtPPLCodCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.frtxtPPLCodCatalogPath.Location = new System.Drawing.Point(17, 95);
			this.frtxtPPLCodCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPPLCodCatalogPath.Name = "frtxtPPLCodCatalogPath";
			this.frtxtPPLCodCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.frtxtPPLCodCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.frtxtPPLCodCatalogPath.Size = new System.Drawing.Size(460, 20);
			this.frtxtPPLCodCatalogPath.TabIndex = 9;
			this.frtxtPPLCodCatalogPath.ToolTip = "Ścieżka do katalogu pobrań";
			this.frtxtPPLCodCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
			// 
			// lblPPLCodCatalogPath
			// 
			this.lblPPLCodCatalogPath.Location = new System.Drawing.Point(17, 76);
			this.lblPPLCodCatalogPath.Name = "lblPPLCodCatalogPath";
			this.lblPPLCodCatalogPath.Size = new System.Drawing.Size(135, 13);
			this.lblPPLCodCatalogPath.TabIndex = 8;
			this.lblPPLCodCatalogPath.Text = "Ścieżka do katalogu pobrań:";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(17, 326);
			this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(144, 13);
			this.labelControl11.TabIndex = 14;
			this.labelControl11.Text = "Aktualizacja punktów odbioru:";
			// 
			// btnUpdateReceivingPoints
			// 
			this.btnUpdateReceivingPoints.Location = new System.Drawing.Point(167, 322);
			this.btnUpdateReceivingPoints.Name = "btnUpdateReceivingPoints";
			this.btnUpdateReceivingPoints.Size = new System.Drawing.Size(75, 23);
			this.btnUpdateReceivingPoints.TabIndex = 15;
			this.btnUpdateReceivingPoints.Text = "Aktualizuj";
			this.btnUpdateReceivingPoints.Click += new System.EventHandler(this.btnUpdateReceivingPoints_Click);
			// 
			// frbitSendPackageSet
			// 
			this.frbitSendPackageSet.Location = new System.Drawing.Point(17, 296);
			this.frbitSendPackageSet.Name = "frbitSendPackageSet";
			this.frbitSendPackageSet.Properties.Caption = "Wysyłaj kilka przesyłek w jednym zbiorze";
			this.frbitSendPackageSet.Size = new System.Drawing.Size(249, 20);
			this.frbitSendPackageSet.TabIndex = 13;
			// 
			// frtxtPPLLabelCatalogPath
			// 
			this.frtxtPPLLabelCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.frtxtPPLLabelCatalogPath.Location = new System.Drawing.Point(17, 50);
			this.frtxtPPLLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPPLLabelCatalogPath.Name = "frtxtPPLLabelCatalogPath";
			this.frtxtPPLLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.frtxtPPLLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.frtxtPPLLabelCatalogPath.Size = new System.Drawing.Size(460, 20);
			this.frtxtPPLLabelCatalogPath.TabIndex = 7;
			this.frtxtPPLLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
			this.frtxtPPLLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
			// 
			// lblPPLLabelCatalogPath
			// 
			this.lblPPLLabelCatalogPath.Location = new System.Drawing.Point(17, 30);
			this.lblPPLLabelCatalogPath.Name = "lblPPLLabelCatalogPath";
			this.lblPPLLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
			this.lblPPLLabelCatalogPath.TabIndex = 6;
			this.lblPPLLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
			// 
			// tabPrintSettingsPPL
			// 
			this.tabPrintSettingsPPL.Controls.Add(this.tbcPrinterSettingsPPL);
			this.tabPrintSettingsPPL.Name = "tabPrintSettingsPPL";
			this.tabPrintSettingsPPL.Size = new System.Drawing.Size(510, 542);
			this.tabPrintSettingsPPL.Text = "Wydruki";
			// 
			// tbcPrinterSettingsPPL
			// 
			this.tbcPrinterSettingsPPL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbcPrinterSettingsPPL.Controls.Add(this.frtxtPrinterWorkstationPPL);
			this.tbcPrinterSettingsPPL.Controls.Add(this.frbitPrintWorkstationEnabledPPL);
			this.tbcPrinterSettingsPPL.Controls.Add(this.frtxtPrinterPPL);
			this.tbcPrinterSettingsPPL.Controls.Add(this.frintChoosePrinterPPL);
			this.tbcPrinterSettingsPPL.Location = new System.Drawing.Point(4, 3);
			this.tbcPrinterSettingsPPL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.tbcPrinterSettingsPPL.Name = "tbcPrinterSettingsPPL";
			this.tbcPrinterSettingsPPL.Size = new System.Drawing.Size(502, 134);
			this.tbcPrinterSettingsPPL.TabIndex = 7;
			this.tbcPrinterSettingsPPL.Text = "Drukarka etykiet";
			// 
			// frtxtPrinterWorkstationPPL
			// 
			this.frtxtPrinterWorkstationPPL.Enabled = false;
			this.frtxtPrinterWorkstationPPL.Location = new System.Drawing.Point(188, 96);
			this.frtxtPrinterWorkstationPPL.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPrinterWorkstationPPL.Name = "frtxtPrinterWorkstationPPL";
			this.frtxtPrinterWorkstationPPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frtxtPrinterWorkstationPPL.Properties.NullText = "Wybierz drukarkę";
			this.frtxtPrinterWorkstationPPL.Size = new System.Drawing.Size(221, 20);
			this.frtxtPrinterWorkstationPPL.TabIndex = 7;
			this.frtxtPrinterWorkstationPPL.ToolTip = "Drukarka";
			// 
			// frbitPrintWorkstationEnabledPPL
			// 
			this.frbitPrintWorkstationEnabledPPL.Location = new System.Drawing.Point(15, 97);
			this.frbitPrintWorkstationEnabledPPL.Name = "frbitPrintWorkstationEnabledPPL";
			this.frbitPrintWorkstationEnabledPPL.Properties.Caption = "Na tym stanowisku drukuj na:";
			this.frbitPrintWorkstationEnabledPPL.Size = new System.Drawing.Size(168, 20);
			this.frbitPrintWorkstationEnabledPPL.TabIndex = 6;
			this.frbitPrintWorkstationEnabledPPL.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledPPL_CheckedChanged);
			// 
			// frtxtPrinterPPL
			// 
			this.frtxtPrinterPPL.Enabled = false;
			this.frtxtPrinterPPL.Location = new System.Drawing.Point(141, 66);
			this.frtxtPrinterPPL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.frtxtPrinterPPL.Name = "frtxtPrinterPPL";
			this.frtxtPrinterPPL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frtxtPrinterPPL.Properties.NullText = "Wybierz drukarkę";
			this.frtxtPrinterPPL.Size = new System.Drawing.Size(221, 20);
			this.frtxtPrinterPPL.TabIndex = 5;
			this.frtxtPrinterPPL.ToolTip = "Drukarka";
			// 
			// frintChoosePrinterPPL
			// 
			this.frintChoosePrinterPPL.EditValue = 0;
			this.frintChoosePrinterPPL.Location = new System.Drawing.Point(12, 26);
			this.frintChoosePrinterPPL.Name = "frintChoosePrinterPPL";
			this.frintChoosePrinterPPL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.frintChoosePrinterPPL.Properties.Appearance.Options.UseBackColor = true;
			this.frintChoosePrinterPPL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.frintChoosePrinterPPL.Properties.Columns = 1;
			this.frintChoosePrinterPPL.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
			this.frintChoosePrinterPPL.Size = new System.Drawing.Size(347, 70);
			this.frintChoosePrinterPPL.TabIndex = 4;
			this.frintChoosePrinterPPL.EditValueChanged += new System.EventHandler(this.frintChoosePrinterPPL_EditValueChanged);
			// 
			// PPLDeliveryPoints
			// 
			this.PPLDeliveryPoints.Controls.Add(this.groupControl5);
			this.PPLDeliveryPoints.Name = "PPLDeliveryPoints";
			this.PPLDeliveryPoints.Size = new System.Drawing.Size(510, 542);
			this.PPLDeliveryPoints.Text = "Punkty odbioru";
			// 
			// groupControl5
			// 
			this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl5.Controls.Add(this.frtxtMMPPLDeliveryPointOwnFieldName);
			this.groupControl5.Controls.Add(this.labelControl50);
			this.groupControl5.Controls.Add(this.frtxtPAPPLDeliveryPointOwnFieldName);
			this.groupControl5.Controls.Add(this.frtxtWZPPLDeliveryPointOwnFieldName);
			this.groupControl5.Controls.Add(this.frtxtZKPPLDeliveryPointOwnFieldName);
			this.groupControl5.Controls.Add(this.frtxtFSPPLDeliveryPointOwnFieldName);
			this.groupControl5.Controls.Add(this.labelControl52);
			this.groupControl5.Controls.Add(this.labelControl58);
			this.groupControl5.Controls.Add(this.labelControl60);
			this.groupControl5.Controls.Add(this.labelControl61);
			this.groupControl5.Location = new System.Drawing.Point(4, 4);
			this.groupControl5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new System.Drawing.Size(502, 180);
			this.groupControl5.TabIndex = 5;
			this.groupControl5.Text = "Punkty odbioru";
			// 
			// frtxtMMPPLDeliveryPointOwnFieldName
			// 
			this.frtxtMMPPLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 149);
			this.frtxtMMPPLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtMMPPLDeliveryPointOwnFieldName.Name = "frtxtMMPPLDeliveryPointOwnFieldName";
			this.frtxtMMPPLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frtxtMMPPLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
			this.frtxtMMPPLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldMM;
			this.frtxtMMPPLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
			this.frtxtMMPPLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
			this.frtxtMMPPLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
			this.frtxtMMPPLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
			this.frtxtMMPPLDeliveryPointOwnFieldName.TabIndex = 9;
			this.frtxtMMPPLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
			// 
			// labelControl50
			// 
			this.labelControl50.Location = new System.Drawing.Point(20, 152);
			this.labelControl50.Name = "labelControl50";
			this.labelControl50.Size = new System.Drawing.Size(166, 13);
			this.labelControl50.TabIndex = 8;
			this.labelControl50.Text = "Pole własne punktu odbioru na MM";
			// 
			// frtxtPAPPLDeliveryPointOwnFieldName
			// 
			this.frtxtPAPPLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 120);
			this.frtxtPAPPLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtPAPPLDeliveryPointOwnFieldName.Name = "frtxtPAPPLDeliveryPointOwnFieldName";
			this.frtxtPAPPLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frtxtPAPPLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
			this.frtxtPAPPLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldBoS;
			this.frtxtPAPPLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
			this.frtxtPAPPLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
			this.frtxtPAPPLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
			this.frtxtPAPPLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
			this.frtxtPAPPLDeliveryPointOwnFieldName.TabIndex = 7;
			this.frtxtPAPPLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
			// 
			// frtxtWZPPLDeliveryPointOwnFieldName
			// 
			this.frtxtWZPPLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 90);
			this.frtxtWZPPLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtWZPPLDeliveryPointOwnFieldName.Name = "frtxtWZPPLDeliveryPointOwnFieldName";
			this.frtxtWZPPLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frtxtWZPPLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
			this.frtxtWZPPLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldWS;
			this.frtxtWZPPLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
			this.frtxtWZPPLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
			this.frtxtWZPPLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
			this.frtxtWZPPLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
			this.frtxtWZPPLDeliveryPointOwnFieldName.TabIndex = 5;
			this.frtxtWZPPLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
			// 
			// frtxtZKPPLDeliveryPointOwnFieldName
			// 
			this.frtxtZKPPLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 60);
			this.frtxtZKPPLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.frtxtZKPPLDeliveryPointOwnFieldName.Name = "frtxtZKPPLDeliveryPointOwnFieldName";
			this.frtxtZKPPLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frtxtZKPPLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
			this.frtxtZKPPLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldSO;
			this.frtxtZKPPLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
			this.frtxtZKPPLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
			this.frtxtZKPPLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
			this.frtxtZKPPLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
			this.frtxtZKPPLDeliveryPointOwnFieldName.TabIndex = 3;
			this.frtxtZKPPLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtFSPPLDeliveryPointOwnFieldName
            // 
            this.frtxtFSPPLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 30);
            this.frtxtFSPPLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtFSPPLDeliveryPointOwnFieldName.Name = "frtxtFSPPLDeliveryPointOwnFieldName";
            this.frtxtFSPPLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtFSPPLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtFSPPLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtFSPPLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtFSPPLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtFSPPLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtFSPPLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtFSPPLDeliveryPointOwnFieldName.TabIndex = 1;
            this.frtxtFSPPLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(20, 123);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(163, 13);
            this.labelControl52.TabIndex = 6;
            this.labelControl52.Text = "Pole własne punktu odbioru na PA";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(20, 93);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(166, 13);
            this.labelControl58.TabIndex = 4;
            this.labelControl58.Text = "Pole własne punktu odbioru na WZ";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(20, 63);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(162, 13);
            this.labelControl60.TabIndex = 2;
            this.labelControl60.Text = "Pole własne punktu odbioru na ZK";
			// 
			// labelControl61
			// 
			this.labelControl61.Location = new System.Drawing.Point(20, 33);
			this.labelControl61.Name = "labelControl61";
			this.labelControl61.Size = new System.Drawing.Size(162, 13);
			this.labelControl61.TabIndex = 0;
            this.labelControl61.Text = "Pole własne punktu odbioru na FS";

			this.tabDHL.Controls.Add(this.tabDHLGroup);
			this.tabDHL.Margin = new System.Windows.Forms.Padding(0);
			this.tabDHL.Name = "tabDHL";
			this.tabDHL.Padding = new System.Windows.Forms.Padding(4);
			this.tabDHL.Size = new System.Drawing.Size(520, 578);
			this.tabDHL.Text = "DHL";
			// 
			// tabDHLGroup
			// 
			this.tabDHLGroup.Location = new System.Drawing.Point(4, 4);
			this.tabDHLGroup.Margin = new System.Windows.Forms.Padding(0);
			this.tabDHLGroup.Name = "tabDHLGroup";
			this.tabDHLGroup.SelectedTabPage = this.tabDHLMainSettings;
			this.tabDHLGroup.Size = new System.Drawing.Size(512, 567);
			this.tabDHLGroup.TabIndex = 0;
			this.tabDHLGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDHLMainSettings,
            this.tabDHLAutomaticOperation,
            this.tabDHLSettings,
            this.tabDHLSettingsCD,
			this.IntegracjaeCas,
            this.tabDHLPrinterSettings,
			this.tabDHLDeliveryPoints
			});
			// 
			// tabDHLMainSettings
			// 
			this.tabDHLMainSettings.Controls.Add(this.gpcDeliveriesMethods);
			this.tabDHLMainSettings.Controls.Add(this.vruDHLPaymentSettings);
			this.tabDHLMainSettings.Controls.Add(this.gpcDHLDefaultParcelSettings);
			this.tabDHLMainSettings.Margin = new System.Windows.Forms.Padding(0);
			this.tabDHLMainSettings.Name = "tabDHLMainSettings";
			this.tabDHLMainSettings.Padding = new System.Windows.Forms.Padding(4);
			this.tabDHLMainSettings.Size = new System.Drawing.Size(510, 542);
			this.tabDHLMainSettings.Text = "Ustawienia główne";
			// 
			// gpcDeliveriesMethods
			// 
			this.gpcDeliveriesMethods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gpcDeliveriesMethods.Controls.Add(this.btnCheckDHLWebApiConnection);
			this.gpcDeliveriesMethods.Controls.Add(this.btnAccountVerification);
			this.gpcDeliveriesMethods.Controls.Add(this.vruCourierAccountListsDHL);
			this.gpcDeliveriesMethods.Location = new System.Drawing.Point(4, 7);
			this.gpcDeliveriesMethods.Name = "gpcDeliveriesMethods";
			this.gpcDeliveriesMethods.Size = new System.Drawing.Size(502, 257);
			this.gpcDeliveriesMethods.TabIndex = 7;
			this.gpcDeliveriesMethods.Text = "Lista kont";
			// 
			// btnCheckDHLWebApiConnection
			// 
			this.btnCheckDHLWebApiConnection.Location = new System.Drawing.Point(6, 226);
			this.btnCheckDHLWebApiConnection.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.btnCheckDHLWebApiConnection.Name = "btnCheckDHLWebApiConnection";
			this.btnCheckDHLWebApiConnection.Size = new System.Drawing.Size(111, 23);
			this.btnCheckDHLWebApiConnection.TabIndex = 8;
			this.btnCheckDHLWebApiConnection.Text = "Sprawdź połączenie";
			this.btnCheckDHLWebApiConnection.Click += new System.EventHandler(this.btnCheckDHLWebApiConnection_Click);
			// 
			// btnAccountVerification
			// 
			this.btnAccountVerification.Appearance.BackColor = System.Drawing.Color.White;
			this.btnAccountVerification.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.btnAccountVerification.Appearance.Options.UseBackColor = true;
			this.btnAccountVerification.Appearance.Options.UseBorderColor = true;
			this.btnAccountVerification.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
			this.btnAccountVerification.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountVerification.ImageOptions.Image")));
			this.btnAccountVerification.Location = new System.Drawing.Point(457, 168);
			this.btnAccountVerification.Margin = new System.Windows.Forms.Padding(0);
			this.btnAccountVerification.Name = "btnAccountVerification";
			this.btnAccountVerification.Size = new System.Drawing.Size(38, 36);
			this.btnAccountVerification.TabIndex = 6;
			this.btnAccountVerification.ToolTip = "Ustaw jako domyślny";
			this.btnAccountVerification.Click += new System.EventHandler(this.btnDefaultAccount_Click);
			// 
			// vruCourierAccountListsDHL
			// 
			this.vruCourierAccountListsDHL._courierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL;
			this.vruCourierAccountListsDHL.DataSource = null;
			this.vruCourierAccountListsDHL.Location = new System.Drawing.Point(2, 23);
			this.vruCourierAccountListsDHL.Name = "vruCourierAccountListsDHL";
			this.vruCourierAccountListsDHL.Size = new System.Drawing.Size(497, 197);
			this.vruCourierAccountListsDHL.TabIndex = 0;
			// 
			// vruDHLPaymentSettings
			// 
			this.vruDHLPaymentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vruDHLPaymentSettings.IsPaymentCard = false;
			this.vruDHLPaymentSettings.IsPaymentCredit = false;
			this.vruDHLPaymentSettings.Location = new System.Drawing.Point(4, 362);
			this.vruDHLPaymentSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.vruDHLPaymentSettings.Name = "vruDHLPaymentSettings";
			this.vruDHLPaymentSettings.PaymentCard = 0;
			this.vruDHLPaymentSettings.PaymentCredit = 0;
			this.vruDHLPaymentSettings.Size = new System.Drawing.Size(502, 90);
			this.vruDHLPaymentSettings.TabIndex = 5;
			// 
			// gpcDHLDefaultParcelSettings
			// 
			this.gpcDHLDefaultParcelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gpcDHLDefaultParcelSettings.Controls.Add(this.frintDHLDefaultPackageType);
			this.gpcDHLDefaultParcelSettings.Controls.Add(this.lblDHLDefaultPackageType);
			this.gpcDHLDefaultParcelSettings.Controls.Add(this.labelControl9);
			this.gpcDHLDefaultParcelSettings.Controls.Add(this.labelControl14);
			this.gpcDHLDefaultParcelSettings.Controls.Add(this.frintDHLParcelType);
			this.gpcDHLDefaultParcelSettings.Controls.Add(this.btnEditDHLShipmentSettings);
			this.gpcDHLDefaultParcelSettings.Location = new System.Drawing.Point(4, 268);
			this.gpcDHLDefaultParcelSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.gpcDHLDefaultParcelSettings.Name = "gpcDHLDefaultParcelSettings";
			this.gpcDHLDefaultParcelSettings.Size = new System.Drawing.Size(502, 90);
			this.gpcDHLDefaultParcelSettings.TabIndex = 4;
			this.gpcDHLDefaultParcelSettings.Text = "Domyślne ustawienia przesyłek";
			// 
			// frintDHLDefaultPackageType
			// 
			this.frintDHLDefaultPackageType.Location = new System.Drawing.Point(136, 60);
			this.frintDHLDefaultPackageType.Name = "frintDHLDefaultPackageType";
			this.frintDHLDefaultPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintDHLDefaultPackageType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.frintDHLDefaultPackageType.Properties.DisplayMember = "TypeName";
			this.frintDHLDefaultPackageType.Properties.NullText = "Wybierz opakowanie";
			this.frintDHLDefaultPackageType.Properties.ValueMember = "TypeValue";
			this.frintDHLDefaultPackageType.Size = new System.Drawing.Size(153, 20);
			this.frintDHLDefaultPackageType.TabIndex = 3;
			// 
			// lblDHLDefaultPackageType
			// 
			this.lblDHLDefaultPackageType.Location = new System.Drawing.Point(20, 63);
			this.lblDHLDefaultPackageType.Name = "lblDHLDefaultPackageType";
			this.lblDHLDefaultPackageType.Size = new System.Drawing.Size(110, 13);
			this.lblDHLDefaultPackageType.TabIndex = 2;
			this.lblDHLDefaultPackageType.Text = "Domyślne opakowanie:";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(309, 33);
			this.labelControl9.Margin = new System.Windows.Forms.Padding(20, 3, 3, 10);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(93, 13);
			this.labelControl9.TabIndex = 4;
			this.labelControl9.Text = "Domyślne wartości:";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(20, 33);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(114, 13);
			this.labelControl14.TabIndex = 0;
			this.labelControl14.Text = "Domyślny typ przesyłki:";
			// 
			// frintDHLParcelType
			// 
			this.frintDHLParcelType.Location = new System.Drawing.Point(136, 30);
			this.frintDHLParcelType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.frintDHLParcelType.Name = "frintDHLParcelType";
			this.frintDHLParcelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.frintDHLParcelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.frintDHLParcelType.Properties.DataSource = this.bsDHLParcelType;
			this.frintDHLParcelType.Properties.DisplayMember = "xv_name";
			this.frintDHLParcelType.Properties.NullText = "(Brak)";
			this.frintDHLParcelType.Properties.ValueMember = "xv_obid";
			this.frintDHLParcelType.Size = new System.Drawing.Size(153, 20);
			this.frintDHLParcelType.TabIndex = 1;
			// 
			// btnEditDHLShipmentSettings
			// 
			this.btnEditDHLShipmentSettings.Location = new System.Drawing.Point(408, 28);
			this.btnEditDHLShipmentSettings.Name = "btnEditDHLShipmentSettings";
			this.btnEditDHLShipmentSettings.Size = new System.Drawing.Size(64, 23);
			this.btnEditDHLShipmentSettings.TabIndex = 5;
			this.btnEditDHLShipmentSettings.Text = "Edytuj";
			this.btnEditDHLShipmentSettings.Click += new System.EventHandler(this.btnEditDHLShipmentSettings_Click);
			// 
			// tabDHLAutomaticOperation
			// 
			this.tabDHLAutomaticOperation.Controls.Add(this.vruAutomaticPrintsDHL);
			this.tabDHLAutomaticOperation.Controls.Add(this.vruAutomaticOperationDHL);
			this.tabDHLAutomaticOperation.Margin = new System.Windows.Forms.Padding(0);
			this.tabDHLAutomaticOperation.Name = "tabDHLAutomaticOperation";
			this.tabDHLAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
			this.tabDHLAutomaticOperation.Size = new System.Drawing.Size(510, 542);
			this.tabDHLAutomaticOperation.Text = "Operacje automatyczne";
			// 
			// vruAutomaticPrintsDHL
			// 
			this.vruAutomaticPrintsDHL.AutomaticPrintDispatchConfirmation = false;
			this.vruAutomaticPrintsDHL.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchDHL";
			this.vruAutomaticPrintsDHL.AutomaticPrintLabel = false;
			this.vruAutomaticPrintsDHL.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelDHL";
			this.vruAutomaticPrintsDHL.AutoSize = true;
			this.vruAutomaticPrintsDHL.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL;
			this.vruAutomaticPrintsDHL.IsFoxitReaderNeeded = false;
			this.vruAutomaticPrintsDHL.Location = new System.Drawing.Point(4, 128);
			this.vruAutomaticPrintsDHL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.vruAutomaticPrintsDHL.Name = "vruAutomaticPrintsDHL";
			this.vruAutomaticPrintsDHL.Size = new System.Drawing.Size(502, 406);
			this.vruAutomaticPrintsDHL.TabIndex = 7;
			// 
			// vruAutomaticOperationDHL
			// 
			this.vruAutomaticOperationDHL.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL;
			this.vruAutomaticOperationDHL.Location = new System.Drawing.Point(4, 4);
			this.vruAutomaticOperationDHL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.vruAutomaticOperationDHL.Name = "vruAutomaticOperationDHL";
			this.vruAutomaticOperationDHL.Size = new System.Drawing.Size(502, 120);
			this.vruAutomaticOperationDHL.TabIndex = 6;
			// 
			// tabDHLSettings
			// 
			this.tabDHLSettings.Controls.Add(this.gpcDHLSettings);
			this.tabDHLSettings.Margin = new System.Windows.Forms.Padding(0);
			this.tabDHLSettings.Name = "tabDHLSettings";
			this.tabDHLSettings.Padding = new System.Windows.Forms.Padding(4);
			this.tabDHLSettings.Size = new System.Drawing.Size(510, 542);
			this.tabDHLSettings.Text = "Ustawienia";
			// 
			// gpcDHLSettings
			// 
			this.gpcDHLSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gpcDHLSettings.Controls.Add(this.cl_InfoIcon45);
			this.gpcDHLSettings.Controls.Add(this.cl_InfoIcon47);
			this.gpcDHLSettings.Controls.Add(this.cl_InfoIcon33);
			this.gpcDHLSettings.Controls.Add(this.frbitInsertOriginalNumberDHL);
			this.gpcDHLSettings.Controls.Add(this.cl_InfoIcon21);
			this.gpcDHLSettings.Controls.Add(this.frbitSetInsuranceWhenHigherThanDHL);
			this.gpcDHLSettings.Controls.Add(this.lblUoMdhl);
			this.gpcDHLSettings.Controls.Add(this.frbitValueOfInsuranceWhenHigherThanValueDHL);
			this.gpcDHLSettings.Controls.Add(this.frInfo_InsertZkNumberToDocNumber);
			this.gpcDHLSettings.Controls.Add(this.frintSetInsuranceValueDHL);
			this.gpcDHLSettings.Controls.Add(this.frinfoDHLLabelType);
			this.gpcDHLSettings.Controls.Add(this.frinfoDHLShipRestrictionCheck);
			this.gpcDHLSettings.Controls.Add(this.frinfoDHLNotifyReceiverOfShipmentAcceptance);
			this.gpcDHLSettings.Controls.Add(this.frinfoRewriteContentFromDocumentDHL);
			this.gpcDHLSettings.Controls.Add(this.frbitDHLShipRestrictionCheck);
			this.gpcDHLSettings.Controls.Add(this.frbitDHLNotifyReceiverOfShipmentAcceptance);
			this.gpcDHLSettings.Controls.Add(this.frbitIncludeServicesInShipmentValueDHL);
			this.gpcDHLSettings.Controls.Add(this.frbitRewriteContentFromDocumentDHL);
			this.gpcDHLSettings.Controls.Add(this.btnEditWeightCategory);
			this.gpcDHLSettings.Controls.Add(this.lblDefaultWeightCategory);
			this.gpcDHLSettings.Controls.Add(this.frtimeDHLReceptionTo);
			this.gpcDHLSettings.Controls.Add(this.frtimeDHLReceptionFrom);
			this.gpcDHLSettings.Controls.Add(this.frtxtDHLLabelCatalogPath);
			this.gpcDHLSettings.Controls.Add(this.lblDHLLabelCatalogPath);
			this.gpcDHLSettings.Controls.Add(this.frintDHLLabelType);
			this.gpcDHLSettings.Controls.Add(this.labelControl43);
			this.gpcDHLSettings.Controls.Add(this.lblDHLReceiveHours);
			this.gpcDHLSettings.Controls.Add(this.lblDHLLabelType);
			this.gpcDHLSettings.Controls.Add(this.frintDHLInsertZKNumberType);
			this.gpcDHLSettings.Location = new System.Drawing.Point(4, 5);
			this.gpcDHLSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.gpcDHLSettings.Name = "gpcDHLSettings";
			this.gpcDHLSettings.Size = new System.Drawing.Size(502, 525);
			this.gpcDHLSettings.TabIndex = 2;
			this.gpcDHLSettings.Text = "Ustawienia DHL";
			// 
			// cl_InfoIcon45
			// 
			this.cl_InfoIcon45.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon45.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			this.cl_InfoIcon45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cl_InfoIcon45.InfoText = null;
			this.cl_InfoIcon45.InfoTitle = "";
			this.cl_InfoIcon45.Location = new System.Drawing.Point(334, 459);
			this.cl_InfoIcon45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cl_InfoIcon45.Name = "cl_InfoIcon45";
			this.cl_InfoIcon45.Size = new System.Drawing.Size(15, 16);
			this.cl_InfoIcon45.TabIndex = 53;
			this.cl_InfoIcon45.TabStop = false;
			// 
			// cl_InfoIcon47
			// 
			this.cl_InfoIcon47.BackColor = System.Drawing.Color.Transparent;
			this.cl_InfoIcon47.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
			}
	}
}
