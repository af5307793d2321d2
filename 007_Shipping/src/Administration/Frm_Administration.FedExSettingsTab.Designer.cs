namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        /// <summary>
        /// FedEx settings page: courier number, label, label folder, remarks and insurance.
        /// </summary>
        private void InitializeComponentPart21()
        {
            // 
            // tabFedExSettings
            // 
            this.tabFedExSettings.Controls.Add(this.gpcFedExSettings);
            this.tabFedExSettings.Name = "tabFedExSettings";
            this.tabFedExSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabFedExSettings.Size = new System.Drawing.Size(510, 542);
            this.tabFedExSettings.Text = "Ustawienia";
            // 
            // gpcFedExSettings
            // 
            this.gpcFedExSettings.Controls.Add(this.labelControl89);
            this.gpcFedExSettings.Controls.Add(this.frtxtFedExCourierNumber);
            this.gpcFedExSettings.Controls.Add(this.labelControl85);
            this.gpcFedExSettings.Controls.Add(this.frintFedExLabelType);
            this.gpcFedExSettings.Controls.Add(this.lblFedExLabelCatalogPath);
            this.gpcFedExSettings.Controls.Add(this.frtxtFedExLabelCatalogPath);
            this.gpcFedExSettings.Controls.Add(this.frbitRewriteRemarksFromDocumentFedEx);
            this.gpcFedExSettings.Controls.Add(this.frbitInsertZkNumberFedEx);
            this.gpcFedExSettings.Controls.Add(this.frintFedExInsertZKNumberType);
            this.gpcFedExSettings.Controls.Add(this.frbitIncludeServicesInShipmentValueFedEx);
            this.gpcFedExSettings.Controls.Add(this.frbitSetInsuranceValueFedEx);
            this.gpcFedExSettings.Controls.Add(this.frbitSetInsuranceWhenHigherThanFedEx);
            this.gpcFedExSettings.Controls.Add(this.frtxtRewriteValueWhenHigherThanValueFedEx);
            this.gpcFedExSettings.Controls.Add(this.lblUoM);
            this.gpcFedExSettings.Controls.Add(this.frbitSetInsuranceWhenCodFedEx);
            this.gpcFedExSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFedExSettings.Name = "gpcFedExSettings";
            this.gpcFedExSettings.TabIndex = 0;
            this.gpcFedExSettings.Text = "Ustawienia FedEx";
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(20, 33);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Text = "Numer kuriera:";
            // 
            // frtxtFedExCourierNumber
            // 
            this.frtxtFedExCourierNumber.Location = new System.Drawing.Point(136, 30);
            this.frtxtFedExCourierNumber.Name = "frtxtFedExCourierNumber";
            this.frtxtFedExCourierNumber.Size = new System.Drawing.Size(153, 20);
            this.frtxtFedExCourierNumber.TabIndex = 1;
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(20, 63);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Text = "Typ etykiety:";
            // 
            // frintFedExLabelType
            // 
            this.frintFedExLabelType.Location = new System.Drawing.Point(136, 60);
            this.frintFedExLabelType.Name = "frintFedExLabelType";
            this.frintFedExLabelType.Properties.DataSource = this.bsFedExLabelType;
            this.frintFedExLabelType.Properties.DisplayMember = "xv_name";
            this.frintFedExLabelType.Properties.NullText = "Wybierz typ etykiety";
            this.frintFedExLabelType.Properties.ValueMember = "xv_obid";
            this.frintFedExLabelType.Size = new System.Drawing.Size(153, 20);
            this.frintFedExLabelType.TabIndex = 2;
            // 
            // lblFedExLabelCatalogPath
            // 
            this.lblFedExLabelCatalogPath.Location = new System.Drawing.Point(20, 93);
            this.lblFedExLabelCatalogPath.Name = "lblFedExLabelCatalogPath";
            this.lblFedExLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
            // 
            // frtxtFedExLabelCatalogPath
            // 
            this.frtxtFedExLabelCatalogPath.Location = new System.Drawing.Point(19, 112);
            this.frtxtFedExLabelCatalogPath.Name = "frtxtFedExLabelCatalogPath";
            this.frtxtFedExLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtFedExLabelCatalogPath.Size = new System.Drawing.Size(460, 20);
            this.frtxtFedExLabelCatalogPath.TabIndex = 3;
            this.frtxtFedExLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            this.frtxtFedExLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // frbitRewriteRemarksFromDocumentFedEx
            // 
            this.frbitRewriteRemarksFromDocumentFedEx.Location = new System.Drawing.Point(18, 145);
            this.frbitRewriteRemarksFromDocumentFedEx.Name = "frbitRewriteRemarksFromDocumentFedEx";
            this.frbitRewriteRemarksFromDocumentFedEx.Properties.Caption = "Dopisz do uwag numer dokumentu";
            this.frbitRewriteRemarksFromDocumentFedEx.Size = new System.Drawing.Size(400, 19);
            this.frbitRewriteRemarksFromDocumentFedEx.TabIndex = 4;
            // 
            // frbitInsertZkNumberFedEx
            // 
            this.frbitInsertZkNumberFedEx.Location = new System.Drawing.Point(18, 170);
            this.frbitInsertZkNumberFedEx.Name = "frbitInsertZkNumberFedEx";
            this.frbitInsertZkNumberFedEx.Properties.Caption = "Ustaw opis przesyłki jako numer oryginalny dokumentu.";
            this.frbitInsertZkNumberFedEx.Size = new System.Drawing.Size(400, 19);
            this.frbitInsertZkNumberFedEx.TabIndex = 5;
            // 
            // frintFedExInsertZKNumberType
            // 
            this.frintFedExInsertZKNumberType.EditValue = 0;
            this.frintFedExInsertZKNumberType.Location = new System.Drawing.Point(20, 195);
            this.frintFedExInsertZKNumberType.Name = "frintFedExInsertZKNumberType";
            this.frintFedExInsertZKNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
            this.frintFedExInsertZKNumberType.Size = new System.Drawing.Size(270, 85);
            this.frintFedExInsertZKNumberType.TabIndex = 6;
            // 
            // frbitIncludeServicesInShipmentValueFedEx
            // 
            this.frbitIncludeServicesInShipmentValueFedEx.Location = new System.Drawing.Point(18, 290);
            this.frbitIncludeServicesInShipmentValueFedEx.Name = "frbitIncludeServicesInShipmentValueFedEx";
            this.frbitIncludeServicesInShipmentValueFedEx.Properties.Caption = "Doliczaj wartość usług do wartości przesyłki";
            this.frbitIncludeServicesInShipmentValueFedEx.Size = new System.Drawing.Size(400, 19);
            this.frbitIncludeServicesInShipmentValueFedEx.TabIndex = 7;
            // 
            // frbitSetInsuranceValueFedEx
            // 
            this.frbitSetInsuranceValueFedEx.Location = new System.Drawing.Point(18, 315);
            this.frbitSetInsuranceValueFedEx.Name = "frbitSetInsuranceValueFedEx";
            this.frbitSetInsuranceValueFedEx.Properties.Caption = "Automatycznie uzupełniaj wartość ubezpieczenia";
            this.frbitSetInsuranceValueFedEx.Size = new System.Drawing.Size(400, 19);
            this.frbitSetInsuranceValueFedEx.TabIndex = 8;
            this.frbitSetInsuranceValueFedEx.CheckedChanged += new System.EventHandler(this.SetInsuranceRewriteControl);
            // 
            // frbitSetInsuranceWhenHigherThanFedEx
            // 
            this.frbitSetInsuranceWhenHigherThanFedEx.Location = new System.Drawing.Point(18, 340);
            this.frbitSetInsuranceWhenHigherThanFedEx.Name = "frbitSetInsuranceWhenHigherThanFedEx";
            this.frbitSetInsuranceWhenHigherThanFedEx.Properties.Caption = "Uzupełniaj jeżeli wartość powyżej:";
            this.frbitSetInsuranceWhenHigherThanFedEx.Size = new System.Drawing.Size(200, 19);
            this.frbitSetInsuranceWhenHigherThanFedEx.TabIndex = 9;
            this.frbitSetInsuranceWhenHigherThanFedEx.CheckedChanged += new System.EventHandler(this.SetInsuranceRewriteControl);
            // 
            // frtxtRewriteValueWhenHigherThanValueFedEx
            // 
            this.frtxtRewriteValueWhenHigherThanValueFedEx.Location = new System.Drawing.Point(228, 340);
            this.frtxtRewriteValueWhenHigherThanValueFedEx.Name = "frtxtRewriteValueWhenHigherThanValueFedEx";
            this.frtxtRewriteValueWhenHigherThanValueFedEx.Size = new System.Drawing.Size(83, 20);
            this.frtxtRewriteValueWhenHigherThanValueFedEx.TabIndex = 10;
            // 
            // lblUoM
            // 
            this.lblUoM.Location = new System.Drawing.Point(317, 343);
            this.lblUoM.Name = "lblUoM";
            this.lblUoM.Text = "zł";
            // 
            // frbitSetInsuranceWhenCodFedEx
            // 
            this.frbitSetInsuranceWhenCodFedEx.Location = new System.Drawing.Point(18, 365);
            this.frbitSetInsuranceWhenCodFedEx.Name = "frbitSetInsuranceWhenCodFedEx";
            this.frbitSetInsuranceWhenCodFedEx.Properties.Caption = "Uzupełniaj wartość ubezpieczenia przy pobraniu";
            this.frbitSetInsuranceWhenCodFedEx.Size = new System.Drawing.Size(400, 19);
            this.frbitSetInsuranceWhenCodFedEx.TabIndex = 11;
        }
    }
}
