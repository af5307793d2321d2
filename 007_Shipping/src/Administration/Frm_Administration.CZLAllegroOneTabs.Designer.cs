namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        void InitializeComponentPart19()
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            vruCZLAutomaticOperations.Size = new System.Drawing.Size(502, 120);
            vruCZLAutomaticOperations.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(gpcCZLSettings);
            xtraTabPage4.Margin = new System.Windows.Forms.Padding(0);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Padding = new System.Windows.Forms.Padding(4);
            xtraTabPage4.Size = new System.Drawing.Size(513, 542);
            xtraTabPage4.Text = "Ustawienia";
            // 
            // gpcCZLSettings
            // 
            gpcCZLSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gpcCZLSettings.Controls.Add(frbitIncludeServicesInShipmentValueCZL);
            gpcCZLSettings.Controls.Add(frbitCZLAutomaticFillInsuranceWhenMoreThan);
            gpcCZLSettings.Controls.Add(lblCZLCurrency);
            gpcCZLSettings.Controls.Add(frdecCZLFillInsuraceMoreThanValue);
            gpcCZLSettings.Controls.Add(clCZLInfo5);
            gpcCZLSettings.Controls.Add(frbitCZLAutomaticFillInsurance);
            gpcCZLSettings.Controls.Add(clCZLInfo4);
            gpcCZLSettings.Controls.Add(clCZLInfo3);
            gpcCZLSettings.Controls.Add(frintCZLDocumentNumberType);
            gpcCZLSettings.Controls.Add(cl_CZLInfo2);
            gpcCZLSettings.Controls.Add(frbitCZLShipmentDescriptionAsDocumentNumber);
            gpcCZLSettings.Controls.Add(frtxtCZLLabelCatalogPath);
            gpcCZLSettings.Controls.Add(lvlCZLPath);
            gpcCZLSettings.Location = new System.Drawing.Point(4, 4);
            gpcCZLSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            gpcCZLSettings.Name = "gpcCZLSettings";
            gpcCZLSettings.Size = new System.Drawing.Size(505, 414);
            gpcCZLSettings.TabIndex = 2;
            gpcCZLSettings.Text = "Ustawienia Paxy";
            // 
            // frbitIncludeServicesInShipmentValueCZL
            // 
            frbitIncludeServicesInShipmentValueCZL.Location = new System.Drawing.Point(17, 185);
            frbitIncludeServicesInShipmentValueCZL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            frbitIncludeServicesInShipmentValueCZL.Name = "frbitIncludeServicesInShipmentValueCZL";
            frbitIncludeServicesInShipmentValueCZL.Properties.Caption = "Doliczaj wartość usług do wartości przesyłki";
            frbitIncludeServicesInShipmentValueCZL.Size = new System.Drawing.Size(270, 20);
            frbitIncludeServicesInShipmentValueCZL.TabIndex = 57;
            // 
            // frbitCZLAutomaticFillInsuranceWhenMoreThan
            // 
            frbitCZLAutomaticFillInsuranceWhenMoreThan.Enabled = false;
            frbitCZLAutomaticFillInsuranceWhenMoreThan.Location = new System.Drawing.Point(37, 241);
            frbitCZLAutomaticFillInsuranceWhenMoreThan.Name = "frbitCZLAutomaticFillInsuranceWhenMoreThan";
            frbitCZLAutomaticFillInsuranceWhenMoreThan.Properties.Caption = "Uzupełniaj jeżeli wartość powyżej:";
            frbitCZLAutomaticFillInsuranceWhenMoreThan.Size = new System.Drawing.Size(186, 20);
            frbitCZLAutomaticFillInsuranceWhenMoreThan.TabIndex = 45;
            // 
            // lblCZLCurrency
            // 
            lblCZLCurrency.Location = new System.Drawing.Point(318, 244);
            lblCZLCurrency.Name = "lblCZLCurrency";
            lblCZLCurrency.Size = new System.Drawing.Size(8, 13);
            lblCZLCurrency.TabIndex = 44;
            lblCZLCurrency.Text = "zł";
            // 
            // frdecCZLFillInsuraceMoreThanValue
            // 
            frdecCZLFillInsuraceMoreThanValue.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            frdecCZLFillInsuraceMoreThanValue.Enabled = false;
            frdecCZLFillInsuraceMoreThanValue.Location = new System.Drawing.Point(233, 241);
            frdecCZLFillInsuraceMoreThanValue.Name = "frdecCZLFillInsuraceMoreThanValue";
            frdecCZLFillInsuraceMoreThanValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            frdecCZLFillInsuraceMoreThanValue.Properties.DisplayFormat.FormatString = "N2";
            frdecCZLFillInsuraceMoreThanValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecCZLFillInsuraceMoreThanValue.Properties.EditFormat.FormatString = "N2";
            frdecCZLFillInsuraceMoreThanValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecCZLFillInsuraceMoreThanValue.Properties.MaskSettings.Set("mask", "n2");
            frdecCZLFillInsuraceMoreThanValue.Properties.MaskSettings.Set("showPlaceholders", false);
            frdecCZLFillInsuraceMoreThanValue.Properties.Precision = 2;
            frdecCZLFillInsuraceMoreThanValue.Size = new System.Drawing.Size(83, 20);
            frdecCZLFillInsuraceMoreThanValue.TabIndex = 43;
            // 
            // clCZLInfo5
            // 
            clCZLInfo5.BackColor = System.Drawing.Color.Transparent;
            clCZLInfo5.BackgroundImage = Shipping.Properties.Resources.info_16b;
            clCZLInfo5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            clCZLInfo5.InfoText = resources.GetString("clCZLInfo5.InfoText");
            clCZLInfo5.InfoTitle = "";
            clCZLInfo5.Location = new System.Drawing.Point(276, 214);
            clCZLInfo5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clCZLInfo5.Name = "clCZLInfo5";
            clCZLInfo5.Size = new System.Drawing.Size(15, 16);
            clCZLInfo5.TabIndex = 42;
            clCZLInfo5.TabStop = false;
            // 
            // frbitCZLAutomaticFillInsurance
            // 
            frbitCZLAutomaticFillInsurance.Location = new System.Drawing.Point(17, 214);
            frbitCZLAutomaticFillInsurance.Name = "frbitCZLAutomaticFillInsurance";
            frbitCZLAutomaticFillInsurance.Properties.Caption = "Automatycznie uzupełniaj wartość ubezpieczenia";
            frbitCZLAutomaticFillInsurance.Size = new System.Drawing.Size(262, 20);
            frbitCZLAutomaticFillInsurance.TabIndex = 41;
            frbitCZLAutomaticFillInsurance.CheckedChanged += new System.EventHandler(SetInsuranceRewriteControl);
            // 
            // clCZLInfo4
            // 
            clCZLInfo4.BackColor = System.Drawing.Color.Transparent;
            clCZLInfo4.BackgroundImage = Shipping.Properties.Resources.info_16b;
            clCZLInfo4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            clCZLInfo4.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to numer oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
            clCZLInfo4.InfoTitle = "";
            clCZLInfo4.Location = new System.Drawing.Point(264, 160);
            clCZLInfo4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clCZLInfo4.Name = "clCZLInfo4";
            clCZLInfo4.Size = new System.Drawing.Size(15, 16);
            clCZLInfo4.TabIndex = 40;
            clCZLInfo4.TabStop = false;
            // 
            // clCZLInfo3
            // 
            clCZLInfo3.BackColor = System.Drawing.Color.Transparent;
            clCZLInfo3.BackgroundImage = Shipping.Properties.Resources.info_16b;
            clCZLInfo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            clCZLInfo3.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to numer ZK zostanie dopisany do numeru dokumentu.\r\n";
            clCZLInfo3.InfoTitle = "";
            clCZLInfo3.Location = new System.Drawing.Point(210, 135);
            clCZLInfo3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clCZLInfo3.Name = "clCZLInfo3";
            clCZLInfo3.Size = new System.Drawing.Size(15, 16);
            clCZLInfo3.TabIndex = 38;
            clCZLInfo3.TabStop = false;
            // 
            // frintCZLDocumentNumberType
            // 
            frintCZLDocumentNumberType.EditValue = 0;
            frintCZLDocumentNumberType.Enabled = false;
            frintCZLDocumentNumberType.Location = new System.Drawing.Point(40, 102);
            frintCZLDocumentNumberType.Name = "frintCZLDocumentNumberType";
            frintCZLDocumentNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            frintCZLDocumentNumberType.Properties.Appearance.Options.UseBackColor = true;
            frintCZLDocumentNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            frintCZLDocumentNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
            frintCZLDocumentNumberType.Size = new System.Drawing.Size(270, 85);
            frintCZLDocumentNumberType.TabIndex = 39;
            // 
            // cl_CZLInfo2
            // 
            cl_CZLInfo2.BackColor = System.Drawing.Color.Transparent;
            cl_CZLInfo2.BackgroundImage = Shipping.Properties.Resources.info_16b;
            cl_CZLInfo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            cl_CZLInfo2.InfoText = "Aktywacja parametru powoduje, iż do pola opis na przesyłce wpisuje się numer dokumentu, na który przesyłka jest realizowana";
            cl_CZLInfo2.InfoTitle = "";
            cl_CZLInfo2.Location = new System.Drawing.Point(281, 83);
            cl_CZLInfo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cl_CZLInfo2.Name = "cl_CZLInfo2";
            cl_CZLInfo2.Size = new System.Drawing.Size(15, 16);
            cl_CZLInfo2.TabIndex = 16;
            cl_CZLInfo2.TabStop = false;
            // 
            // frbitCZLShipmentDescriptionAsDocumentNumber
            // 
            frbitCZLShipmentDescriptionAsDocumentNumber.Location = new System.Drawing.Point(17, 84);
            frbitCZLShipmentDescriptionAsDocumentNumber.Name = "frbitCZLShipmentDescriptionAsDocumentNumber";
            frbitCZLShipmentDescriptionAsDocumentNumber.Properties.Caption = "Ustaw numer referencyjny jako numer dokumentu";
            frbitCZLShipmentDescriptionAsDocumentNumber.Size = new System.Drawing.Size(270, 20);
            frbitCZLShipmentDescriptionAsDocumentNumber.TabIndex = 12;
            frbitCZLShipmentDescriptionAsDocumentNumber.CheckedChanged += new System.EventHandler(SetInsuranceRewriteControl);
            // 
            // frtxtCZLLabelCatalogPath
            // 
            frtxtCZLLabelCatalogPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            frtxtCZLLabelCatalogPath.Location = new System.Drawing.Point(17, 50);
            frtxtCZLLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLLabelCatalogPath.Name = "frtxtCZLLabelCatalogPath";
            frtxtCZLLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            frtxtCZLLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            frtxtCZLLabelCatalogPath.Size = new System.Drawing.Size(463, 20);
            frtxtCZLLabelCatalogPath.TabIndex = 7;
            frtxtCZLLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            frtxtCZLLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(CatalogPath_ButtonPressed);
            // 
            // lvlCZLPath
            // 
            lvlCZLPath.Location = new System.Drawing.Point(20, 31);
            lvlCZLPath.Name = "lvlCZLPath";
            lvlCZLPath.Size = new System.Drawing.Size(134, 13);
            lvlCZLPath.TabIndex = 6;
            lvlCZLPath.Text = "Ścieżka do katalogu etykiet:";
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(gpcPringCZLSetting);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new System.Drawing.Size(513, 542);
            xtraTabPage5.Text = "Wydruki";
            // 
            // gpcPringCZLSetting
            // 
            gpcPringCZLSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gpcPringCZLSetting.Controls.Add(frtxtCZLWorkstationPrinterName);
            gpcPringCZLSetting.Controls.Add(frbitCZLDifferentPrinterOnActualPC);
            gpcPringCZLSetting.Controls.Add(frtxtCZLPrinterName);
            gpcPringCZLSetting.Controls.Add(frintCZLPrintType);
            gpcPringCZLSetting.Location = new System.Drawing.Point(4, 3);
            gpcPringCZLSetting.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            gpcPringCZLSetting.Name = "gpcPringCZLSetting";
            gpcPringCZLSetting.Size = new System.Drawing.Size(505, 134);
            gpcPringCZLSetting.TabIndex = 7;
            gpcPringCZLSetting.Text = "Drukarka etykiet";
            // 
            // frtxtCZLWorkstationPrinterName
            // 
            frtxtCZLWorkstationPrinterName.Enabled = false;
            frtxtCZLWorkstationPrinterName.Location = new System.Drawing.Point(188, 96);
            frtxtCZLWorkstationPrinterName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLWorkstationPrinterName.Name = "frtxtCZLWorkstationPrinterName";
            frtxtCZLWorkstationPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            frtxtCZLWorkstationPrinterName.Properties.NullText = "Wybierz drukarkę";
            frtxtCZLWorkstationPrinterName.Size = new System.Drawing.Size(221, 20);
            frtxtCZLWorkstationPrinterName.TabIndex = 7;
            frtxtCZLWorkstationPrinterName.ToolTip = "Drukarka";
            // 
            // frbitCZLDifferentPrinterOnActualPC
            // 
            frbitCZLDifferentPrinterOnActualPC.Location = new System.Drawing.Point(15, 97);
            frbitCZLDifferentPrinterOnActualPC.Name = "frbitCZLDifferentPrinterOnActualPC";
            frbitCZLDifferentPrinterOnActualPC.Properties.Caption = "Na tym stanowisku drukuj na:";
            frbitCZLDifferentPrinterOnActualPC.Size = new System.Drawing.Size(168, 20);
            frbitCZLDifferentPrinterOnActualPC.TabIndex = 6;
            frbitCZLDifferentPrinterOnActualPC.CheckedChanged += new System.EventHandler(frbitCZLDifferentPrinterOnActualPC_CheckedChanged);
            // 
            // frtxtCZLPrinterName
            // 
            frtxtCZLPrinterName.Enabled = false;
            frtxtCZLPrinterName.Location = new System.Drawing.Point(141, 66);
            frtxtCZLPrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            frtxtCZLPrinterName.Name = "frtxtCZLPrinterName";
            frtxtCZLPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            frtxtCZLPrinterName.Properties.NullText = "Wybierz drukarkę";
            frtxtCZLPrinterName.Size = new System.Drawing.Size(221, 20);
            frtxtCZLPrinterName.TabIndex = 5;
            frtxtCZLPrinterName.ToolTip = "Drukarka";
            // 
            // frintCZLPrintType
            // 
            frintCZLPrintType.EditValue = 0;
            frintCZLPrintType.Location = new System.Drawing.Point(12, 26);
            frintCZLPrintType.Name = "frintCZLPrintType";
            frintCZLPrintType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            frintCZLPrintType.Properties.Appearance.Options.UseBackColor = true;
            frintCZLPrintType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            frintCZLPrintType.Properties.Columns = 1;
            frintCZLPrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            frintCZLPrintType.Size = new System.Drawing.Size(347, 70);
            frintCZLPrintType.TabIndex = 4;
            frintCZLPrintType.EditValueChanged += new System.EventHandler(frintCZLPrintType_EditValueChanged_1);
            // 
            // tabCZLOwnFields
            // 
            tabCZLOwnFields.Controls.Add(groupControl3);
            tabCZLOwnFields.Name = "tabCZLOwnFields";
            tabCZLOwnFields.Size = new System.Drawing.Size(513, 542);
            tabCZLOwnFields.Text = "Pola własne";
            // 
            // groupControl3
            // 
            groupControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupControl3.Controls.Add(frtxtCZLPointOwnFieldMM);
            groupControl3.Controls.Add(lblCZLPointOwnFieldMM);
            groupControl3.Controls.Add(frtxtCZLPointOwnFieldPA);
            groupControl3.Controls.Add(frtxtCZLPointOwnFieldWZ);
            groupControl3.Controls.Add(frtxtCZLPointOwnFieldZK);
            groupControl3.Controls.Add(frtxtCZLPointOwnFieldFS);
            groupControl3.Controls.Add(lblCZLPointOwnFieldPA);
            groupControl3.Controls.Add(lblCZLPointOwnFieldWZ);
            groupControl3.Controls.Add(lblCZLPointOwnFieldZK);
            groupControl3.Controls.Add(lblCZLPointOwnFieldFS);
            groupControl3.Location = new System.Drawing.Point(6, 4);
            groupControl3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(502, 180);
            groupControl3.TabIndex = 4;
            groupControl3.Text = "Punkty odbioru";
            // 
            // frtxtCZLPointOwnFieldMM
            // 
            frtxtCZLPointOwnFieldMM.Location = new System.Drawing.Point(222, 149);
            frtxtCZLPointOwnFieldMM.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLPointOwnFieldMM.Name = "frtxtCZLPointOwnFieldMM";
            frtxtCZLPointOwnFieldMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frtxtCZLPointOwnFieldMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frtxtCZLPointOwnFieldMM.Properties.DataSource = bsOwnFieldMM;
            frtxtCZLPointOwnFieldMM.Properties.DisplayMember = "Name";
            frtxtCZLPointOwnFieldMM.Properties.NullText = "Wybierz pole własne";
            frtxtCZLPointOwnFieldMM.Properties.ValueMember = "Name";
            frtxtCZLPointOwnFieldMM.Size = new System.Drawing.Size(247, 20);
            frtxtCZLPointOwnFieldMM.TabIndex = 9;
            // 
            // lblCZLPointOwnFieldMM
            // 
            lblCZLPointOwnFieldMM.Location = new System.Drawing.Point(20, 152);
            lblCZLPointOwnFieldMM.Name = "lblCZLPointOwnFieldMM";
            lblCZLPointOwnFieldMM.Size = new System.Drawing.Size(166, 13);
            lblCZLPointOwnFieldMM.TabIndex = 8;
            lblCZLPointOwnFieldMM.Text = "Pole własne punktu odbioru na MM";
            // 
            // frtxtCZLPointOwnFieldPA
            // 
            frtxtCZLPointOwnFieldPA.Location = new System.Drawing.Point(222, 120);
            frtxtCZLPointOwnFieldPA.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLPointOwnFieldPA.Name = "frtxtCZLPointOwnFieldPA";
            frtxtCZLPointOwnFieldPA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frtxtCZLPointOwnFieldPA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frtxtCZLPointOwnFieldPA.Properties.DataSource = bsOwnFieldBoS;
            frtxtCZLPointOwnFieldPA.Properties.DisplayMember = "Name";
            frtxtCZLPointOwnFieldPA.Properties.NullText = "Wybierz pole własne";
            frtxtCZLPointOwnFieldPA.Properties.ValueMember = "Name";
            frtxtCZLPointOwnFieldPA.Size = new System.Drawing.Size(247, 20);
            frtxtCZLPointOwnFieldPA.TabIndex = 7;
            // 
            // frtxtCZLPointOwnFieldWZ
            // 
            frtxtCZLPointOwnFieldWZ.Location = new System.Drawing.Point(222, 90);
            frtxtCZLPointOwnFieldWZ.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLPointOwnFieldWZ.Name = "frtxtCZLPointOwnFieldWZ";
            frtxtCZLPointOwnFieldWZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frtxtCZLPointOwnFieldWZ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frtxtCZLPointOwnFieldWZ.Properties.DataSource = bsOwnFieldWS;
            frtxtCZLPointOwnFieldWZ.Properties.DisplayMember = "Name";
            frtxtCZLPointOwnFieldWZ.Properties.NullText = "Wybierz pole własne";
            frtxtCZLPointOwnFieldWZ.Properties.ValueMember = "Name";
            frtxtCZLPointOwnFieldWZ.Size = new System.Drawing.Size(247, 20);
            frtxtCZLPointOwnFieldWZ.TabIndex = 5;
            // 
            // frtxtCZLPointOwnFieldZK
            // 
            frtxtCZLPointOwnFieldZK.Location = new System.Drawing.Point(222, 60);
            frtxtCZLPointOwnFieldZK.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLPointOwnFieldZK.Name = "frtxtCZLPointOwnFieldZK";
            frtxtCZLPointOwnFieldZK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frtxtCZLPointOwnFieldZK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frtxtCZLPointOwnFieldZK.Properties.DataSource = bsOwnFieldSO;
            frtxtCZLPointOwnFieldZK.Properties.DisplayMember = "Name";
            frtxtCZLPointOwnFieldZK.Properties.NullText = "Wybierz pole własne";
            frtxtCZLPointOwnFieldZK.Properties.ValueMember = "Name";
            frtxtCZLPointOwnFieldZK.Size = new System.Drawing.Size(247, 20);
            frtxtCZLPointOwnFieldZK.TabIndex = 3;
            // 
            // frtxtCZLPointOwnFieldFS
            // 
            frtxtCZLPointOwnFieldFS.Location = new System.Drawing.Point(222, 30);
            frtxtCZLPointOwnFieldFS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frtxtCZLPointOwnFieldFS.Name = "frtxtCZLPointOwnFieldFS";
            frtxtCZLPointOwnFieldFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frtxtCZLPointOwnFieldFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frtxtCZLPointOwnFieldFS.Properties.DataSource = bsOwnFieldsSI;
            frtxtCZLPointOwnFieldFS.Properties.DisplayMember = "Name";
            frtxtCZLPointOwnFieldFS.Properties.NullText = "Wybierz pole własne";
            frtxtCZLPointOwnFieldFS.Properties.ValueMember = "Name";
            frtxtCZLPointOwnFieldFS.Size = new System.Drawing.Size(247, 20);
            frtxtCZLPointOwnFieldFS.TabIndex = 1;
            // 
            // lblCZLPointOwnFieldPA
            // 
            lblCZLPointOwnFieldPA.Location = new System.Drawing.Point(20, 123);
            lblCZLPointOwnFieldPA.Name = "lblCZLPointOwnFieldPA";
            lblCZLPointOwnFieldPA.Size = new System.Drawing.Size(163, 13);
            lblCZLPointOwnFieldPA.TabIndex = 6;
            lblCZLPointOwnFieldPA.Text = "Pole własne punktu odbioru na PA";
            // 
            // lblCZLPointOwnFieldWZ
            // 
            lblCZLPointOwnFieldWZ.Location = new System.Drawing.Point(20, 93);
            lblCZLPointOwnFieldWZ.Name = "lblCZLPointOwnFieldWZ";
            lblCZLPointOwnFieldWZ.Size = new System.Drawing.Size(166, 13);
            lblCZLPointOwnFieldWZ.TabIndex = 4;
            lblCZLPointOwnFieldWZ.Text = "Pole własne punktu odbioru na WZ";
            // 
            // lblCZLPointOwnFieldZK
            // 
            lblCZLPointOwnFieldZK.Location = new System.Drawing.Point(20, 63);
            lblCZLPointOwnFieldZK.Name = "lblCZLPointOwnFieldZK";
            lblCZLPointOwnFieldZK.Size = new System.Drawing.Size(162, 13);
            lblCZLPointOwnFieldZK.TabIndex = 2;
            lblCZLPointOwnFieldZK.Text = "Pole własne punktu odbioru na ZK";
            // 
            // lblCZLPointOwnFieldFS
            // 
            lblCZLPointOwnFieldFS.Location = new System.Drawing.Point(20, 33);
            lblCZLPointOwnFieldFS.Name = "lblCZLPointOwnFieldFS";
            lblCZLPointOwnFieldFS.Size = new System.Drawing.Size(162, 13);
            lblCZLPointOwnFieldFS.TabIndex = 0;
            lblCZLPointOwnFieldFS.Text = "Pole własne punktu odbioru na FS";
            // 
            // tabAllegroOne
            // 
            tabAllegroOne.Controls.Add(tabAllegroOneSettings);
            tabAllegroOne.Name = "tabAllegroOne";
            tabAllegroOne.Size = new System.Drawing.Size(520, 578);
            tabAllegroOne.Text = "Wysyłam z Allegro";
            // 
            // tabAllegroOneSettings
            // 
            tabAllegroOneSettings.Location = new System.Drawing.Point(3, 4);
            tabAllegroOneSettings.Margin = new System.Windows.Forms.Padding(0);
            tabAllegroOneSettings.Name = "tabAllegroOneSettings";
            tabAllegroOneSettings.SelectedTabPage = tabAllegroOneOwnFieldsCd;
            tabAllegroOneSettings.Size = new System.Drawing.Size(515, 567);
            tabAllegroOneSettings.TabIndex = 3;
            tabAllegroOneSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage3,
            xtraTabPage6,
            xtraTabPage7,
            xtraTabPage8,
            tabAllegroOneOwnFields,
            tabAllegroOneOwnFieldsCd});
            // 
            // tabAllegroOneOwnFieldsCd
            // 
            tabAllegroOneOwnFieldsCd.Controls.Add(gpcAllegroOneOrderId);
            tabAllegroOneOwnFieldsCd.Name = "tabAllegroOneOwnFieldsCd";
            tabAllegroOneOwnFieldsCd.Size = new System.Drawing.Size(513, 542);
            tabAllegroOneOwnFieldsCd.Text = "Pola własne cd.";
            // 
            // gpcAllegroOneOrderId
            // 
            gpcAllegroOneOrderId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gpcAllegroOneOrderId.Controls.Add(frintAllegroOneOrderIdOwnFieldNameMM);
            gpcAllegroOneOrderId.Controls.Add(frintAllegroOneOrderIdOwnFieldNamePA);
            gpcAllegroOneOrderId.Controls.Add(frintAllegroOneOrderIdOwnFieldNameWZ);
            gpcAllegroOneOrderId.Controls.Add(frintAllegroOneOrderIdOwnFieldNameZK);
            gpcAllegroOneOrderId.Controls.Add(frintAllegroOneOrderIdOwnFieldNameFS);
            gpcAllegroOneOrderId.Controls.Add(lblAllegroOneOrderIdMM);
            gpcAllegroOneOrderId.Controls.Add(lblAllegroOneOrderIdPA);
            gpcAllegroOneOrderId.Controls.Add(lblAllegroOneOrderIdWZ);
            gpcAllegroOneOrderId.Controls.Add(lblAllegroOneOrderIdZK);
            gpcAllegroOneOrderId.Controls.Add(lblAllegroOneOrderIdFS);
            gpcAllegroOneOrderId.Location = new System.Drawing.Point(6, 5);
            gpcAllegroOneOrderId.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            gpcAllegroOneOrderId.Name = "gpcAllegroOneOrderId";
            gpcAllegroOneOrderId.Size = new System.Drawing.Size(502, 187);
            gpcAllegroOneOrderId.TabIndex = 6;
            gpcAllegroOneOrderId.Text = "Id zamówienia Allegro";
            // 
            // frintAllegroOneOrderIdOwnFieldNameMM
            // 
            frintAllegroOneOrderIdOwnFieldNameMM.Location = new System.Drawing.Point(232, 149);
            frintAllegroOneOrderIdOwnFieldNameMM.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frintAllegroOneOrderIdOwnFieldNameMM.Name = "frintAllegroOneOrderIdOwnFieldNameMM";
            frintAllegroOneOrderIdOwnFieldNameMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frintAllegroOneOrderIdOwnFieldNameMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frintAllegroOneOrderIdOwnFieldNameMM.Properties.DataSource = bsOwnFieldMM;
            frintAllegroOneOrderIdOwnFieldNameMM.Properties.DisplayMember = "Name";
            frintAllegroOneOrderIdOwnFieldNameMM.Properties.NullText = "Wybierz pole własne";
            frintAllegroOneOrderIdOwnFieldNameMM.Properties.ValueMember = "Name";
            frintAllegroOneOrderIdOwnFieldNameMM.Size = new System.Drawing.Size(247, 20);
            frintAllegroOneOrderIdOwnFieldNameMM.TabIndex = 14;
            frintAllegroOneOrderIdOwnFieldNameMM.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
            // 
            // frintAllegroOneOrderIdOwnFieldNamePA
            // 
            frintAllegroOneOrderIdOwnFieldNamePA.Location = new System.Drawing.Point(232, 120);
            frintAllegroOneOrderIdOwnFieldNamePA.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frintAllegroOneOrderIdOwnFieldNamePA.Name = "frintAllegroOneOrderIdOwnFieldNamePA";
            frintAllegroOneOrderIdOwnFieldNamePA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frintAllegroOneOrderIdOwnFieldNamePA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frintAllegroOneOrderIdOwnFieldNamePA.Properties.DataSource = bsOwnFieldBoS;
            frintAllegroOneOrderIdOwnFieldNamePA.Properties.DisplayMember = "Name";
            frintAllegroOneOrderIdOwnFieldNamePA.Properties.NullText = "Wybierz pole własne";
            frintAllegroOneOrderIdOwnFieldNamePA.Properties.ValueMember = "Name";
            frintAllegroOneOrderIdOwnFieldNamePA.Size = new System.Drawing.Size(247, 20);
            frintAllegroOneOrderIdOwnFieldNamePA.TabIndex = 13;
            frintAllegroOneOrderIdOwnFieldNamePA.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
            // 
            // frintAllegroOneOrderIdOwnFieldNameWZ
            // 
            frintAllegroOneOrderIdOwnFieldNameWZ.Location = new System.Drawing.Point(232, 90);
            frintAllegroOneOrderIdOwnFieldNameWZ.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frintAllegroOneOrderIdOwnFieldNameWZ.Name = "frintAllegroOneOrderIdOwnFieldNameWZ";
            frintAllegroOneOrderIdOwnFieldNameWZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frintAllegroOneOrderIdOwnFieldNameWZ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frintAllegroOneOrderIdOwnFieldNameWZ.Properties.DataSource = bsOwnFieldWS;
            frintAllegroOneOrderIdOwnFieldNameWZ.Properties.DisplayMember = "Name";
            frintAllegroOneOrderIdOwnFieldNameWZ.Properties.NullText = "Wybierz pole własne";
            frintAllegroOneOrderIdOwnFieldNameWZ.Properties.ValueMember = "Name";
            frintAllegroOneOrderIdOwnFieldNameWZ.Size = new System.Drawing.Size(247, 20);
            frintAllegroOneOrderIdOwnFieldNameWZ.TabIndex = 12;
            frintAllegroOneOrderIdOwnFieldNameWZ.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
            // 
            // frintAllegroOneOrderIdOwnFieldNameZK
            // 
            frintAllegroOneOrderIdOwnFieldNameZK.Location = new System.Drawing.Point(232, 60);
            frintAllegroOneOrderIdOwnFieldNameZK.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frintAllegroOneOrderIdOwnFieldNameZK.Name = "frintAllegroOneOrderIdOwnFieldNameZK";
            frintAllegroOneOrderIdOwnFieldNameZK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            frintAllegroOneOrderIdOwnFieldNameZK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            frintAllegroOneOrderIdOwnFieldNameZK.Properties.DataSource = bsOwnFieldSO;
            frintAllegroOneOrderIdOwnFieldNameZK.Properties.DisplayMember = "Name";
            frintAllegroOneOrderIdOwnFieldNameZK.Properties.NullText = "Wybierz pole własne";
            frintAllegroOneOrderIdOwnFieldNameZK.Properties.ValueMember = "Name";
            frintAllegroOneOrderIdOwnFieldNameZK.Size = new System.Drawing.Size(247, 20);
            frintAllegroOneOrderIdOwnFieldNameZK.TabIndex = 11;
            frintAllegroOneOrderIdOwnFieldNameZK.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
            // 
            // frintAllegroOneOrderIdOwnFieldNameFS
            // 
            frintAllegroOneOrderIdOwnFieldNameFS.Location = new System.Drawing.Point(232, 30);
            frintAllegroOneOrderIdOwnFieldNameFS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            frintAllegroOneOrderIdOwnFieldNameFS.Name = "frintAllegroOneOrderIdOwnFieldNameFS";
        }
    }
}
