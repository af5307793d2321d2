namespace Shipping.Administration
{
    partial class Frm_Administration
    {
        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponentPart17()
        {
            this.frtxtWZDHLPostNummerOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtWZDHLPostNummerOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtWZDHLPostNummerOwnFieldName.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtWZDHLPostNummerOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtWZDHLPostNummerOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtWZDHLPostNummerOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtWZDHLPostNummerOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtWZDHLPostNummerOwnFieldName.TabIndex = 5;
            this.frtxtWZDHLPostNummerOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtWZDHLPostNummerOwnFieldName_ButtonClick);
            // 
            // frtxtZKDHLPostNummerOwnFieldName
            // 
            this.frtxtZKDHLPostNummerOwnFieldName.Location = new System.Drawing.Point(222, 60);
            this.frtxtZKDHLPostNummerOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtZKDHLPostNummerOwnFieldName.Name = "frtxtZKDHLPostNummerOwnFieldName";
            this.frtxtZKDHLPostNummerOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtZKDHLPostNummerOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtZKDHLPostNummerOwnFieldName.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtZKDHLPostNummerOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtZKDHLPostNummerOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtZKDHLPostNummerOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtZKDHLPostNummerOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtZKDHLPostNummerOwnFieldName.TabIndex = 3;
            this.frtxtZKDHLPostNummerOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtZKDHLPostNummerOwnFieldName_ButtonClick);
            // 
            // frtxtFSDHLPostNummerOwnFieldName
            // 
            this.frtxtFSDHLPostNummerOwnFieldName.Location = new System.Drawing.Point(222, 30);
            this.frtxtFSDHLPostNummerOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtFSDHLPostNummerOwnFieldName.Name = "frtxtFSDHLPostNummerOwnFieldName";
            this.frtxtFSDHLPostNummerOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtFSDHLPostNummerOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtFSDHLPostNummerOwnFieldName.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtFSDHLPostNummerOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtFSDHLPostNummerOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtFSDHLPostNummerOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtFSDHLPostNummerOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtFSDHLPostNummerOwnFieldName.TabIndex = 1;
            this.frtxtFSDHLPostNummerOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtFSDHLPostNummerOwnFieldName_ButtonClick);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(20, 123);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(88, 13);
            this.labelControl38.TabIndex = 6;
            this.labelControl38.Text = "Pole własne na PA";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(20, 93);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(91, 13);
            this.labelControl40.TabIndex = 4;
            this.labelControl40.Text = "Pole własne na WZ";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(20, 63);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(87, 13);
            this.labelControl41.TabIndex = 2;
            this.labelControl41.Text = "Pole własne na ZK";
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(20, 33);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(87, 13);
            this.labelControl59.TabIndex = 0;
            this.labelControl59.Text = "Pole własne na FS";
            // 
            // IntegracjaeCas
            // 
            this.IntegracjaeCas.Controls.Add(this.gpcDHLeCasXMLFileCatalogs);
            this.IntegracjaeCas.Name = "IntegracjaeCas";
            this.IntegracjaeCas.PageVisible = false;
            this.IntegracjaeCas.Size = new System.Drawing.Size(510, 542);
            this.IntegracjaeCas.Text = "Integracja z eCas";
            // 
            // gpcDHLeCasXMLFileCatalogs
            // 
            this.gpcDHLeCasXMLFileCatalogs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDHLeCasXMLFileCatalogs.Controls.Add(this.frtxtDHLImportXML);
            this.gpcDHLeCasXMLFileCatalogs.Controls.Add(this.frtxtDHLExportXML);
            this.gpcDHLeCasXMLFileCatalogs.Controls.Add(this.labelControl2);
            this.gpcDHLeCasXMLFileCatalogs.Controls.Add(this.labelControl1);
            this.gpcDHLeCasXMLFileCatalogs.Location = new System.Drawing.Point(4, 5);
            this.gpcDHLeCasXMLFileCatalogs.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDHLeCasXMLFileCatalogs.Name = "gpcDHLeCasXMLFileCatalogs";
            this.gpcDHLeCasXMLFileCatalogs.Size = new System.Drawing.Size(502, 90);
            this.gpcDHLeCasXMLFileCatalogs.TabIndex = 5;
            this.gpcDHLeCasXMLFileCatalogs.Text = "Katalogi plików XML programu eCas";
            // 
            // frtxtDHLImportXML
            // 
            this.frtxtDHLImportXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtDHLImportXML.Location = new System.Drawing.Point(88, 60);
            this.frtxtDHLImportXML.Name = "frtxtDHLImportXML";
            this.frtxtDHLImportXML.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtDHLImportXML.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frtxtDHLImportXML.Size = new System.Drawing.Size(392, 20);
            this.frtxtDHLImportXML.TabIndex = 3;
            this.frtxtDHLImportXML.ToolTip = "Ścieżka dla importu plików XML";
            // 
            // frtxtDHLExportXML
            // 
            this.frtxtDHLExportXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtDHLExportXML.Location = new System.Drawing.Point(88, 30);
            this.frtxtDHLExportXML.Name = "frtxtDHLExportXML";
            this.frtxtDHLExportXML.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtDHLExportXML.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frtxtDHLExportXML.Size = new System.Drawing.Size(392, 20);
            this.frtxtDHLExportXML.TabIndex = 1;
            this.frtxtDHLExportXML.ToolTip = "Scieżka dla eksportu plików XML";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 63);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Import XML:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Eksport XML:";
            // 
            // tabDHLPrinterSettings
            // 
            this.tabDHLPrinterSettings.Controls.Add(this.tbcPrinterSettingsDHL);
            this.tabDHLPrinterSettings.Name = "tabDHLPrinterSettings";
            this.tabDHLPrinterSettings.Size = new System.Drawing.Size(510, 542);
            this.tabDHLPrinterSettings.Text = "Wydruki";
            // 
            // tbcPrinterSettingsDHL
            // 
            this.tbcPrinterSettingsDHL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsDHL.Controls.Add(this.frtxtPrinterWorkstationDHL);
            this.tbcPrinterSettingsDHL.Controls.Add(this.frbitPrintWorkstationEnabledDHL);
            this.tbcPrinterSettingsDHL.Controls.Add(this.frtxtPrinterDHL);
            this.tbcPrinterSettingsDHL.Controls.Add(this.frintChoosePrinterDHL);
            this.tbcPrinterSettingsDHL.Location = new System.Drawing.Point(4, 5);
            this.tbcPrinterSettingsDHL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsDHL.Name = "tbcPrinterSettingsDHL";
            this.tbcPrinterSettingsDHL.Size = new System.Drawing.Size(502, 134);
            this.tbcPrinterSettingsDHL.TabIndex = 6;
            this.tbcPrinterSettingsDHL.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationDHL
            // 
            this.frtxtPrinterWorkstationDHL.Enabled = false;
            this.frtxtPrinterWorkstationDHL.Location = new System.Drawing.Point(188, 96);
            this.frtxtPrinterWorkstationDHL.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationDHL.Name = "frtxtPrinterWorkstationDHL";
            this.frtxtPrinterWorkstationDHL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationDHL.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationDHL.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationDHL.TabIndex = 7;
            this.frtxtPrinterWorkstationDHL.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledDHL
            // 
            this.frbitPrintWorkstationEnabledDHL.Location = new System.Drawing.Point(15, 97);
            this.frbitPrintWorkstationEnabledDHL.Name = "frbitPrintWorkstationEnabledDHL";
            this.frbitPrintWorkstationEnabledDHL.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledDHL.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledDHL.TabIndex = 6;
            this.frbitPrintWorkstationEnabledDHL.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledDHL_CheckedChanged);
            // 
            // frtxtPrinterDHL
            // 
            this.frtxtPrinterDHL.Enabled = false;
            this.frtxtPrinterDHL.Location = new System.Drawing.Point(141, 66);
            this.frtxtPrinterDHL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterDHL.Name = "frtxtPrinterDHL";
            this.frtxtPrinterDHL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterDHL.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterDHL.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterDHL.TabIndex = 5;
            this.frtxtPrinterDHL.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterDHL
            // 
            this.frintChoosePrinterDHL.EditValue = 0;
            this.frintChoosePrinterDHL.Location = new System.Drawing.Point(12, 26);
            this.frintChoosePrinterDHL.Name = "frintChoosePrinterDHL";
            this.frintChoosePrinterDHL.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterDHL.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterDHL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterDHL.Properties.Columns = 1;
            this.frintChoosePrinterDHL.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterDHL.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterDHL.TabIndex = 4;
            this.frintChoosePrinterDHL.EditValueChanged += new System.EventHandler(this.frintChoosePrinterDHL_EditValueChanged);
            // 
            // tabDHLDeliveryPoints
            // 
            this.tabDHLDeliveryPoints.Controls.Add(this.groupControl22);
            this.tabDHLDeliveryPoints.Name = "tabDHLDeliveryPoints";
            this.tabDHLDeliveryPoints.Size = new System.Drawing.Size(510, 542);
            this.tabDHLDeliveryPoints.Text = "Punkty odbioru";
            // 
            // groupControl22
            // 
            this.groupControl22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl22.Controls.Add(this.frtxtMMDHLDeliveryPointOwnFieldName);
            this.groupControl22.Controls.Add(this.labelControl63);
            this.groupControl22.Controls.Add(this.frtxtPADHLDeliveryPointOwnFieldName);
            this.groupControl22.Controls.Add(this.frtxtWZDHLDeliveryPointOwnFieldName);
            this.groupControl22.Controls.Add(this.frtxtZKDHLDeliveryPointOwnFieldName);
            this.groupControl22.Controls.Add(this.frtxtFSDHLDeliveryPointOwnFieldName);
            this.groupControl22.Controls.Add(this.labelControl67);
            this.groupControl22.Controls.Add(this.labelControl68);
            this.groupControl22.Controls.Add(this.labelControl69);
            this.groupControl22.Controls.Add(this.labelControl70);
            this.groupControl22.Location = new System.Drawing.Point(4, 4);
            this.groupControl22.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupControl22.Name = "groupControl22";
            this.groupControl22.Size = new System.Drawing.Size(502, 180);
            this.groupControl22.TabIndex = 7;
            this.groupControl22.Text = "Punkty odbioru";
            // 
            // frtxtMMDHLDeliveryPointOwnFieldName
            // 
            this.frtxtMMDHLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 149);
            this.frtxtMMDHLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtMMDHLDeliveryPointOwnFieldName.Name = "frtxtMMDHLDeliveryPointOwnFieldName";
            this.frtxtMMDHLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtMMDHLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtMMDHLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldMM;
            this.frtxtMMDHLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtMMDHLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtMMDHLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtMMDHLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtMMDHLDeliveryPointOwnFieldName.TabIndex = 9;
            this.frtxtMMDHLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtMMDHLDeliveryPointOwnFieldName_ButtonClick);
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(20, 152);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(166, 13);
            this.labelControl63.TabIndex = 8;
            this.labelControl63.Text = "Pole własne punktu odbioru na MM";
            // 
            // frtxtPADHLDeliveryPointOwnFieldName
            // 
            this.frtxtPADHLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 120);
            this.frtxtPADHLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPADHLDeliveryPointOwnFieldName.Name = "frtxtPADHLDeliveryPointOwnFieldName";
            this.frtxtPADHLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPADHLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPADHLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtPADHLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtPADHLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtPADHLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtPADHLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtPADHLDeliveryPointOwnFieldName.TabIndex = 7;
            this.frtxtPADHLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtPADHLDeliveryPointOwnFieldName_ButtonClick);
            // 
            // frtxtWZDHLDeliveryPointOwnFieldName
            // 
            this.frtxtWZDHLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 90);
            this.frtxtWZDHLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtWZDHLDeliveryPointOwnFieldName.Name = "frtxtWZDHLDeliveryPointOwnFieldName";
            this.frtxtWZDHLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtWZDHLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtWZDHLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtWZDHLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtWZDHLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtWZDHLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtWZDHLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtWZDHLDeliveryPointOwnFieldName.TabIndex = 5;
            this.frtxtWZDHLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtWZDHLDeliveryPointOwnFieldName_ButtonClick);
            // 
            // frtxtZKDHLDeliveryPointOwnFieldName
            // 
            this.frtxtZKDHLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 60);
            this.frtxtZKDHLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtZKDHLDeliveryPointOwnFieldName.Name = "frtxtZKDHLDeliveryPointOwnFieldName";
            this.frtxtZKDHLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtZKDHLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtZKDHLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtZKDHLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtZKDHLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtZKDHLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtZKDHLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtZKDHLDeliveryPointOwnFieldName.TabIndex = 3;
            this.frtxtZKDHLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtZKDHLDeliveryPointOwnFieldName_ButtonClick);
            // 
            // frtxtFSDHLDeliveryPointOwnFieldName
            // 
            this.frtxtFSDHLDeliveryPointOwnFieldName.Location = new System.Drawing.Point(222, 30);
            this.frtxtFSDHLDeliveryPointOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtFSDHLDeliveryPointOwnFieldName.Name = "frtxtFSDHLDeliveryPointOwnFieldName";
            this.frtxtFSDHLDeliveryPointOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtFSDHLDeliveryPointOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtFSDHLDeliveryPointOwnFieldName.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtFSDHLDeliveryPointOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtFSDHLDeliveryPointOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtFSDHLDeliveryPointOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtFSDHLDeliveryPointOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtFSDHLDeliveryPointOwnFieldName.TabIndex = 1;
            this.frtxtFSDHLDeliveryPointOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtFSDHLDeliveryPointOwnFieldName_ButtonClick_1);
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(20, 123);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(163, 13);
            this.labelControl67.TabIndex = 6;
            this.labelControl67.Text = "Pole własne punktu odbioru na PA";
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(20, 93);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(166, 13);
            this.labelControl68.TabIndex = 4;
            this.labelControl68.Text = "Pole własne punktu odbioru na WZ";
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(20, 63);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(162, 13);
            this.labelControl69.TabIndex = 2;
            this.labelControl69.Text = "Pole własne punktu odbioru na ZK";
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(20, 33);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(162, 13);
            this.labelControl70.TabIndex = 0;
            this.labelControl70.Text = "Pole własne punktu odbioru na FS";
            // 
            // tabMessages
            // 
            this.tabMessages.Controls.Add(this.gpcMessages);
            this.tabMessages.Margin = new System.Windows.Forms.Padding(0);
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.Padding = new System.Windows.Forms.Padding(4);
            this.tabMessages.Size = new System.Drawing.Size(520, 578);
            this.tabMessages.Text = "Komunikaty";
            // 
            // gpcMessages
            // 
            this.gpcMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcMessages.Controls.Add(this.frbitAskIfOrderCourier);
            this.gpcMessages.Controls.Add(this.frbitAskIfUseTemplateFromDocument);
            this.gpcMessages.Controls.Add(this.frbitNoSummaryAfterSuccess);
            this.gpcMessages.Controls.Add(this.frbitShowMessageAfterShipmentSaving);
            this.gpcMessages.Controls.Add(this.frbitShowMessageAfterCODCalculation);
            this.gpcMessages.Location = new System.Drawing.Point(4, 4);
            this.gpcMessages.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcMessages.Name = "gpcMessages";
            this.gpcMessages.Size = new System.Drawing.Size(512, 170);
            this.gpcMessages.TabIndex = 2;
            this.gpcMessages.Text = "Komunikaty";
            // 
            // frbitAskIfOrderCourier
            // 
            this.frbitAskIfOrderCourier.Location = new System.Drawing.Point(17, 141);
            this.frbitAskIfOrderCourier.Name = "frbitAskIfOrderCourier";
            this.frbitAskIfOrderCourier.Properties.Caption = "Pytaj czy zamówić kuriera";
            this.frbitAskIfOrderCourier.Size = new System.Drawing.Size(146, 20);
            this.frbitAskIfOrderCourier.TabIndex = 1;
            // 
            // frbitAskIfUseTemplateFromDocument
            // 
            this.frbitAskIfUseTemplateFromDocument.Location = new System.Drawing.Point(17, 111);
            this.frbitAskIfUseTemplateFromDocument.Name = "frbitAskIfUseTemplateFromDocument";
            this.frbitAskIfUseTemplateFromDocument.Properties.Caption = "Pytaj czy wykorzystać szablon ustawiony na dokumencie";
            this.frbitAskIfUseTemplateFromDocument.Size = new System.Drawing.Size(298, 20);
            this.frbitAskIfUseTemplateFromDocument.TabIndex = 1;
            // 
            // frbitNoSummaryAfterSuccess
            // 
            this.frbitNoSummaryAfterSuccess.Location = new System.Drawing.Point(17, 81);
            this.frbitNoSummaryAfterSuccess.Name = "frbitNoSummaryAfterSuccess";
            this.frbitNoSummaryAfterSuccess.Properties.Caption = "Nie pokazuj okna podsumowania jeżeli wszystko przebiegło bezbłędnie";
            this.frbitNoSummaryAfterSuccess.Size = new System.Drawing.Size(362, 20);
            this.frbitNoSummaryAfterSuccess.TabIndex = 1;
            // 
            // frbitShowMessageAfterShipmentSaving
            // 
            this.frbitShowMessageAfterShipmentSaving.Location = new System.Drawing.Point(17, 51);
            this.frbitShowMessageAfterShipmentSaving.Name = "frbitShowMessageAfterShipmentSaving";
            this.frbitShowMessageAfterShipmentSaving.Properties.Caption = "Pokazuj komunikat po zapisaniu przesyłki";
            this.frbitShowMessageAfterShipmentSaving.Size = new System.Drawing.Size(220, 20);
            this.frbitShowMessageAfterShipmentSaving.TabIndex = 1;
            // 
            // frbitShowMessageAfterCODCalculation
            // 
            this.frbitShowMessageAfterCODCalculation.Location = new System.Drawing.Point(17, 21);
            this.frbitShowMessageAfterCODCalculation.Name = "frbitShowMessageAfterCODCalculation";
            this.frbitShowMessageAfterCODCalculation.Properties.Caption = "Pokazuj komunikat po przeliczeniu wartości pobrania na przesyłce";
            this.frbitShowMessageAfterCODCalculation.Size = new System.Drawing.Size(335, 20);
            this.frbitShowMessageAfterCODCalculation.TabIndex = 1;
            // 
            // tabAllegro
            // 
            this.tabAllegro.Controls.Add(this.groupControl20);
            this.tabAllegro.Name = "tabAllegro";
            this.tabAllegro.Size = new System.Drawing.Size(520, 578);
            this.tabAllegro.Text = "Allegro Smart!";
            // 
            // groupControl20
            // 
            this.groupControl20.Controls.Add(this.cl_PelenEmailAllegroInfo);
            this.groupControl20.Controls.Add(this.frtxtAllegroEmailOwnFieldSI);
            this.groupControl20.Controls.Add(this.frtxtAllegroEmailOwnFieldSR);
            this.groupControl20.Controls.Add(this.frtxtAllegroEmailOwnFieldSO);
            this.groupControl20.Controls.Add(this.frtxtAllegroEmailOwnFieldWS);
            this.groupControl20.Controls.Add(this.labelControl5);
            this.groupControl20.Controls.Add(this.labelControl12);
            this.groupControl20.Controls.Add(this.labelControl13);
            this.groupControl20.Controls.Add(this.labelControl15);
            this.groupControl20.Location = new System.Drawing.Point(4, 4);
            this.groupControl20.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupControl20.Name = "groupControl20";
            this.groupControl20.Size = new System.Drawing.Size(512, 150);
            this.groupControl20.TabIndex = 3;
            this.groupControl20.Text = "Pełen email klienta Allegro Smart! ";
            //
            // cl_PelenEmailAllegroInfo
            // 
            this.cl_PelenEmailAllegroInfo.BackColor = System.Drawing.Color.Transparent;
            this.cl_PelenEmailAllegroInfo.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_PelenEmailAllegroInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_PelenEmailAllegroInfo.InfoText = "Pełen adres email klienta (np. „klient01+przyklad02@allegromail.pl”) potrzebny do rozliczenia przesyłek w programie Allegro Smart!.";
            this.cl_PelenEmailAllegroInfo.InfoTitle = "Pełen Email klienta Allegro Smart!";
            this.cl_PelenEmailAllegroInfo.Location = new System.Drawing.Point(208, 2);
            this.cl_PelenEmailAllegroInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_PelenEmailAllegroInfo.Name = "cl_PelenEmailAllegroInfo";
            this.cl_PelenEmailAllegroInfo.Size = new System.Drawing.Size(15, 16);
            this.cl_PelenEmailAllegroInfo.TabIndex = 8;
            this.cl_PelenEmailAllegroInfo.TabStop = false;
            // 
            // frtxtAllegroEmailOwnFieldSI
            // 
            this.frtxtAllegroEmailOwnFieldSI.Location = new System.Drawing.Point(250, 30);
            this.frtxtAllegroEmailOwnFieldSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroEmailOwnFieldSI.Name = "frtxtAllegroEmailOwnFieldSI";
            this.frtxtAllegroEmailOwnFieldSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroEmailOwnFieldSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroEmailOwnFieldSI.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtAllegroEmailOwnFieldSI.Properties.DisplayMember = "Name";
            this.frtxtAllegroEmailOwnFieldSI.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroEmailOwnFieldSI.Properties.ValueMember = "Name";
            this.frtxtAllegroEmailOwnFieldSI.Size = new System.Drawing.Size(236, 20);
            this.frtxtAllegroEmailOwnFieldSI.TabIndex = 1;
            this.frtxtAllegroEmailOwnFieldSI.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroEmailOwnFieldSR
            // 
            this.frtxtAllegroEmailOwnFieldSR.Location = new System.Drawing.Point(250, 120);
            this.frtxtAllegroEmailOwnFieldSR.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroEmailOwnFieldSR.Name = "frtxtAllegroEmailOwnFieldSR";
            this.frtxtAllegroEmailOwnFieldSR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroEmailOwnFieldSR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroEmailOwnFieldSR.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtAllegroEmailOwnFieldSR.Properties.DisplayMember = "Name";
            this.frtxtAllegroEmailOwnFieldSR.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroEmailOwnFieldSR.Properties.ValueMember = "Name";
            this.frtxtAllegroEmailOwnFieldSR.Size = new System.Drawing.Size(236, 20);
            this.frtxtAllegroEmailOwnFieldSR.TabIndex = 7;
            this.frtxtAllegroEmailOwnFieldSR.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroEmailOwnFieldSO
            // 
            this.frtxtAllegroEmailOwnFieldSO.Location = new System.Drawing.Point(250, 60);
            this.frtxtAllegroEmailOwnFieldSO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroEmailOwnFieldSO.Name = "frtxtAllegroEmailOwnFieldSO";
            this.frtxtAllegroEmailOwnFieldSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroEmailOwnFieldSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroEmailOwnFieldSO.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtAllegroEmailOwnFieldSO.Properties.DisplayMember = "Name";
            this.frtxtAllegroEmailOwnFieldSO.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroEmailOwnFieldSO.Properties.ValueMember = "Name";
        }
    }
}
