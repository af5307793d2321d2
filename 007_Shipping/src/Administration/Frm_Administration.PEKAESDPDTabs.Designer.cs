#pragma warning disable 1591

namespace Shipping.Administration
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using Shipping.Context;
    using ShippingCommon.Utilities;

    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration, Interface.I_Administration
    {
        void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
            this.frintPackageTypePEKAES.Location = new System.Drawing.Point(147, 60);
            this.frintPackageTypePEKAES.Name = "frintPackageTypePEKAES";
            this.frintPackageTypePEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPackageTypePEKAES.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintPackageTypePEKAES.Properties.NullText = "Wybierz rodzaj opakowania";
            this.frintPackageTypePEKAES.ShipmentType = ShippingCommon.Utilities.E_PEKAESShipmentType.Lack;
            this.frintPackageTypePEKAES.Size = new System.Drawing.Size(139, 20);
            this.frintPackageTypePEKAES.TabIndex = 3;
            // 
            // lblPEKAESPackageType
            // 
            this.lblPEKAESPackageType.Location = new System.Drawing.Point(20, 63);
            this.lblPEKAESPackageType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.lblPEKAESPackageType.Name = "lblPEKAESPackageType";
            this.lblPEKAESPackageType.Size = new System.Drawing.Size(110, 13);
            this.lblPEKAESPackageType.TabIndex = 2;
            this.lblPEKAESPackageType.Text = "Domyślne opakowanie:";
            // 
            // lblDefaultValues
            // 
            this.lblDefaultValues.Location = new System.Drawing.Point(313, 33);
            this.lblDefaultValues.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.lblDefaultValues.Name = "lblDefaultValues";
            this.lblDefaultValues.Size = new System.Drawing.Size(93, 13);
            this.lblDefaultValues.TabIndex = 4;
            this.lblDefaultValues.Text = "Domyślne wartości:";
            // 
            // lblPEKAESDefaultParcelType
            // 
            this.lblPEKAESDefaultParcelType.Location = new System.Drawing.Point(20, 33);
            this.lblPEKAESDefaultParcelType.Name = "lblPEKAESDefaultParcelType";
            this.lblPEKAESDefaultParcelType.Size = new System.Drawing.Size(114, 13);
            this.lblPEKAESDefaultParcelType.TabIndex = 0;
            this.lblPEKAESDefaultParcelType.Text = "Domyślny typ przesyłki:";
            // 
            // frintDefaultParcelTypePEKAES
            // 
            this.frintDefaultParcelTypePEKAES.Location = new System.Drawing.Point(147, 30);
            this.frintDefaultParcelTypePEKAES.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frintDefaultParcelTypePEKAES.Name = "frintDefaultParcelTypePEKAES";
            this.frintDefaultParcelTypePEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDefaultParcelTypePEKAES.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDefaultParcelTypePEKAES.Properties.DataSource = this.bsPEKAESParcelType;
            this.frintDefaultParcelTypePEKAES.Properties.DisplayMember = "xv_name";
            this.frintDefaultParcelTypePEKAES.Properties.NullText = "Wybierz typ paczki";
            this.frintDefaultParcelTypePEKAES.Properties.ValueMember = "xv_obid";
            this.frintDefaultParcelTypePEKAES.Size = new System.Drawing.Size(139, 20);
            this.frintDefaultParcelTypePEKAES.TabIndex = 1;
            this.frintDefaultParcelTypePEKAES.EditValueChanged += new System.EventHandler(this.frintDefaultParcelTypePEKAES_EditValueChanged);
            // 
            // btnPEKAESDefaultSettings
            // 
            this.btnPEKAESDefaultSettings.Location = new System.Drawing.Point(412, 28);
            this.btnPEKAESDefaultSettings.Name = "btnPEKAESDefaultSettings";
            this.btnPEKAESDefaultSettings.Size = new System.Drawing.Size(57, 23);
            this.btnPEKAESDefaultSettings.TabIndex = 5;
            this.btnPEKAESDefaultSettings.Text = "Edytuj";
            this.btnPEKAESDefaultSettings.Click += new System.EventHandler(this.btnDefaultSettingsPEKAES_Click);
            // 
            // tabPEKEESAutomaticOperation
            // 
            this.tabPEKEESAutomaticOperation.Controls.Add(this.vruAutomaticPrintsPEKAES);
            this.tabPEKEESAutomaticOperation.Controls.Add(this.vruAutomaticOperationPEKAES);
            this.tabPEKEESAutomaticOperation.Margin = new System.Windows.Forms.Padding(0);
            this.tabPEKEESAutomaticOperation.Name = "tabPEKEESAutomaticOperation";
            this.tabPEKEESAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
            this.tabPEKEESAutomaticOperation.Size = new System.Drawing.Size(510, 542);
            this.tabPEKEESAutomaticOperation.Text = "Operacje automatyczne";
            // 
            // vruAutomaticPrintsPEKAES
            // 
            this.vruAutomaticPrintsPEKAES.AutomaticPrintDispatchConfirmation = false;
            this.vruAutomaticPrintsPEKAES.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchPEKAES";
            this.vruAutomaticPrintsPEKAES.AutomaticPrintLabel = false;
            this.vruAutomaticPrintsPEKAES.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelPEKAES";
            this.vruAutomaticPrintsPEKAES.AutoSize = true;
            this.vruAutomaticPrintsPEKAES.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.PEKAES;
            this.vruAutomaticPrintsPEKAES.IsFoxitReaderNeeded = true;
            this.vruAutomaticPrintsPEKAES.Location = new System.Drawing.Point(4, 128);
            this.vruAutomaticPrintsPEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruAutomaticPrintsPEKAES.Name = "vruAutomaticPrintsPEKAES";
            this.vruAutomaticPrintsPEKAES.Size = new System.Drawing.Size(502, 406);
            this.vruAutomaticPrintsPEKAES.TabIndex = 2;
            // 
            // vruAutomaticOperationPEKAES
            // 
            this.vruAutomaticOperationPEKAES.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.PEKAES;
            this.vruAutomaticOperationPEKAES.Location = new System.Drawing.Point(4, 4);
            this.vruAutomaticOperationPEKAES.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruAutomaticOperationPEKAES.Name = "vruAutomaticOperationPEKAES";
            this.vruAutomaticOperationPEKAES.Size = new System.Drawing.Size(502, 120);
            this.vruAutomaticOperationPEKAES.TabIndex = 1;
            // 
            // tabPEKAESSettings
            // 
            this.tabPEKAESSettings.Controls.Add(this.gpcPEKAESSettings);
            this.tabPEKAESSettings.Controls.Add(this.vruPickUpDatePEKAES);
            this.tabPEKAESSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabPEKAESSettings.Name = "tabPEKAESSettings";
            this.tabPEKAESSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabPEKAESSettings.Size = new System.Drawing.Size(510, 542);
            this.tabPEKAESSettings.Text = "Ustawienia";
            // 
            // gpcPEKAESSettings
            // 
            this.gpcPEKAESSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPEKAESSettings.Controls.Add(this.frbitIncludeServicesInShipmentValuePEKAES);
            this.gpcPEKAESSettings.Controls.Add(this.frbitAutoCalculateShipmentValuePekaes);
            this.gpcPEKAESSettings.Controls.Add(this.frbitPEKAESRewritePrimaryEmployeeRecipientData);
            this.gpcPEKAESSettings.Controls.Add(this.frtxtPEKAESProofOfDespatchCatalogPath);
            this.gpcPEKAESSettings.Controls.Add(this.frtxtPEKAESLabelCatalogPath);
            this.gpcPEKAESSettings.Controls.Add(this.lblPEKAESProofOfDespatchCatalogPath);
            this.gpcPEKAESSettings.Controls.Add(this.lblPEKAESLabelCatalogPath);
            this.gpcPEKAESSettings.Location = new System.Drawing.Point(4, 4);
            this.gpcPEKAESSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcPEKAESSettings.Name = "gpcPEKAESSettings";
            this.gpcPEKAESSettings.Size = new System.Drawing.Size(502, 238);
            this.gpcPEKAESSettings.TabIndex = 3;
            this.gpcPEKAESSettings.Text = "Ustawienia PEKAES";
            // 
            // frbitIncludeServicesInShipmentValuePEKAES
            // 
            this.frbitIncludeServicesInShipmentValuePEKAES.Location = new System.Drawing.Point(20, 207);
            this.frbitIncludeServicesInShipmentValuePEKAES.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitIncludeServicesInShipmentValuePEKAES.Name = "frbitIncludeServicesInShipmentValuePEKAES";
            this.frbitIncludeServicesInShipmentValuePEKAES.Properties.Caption = "Doliczaj wartość usług do wartości przesyłki";
            this.frbitIncludeServicesInShipmentValuePEKAES.Size = new System.Drawing.Size(270, 20);
            this.frbitIncludeServicesInShipmentValuePEKAES.TabIndex = 36;
            // 
            // frbitAutoCalculateShipmentValuePekaes
            // 
            this.frbitAutoCalculateShipmentValuePekaes.EditValue = true;
            this.frbitAutoCalculateShipmentValuePekaes.Location = new System.Drawing.Point(20, 181);
            this.frbitAutoCalculateShipmentValuePekaes.Name = "frbitAutoCalculateShipmentValuePekaes";
            this.frbitAutoCalculateShipmentValuePekaes.Properties.Caption = "Automatycznie uzupełniaj deklarowaną wartość przesyłki";
            this.frbitAutoCalculateShipmentValuePekaes.Size = new System.Drawing.Size(293, 20);
            this.frbitAutoCalculateShipmentValuePekaes.TabIndex = 35;
            // 
            // frbitPEKAESRewritePrimaryEmployeeRecipientData
            // 
            this.frbitPEKAESRewritePrimaryEmployeeRecipientData.Location = new System.Drawing.Point(20, 151);
            this.frbitPEKAESRewritePrimaryEmployeeRecipientData.Name = "frbitPEKAESRewritePrimaryEmployeeRecipientData";
            this.frbitPEKAESRewritePrimaryEmployeeRecipientData.Properties.Caption = "Ustaw dane główego pracownika odbiorcy jako osobę kontaktową ";
            this.frbitPEKAESRewritePrimaryEmployeeRecipientData.Size = new System.Drawing.Size(347, 20);
            this.frbitPEKAESRewritePrimaryEmployeeRecipientData.TabIndex = 4;
            // 
            // frtxtPEKAESProofOfDespatchCatalogPath
            // 
            this.frtxtPEKAESProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 120);
            this.frtxtPEKAESProofOfDespatchCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 10);
            this.frtxtPEKAESProofOfDespatchCatalogPath.Name = "frtxtPEKAESProofOfDespatchCatalogPath";
            this.frtxtPEKAESProofOfDespatchCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtPEKAESProofOfDespatchCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtPEKAESProofOfDespatchCatalogPath.Size = new System.Drawing.Size(449, 20);
            this.frtxtPEKAESProofOfDespatchCatalogPath.TabIndex = 3;
            this.frtxtPEKAESProofOfDespatchCatalogPath.ToolTip = "Ścieżka do katalogu potwierdzeń nadania";
            this.frtxtPEKAESProofOfDespatchCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // frtxtPEKAESLabelCatalogPath
            // 
            this.frtxtPEKAESLabelCatalogPath.Location = new System.Drawing.Point(20, 60);
            this.frtxtPEKAESLabelCatalogPath.Name = "frtxtPEKAESLabelCatalogPath";
            this.frtxtPEKAESLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtPEKAESLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtPEKAESLabelCatalogPath.Size = new System.Drawing.Size(449, 20);
            this.frtxtPEKAESLabelCatalogPath.TabIndex = 1;
            this.frtxtPEKAESLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            this.frtxtPEKAESLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // lblPEKAESProofOfDespatchCatalogPath
            // 
            this.lblPEKAESProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 93);
            this.lblPEKAESProofOfDespatchCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.lblPEKAESProofOfDespatchCatalogPath.Name = "lblPEKAESProofOfDespatchCatalogPath";
            this.lblPEKAESProofOfDespatchCatalogPath.Size = new System.Drawing.Size(201, 13);
            this.lblPEKAESProofOfDespatchCatalogPath.TabIndex = 2;
            this.lblPEKAESProofOfDespatchCatalogPath.Text = "Ścieżka do katalogu potwierdzeń nadania:";
            // 
            // lblPEKAESLabelCatalogPath
            // 
            this.lblPEKAESLabelCatalogPath.Location = new System.Drawing.Point(20, 33);
            this.lblPEKAESLabelCatalogPath.Name = "lblPEKAESLabelCatalogPath";
            this.lblPEKAESLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
            this.lblPEKAESLabelCatalogPath.TabIndex = 0;
            this.lblPEKAESLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
            // 
            // vruPickUpDatePEKAES
            // 
            this.vruPickUpDatePEKAES.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.PEKAES;
            this.vruPickUpDatePEKAES.Location = new System.Drawing.Point(4, 248);
            this.vruPickUpDatePEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruPickUpDatePEKAES.Name = "vruPickUpDatePEKAES";
            this.vruPickUpDatePEKAES.Size = new System.Drawing.Size(502, 208);
            this.vruPickUpDatePEKAES.TabIndex = 5;
            // 
            // tabPrintSettingsPEKAES
            // 
            this.tabPrintSettingsPEKAES.Controls.Add(this.tbcPrinterSettingsPEKAES);
            this.tabPrintSettingsPEKAES.Name = "tabPrintSettingsPEKAES";
            this.tabPrintSettingsPEKAES.Size = new System.Drawing.Size(510, 542);
            this.tabPrintSettingsPEKAES.Text = "Wydruki";
            // 
            // tbcPrinterSettingsPEKAES
            // 
            this.tbcPrinterSettingsPEKAES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frtxtPrinterWorkstationPEKAES);
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frbitPrintWorkstationEnabledPEKAES);
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frtxtPrinterPEKAES);
            this.tbcPrinterSettingsPEKAES.Controls.Add(this.frintChoosePrinterPEKAES);
            this.tbcPrinterSettingsPEKAES.Location = new System.Drawing.Point(4, 5);
            this.tbcPrinterSettingsPEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsPEKAES.Name = "tbcPrinterSettingsPEKAES";
            this.tbcPrinterSettingsPEKAES.Size = new System.Drawing.Size(502, 134);
            this.tbcPrinterSettingsPEKAES.TabIndex = 7;
            this.tbcPrinterSettingsPEKAES.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationPEKAES
            // 
            this.frtxtPrinterWorkstationPEKAES.Enabled = false;
            this.frtxtPrinterWorkstationPEKAES.Location = new System.Drawing.Point(188, 96);
            this.frtxtPrinterWorkstationPEKAES.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationPEKAES.Name = "frtxtPrinterWorkstationPEKAES";
            this.frtxtPrinterWorkstationPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationPEKAES.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationPEKAES.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationPEKAES.TabIndex = 7;
            this.frtxtPrinterWorkstationPEKAES.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledPEKAES
            // 
            this.frbitPrintWorkstationEnabledPEKAES.Location = new System.Drawing.Point(15, 97);
            this.frbitPrintWorkstationEnabledPEKAES.Name = "frbitPrintWorkstationEnabledPEKAES";
            this.frbitPrintWorkstationEnabledPEKAES.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledPEKAES.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledPEKAES.TabIndex = 6;
            this.frbitPrintWorkstationEnabledPEKAES.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledPEKAES_CheckedChanged);
            // 
            // frtxtPrinterPEKAES
            // 
            this.frtxtPrinterPEKAES.Enabled = false;
            this.frtxtPrinterPEKAES.Location = new System.Drawing.Point(141, 66);
            this.frtxtPrinterPEKAES.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterPEKAES.Name = "frtxtPrinterPEKAES";
            this.frtxtPrinterPEKAES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterPEKAES.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterPEKAES.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterPEKAES.TabIndex = 5;
            this.frtxtPrinterPEKAES.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterPEKAES
            // 
            this.frintChoosePrinterPEKAES.EditValue = 0;
            this.frintChoosePrinterPEKAES.Location = new System.Drawing.Point(12, 26);
            this.frintChoosePrinterPEKAES.Name = "frintChoosePrinterPEKAES";
            this.frintChoosePrinterPEKAES.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterPEKAES.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterPEKAES.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterPEKAES.Properties.Columns = 1;
            this.frintChoosePrinterPEKAES.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterPEKAES.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterPEKAES.TabIndex = 4;
            this.frintChoosePrinterPEKAES.EditValueChanged += new System.EventHandler(this.frintChoosePrinterPEKAES_EditValueChanged);
            // 
            // tabDPD
            // 
            this.tabDPD.Controls.Add(this.tabDPDGroup);
            this.tabDPD.Margin = new System.Windows.Forms.Padding(0);
            this.tabDPD.Name = "tabDPD";
            this.tabDPD.Padding = new System.Windows.Forms.Padding(4);
            this.tabDPD.Size = new System.Drawing.Size(520, 578);
            this.tabDPD.Text = "DPD";
            // 
            // tabDPDGroup
            // 
            this.tabDPDGroup.Location = new System.Drawing.Point(4, 7);
            this.tabDPDGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tabDPDGroup.Name = "tabDPDGroup";
            this.tabDPDGroup.Padding = new System.Windows.Forms.Padding(4);
            this.tabDPDGroup.SelectedTabPage = this.tabDPDMainSettings;
            this.tabDPDGroup.Size = new System.Drawing.Size(512, 567);
            this.tabDPDGroup.TabIndex = 0;
            this.tabDPDGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDPDMainSettings,
            this.tabDPDAutomaticOperation,
            this.tabDPDSettings,
            this.tabAllegroDPD,
            this.tabPrintSettingsDPD});
            // 
            // tabDPDMainSettings
            // 
            this.tabDPDMainSettings.Controls.Add(this.groupControl13);
            this.tabDPDMainSettings.Controls.Add(this.gpcDPDDefaultParcelType);
            this.tabDPDMainSettings.Controls.Add(this.vruPaymentSettingsDPD);
            this.tabDPDMainSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabDPDMainSettings.Name = "tabDPDMainSettings";
            this.tabDPDMainSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabDPDMainSettings.Size = new System.Drawing.Size(510, 542);
            this.tabDPDMainSettings.Text = "Ustawienia główne";
            // 
            // groupControl13
            // 
            this.groupControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl13.Controls.Add(this.simpleButton6);
            this.groupControl13.Controls.Add(this.cl_FormButton6);
            this.groupControl13.Controls.Add(this.uC_CourierAccountListsDPD);
            this.groupControl13.Location = new System.Drawing.Point(4, 4);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(502, 257);
            this.groupControl13.TabIndex = 13;
            this.groupControl13.Text = "Lista kont";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(6, 226);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(111, 23);
            this.simpleButton6.TabIndex = 8;
            this.simpleButton6.Text = "Sprawdź połączenie";
            this.simpleButton6.Click += new System.EventHandler(this.cl_FormButton1_Click);
            // 
            // cl_FormButton6
            // 
            this.cl_FormButton6.Appearance.BackColor = System.Drawing.Color.White;
            this.cl_FormButton6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.cl_FormButton6.Appearance.Options.UseBackColor = true;
            this.cl_FormButton6.Appearance.Options.UseBorderColor = true;
            this.cl_FormButton6.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.cl_FormButton6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cl_FormButton6.ImageOptions.Image")));
            this.cl_FormButton6.Location = new System.Drawing.Point(457, 168);
            this.cl_FormButton6.Margin = new System.Windows.Forms.Padding(0);
            this.cl_FormButton6.Name = "cl_FormButton6";
            this.cl_FormButton6.Size = new System.Drawing.Size(38, 36);
            this.cl_FormButton6.TabIndex = 6;
            this.cl_FormButton6.ToolTip = "Ustaw jako domyślny";
            this.cl_FormButton6.Click += new System.EventHandler(this.btnDefaultAccount_Click);
            // 
            // uC_CourierAccountListsDPD
            // 
            this.uC_CourierAccountListsDPD._courierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD;
            this.uC_CourierAccountListsDPD.DataSource = null;
            this.uC_CourierAccountListsDPD.Location = new System.Drawing.Point(2, 23);
            this.uC_CourierAccountListsDPD.Name = "uC_CourierAccountListsDPD";
            this.uC_CourierAccountListsDPD.Size = new System.Drawing.Size(497, 197);
            this.uC_CourierAccountListsDPD.TabIndex = 0;
            // 
            // gpcDPDDefaultParcelType
            // 
            this.gpcDPDDefaultParcelType.Controls.Add(this.frintDPDDefaultPackageType);
            this.gpcDPDDefaultParcelType.Controls.Add(this.btnDPDDefaultSettings);
            this.gpcDPDDefaultParcelType.Controls.Add(this.lblDPDDefaultSettings);
            this.gpcDPDDefaultParcelType.Controls.Add(this.frintDPDDefaultParcelType);
            this.gpcDPDDefaultParcelType.Controls.Add(this.lblDPDDefaultPackageType);
            this.gpcDPDDefaultParcelType.Controls.Add(this.lblDPDDefaultParcelType);
            this.gpcDPDDefaultParcelType.Location = new System.Drawing.Point(4, 265);
            this.gpcDPDDefaultParcelType.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDPDDefaultParcelType.Name = "gpcDPDDefaultParcelType";
            this.gpcDPDDefaultParcelType.Size = new System.Drawing.Size(502, 90);
            this.gpcDPDDefaultParcelType.TabIndex = 3;
            this.gpcDPDDefaultParcelType.Text = "Domyślne ustawienia przesyłek";
            // 
            // frintDPDDefaultPackageType
            // 
            this.frintDPDDefaultPackageType.Location = new System.Drawing.Point(136, 60);
            this.frintDPDDefaultPackageType.Name = "frintDPDDefaultPackageType";
            this.frintDPDDefaultPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDPDDefaultPackageType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDPDDefaultPackageType.Properties.DisplayMember = "TypeName";
            this.frintDPDDefaultPackageType.Properties.NullText = "Wybierz rodzaj opakowania";
            this.frintDPDDefaultPackageType.Properties.ValueMember = "TypeValue";
            this.frintDPDDefaultPackageType.Size = new System.Drawing.Size(152, 20);
            this.frintDPDDefaultPackageType.TabIndex = 3;
            this.frintDPDDefaultPackageType.ToolTip = "Opakowanie";
            // 
            // btnDPDDefaultSettings
            // 
            this.btnDPDDefaultSettings.Location = new System.Drawing.Point(407, 28);
            this.btnDPDDefaultSettings.Name = "btnDPDDefaultSettings";
            this.btnDPDDefaultSettings.Size = new System.Drawing.Size(62, 23);
            this.btnDPDDefaultSettings.TabIndex = 5;
            this.btnDPDDefaultSettings.Text = "Edytuj";
            this.btnDPDDefaultSettings.Click += new System.EventHandler(this.btnDPDDefaultSettings_Click);
            // 
            // lblDPDDefaultSettings
            // 
            this.lblDPDDefaultSettings.Location = new System.Drawing.Point(308, 33);
            this.lblDPDDefaultSettings.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblDPDDefaultSettings.Name = "lblDPDDefaultSettings";
            this.lblDPDDefaultSettings.Size = new System.Drawing.Size(93, 13);
            this.lblDPDDefaultSettings.TabIndex = 4;
            this.lblDPDDefaultSettings.Text = "Domyślne wartości:";
            // 
            // frintDPDDefaultParcelType
            // 
            this.frintDPDDefaultParcelType.Location = new System.Drawing.Point(136, 30);
            this.frintDPDDefaultParcelType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frintDPDDefaultParcelType.Name = "frintDPDDefaultParcelType";
            this.frintDPDDefaultParcelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDPDDefaultParcelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis")});
            this.frintDPDDefaultParcelType.Properties.DataSource = this.bsDPDParcelType;
            this.frintDPDDefaultParcelType.Properties.DisplayMember = "xv_name";
            this.frintDPDDefaultParcelType.Properties.NullText = "Wybierz typ paczki";
            this.frintDPDDefaultParcelType.Properties.ValueMember = "xv_obid";
            this.frintDPDDefaultParcelType.Size = new System.Drawing.Size(152, 20);
            this.frintDPDDefaultParcelType.TabIndex = 1;
            // 
            // bsDPDParcelType
            // 
            this.bsDPDParcelType.DataSource = typeof(tb_dic_Value);
            // 
            // lblDPDDefaultPackageType
            // 
            this.lblDPDDefaultPackageType.Location = new System.Drawing.Point(20, 63);
            this.lblDPDDefaultPackageType.Name = "lblDPDDefaultPackageType";
            this.lblDPDDefaultPackageType.Size = new System.Drawing.Size(110, 13);
            this.lblDPDDefaultPackageType.TabIndex = 2;
            this.lblDPDDefaultPackageType.Text = "Domyślne opakowanie:";
            // 
            // lblDPDDefaultParcelType
            // 
            this.lblDPDDefaultParcelType.Location = new System.Drawing.Point(20, 33);
            this.lblDPDDefaultParcelType.Name = "lblDPDDefaultParcelType";
            this.lblDPDDefaultParcelType.Size = new System.Drawing.Size(114, 13);
            this.lblDPDDefaultParcelType.TabIndex = 0;
            this.lblDPDDefaultParcelType.Text = "Domyślny typ przesyłki:";
            // 
            // vruPaymentSettingsDPD
            // 
            this.vruPaymentSettingsDPD.IsPaymentCard = false;
            this.vruPaymentSettingsDPD.IsPaymentCredit = false;
            this.vruPaymentSettingsDPD.Location = new System.Drawing.Point(4, 359);
            this.vruPaymentSettingsDPD.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruPaymentSettingsDPD.Name = "vruPaymentSettingsDPD";
            this.vruPaymentSettingsDPD.PaymentCard = 0;
            this.vruPaymentSettingsDPD.PaymentCredit = 0;
            this.vruPaymentSettingsDPD.Size = new System.Drawing.Size(502, 90);
            this.vruPaymentSettingsDPD.TabIndex = 4;
            // 
            // tabDPDAutomaticOperation
            // 
            this.tabDPDAutomaticOperation.Controls.Add(this.vruAutomaticPrintsDPD);
            this.tabDPDAutomaticOperation.Controls.Add(this.vruAutomaticOperationDPD);
            this.tabDPDAutomaticOperation.Margin = new System.Windows.Forms.Padding(0);
            this.tabDPDAutomaticOperation.Name = "tabDPDAutomaticOperation";
            this.tabDPDAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
            this.tabDPDAutomaticOperation.Size = new System.Drawing.Size(510, 542);
            this.tabDPDAutomaticOperation.Text = "Operacje automatyczne";
            // 
            // vruAutomaticPrintsDPD
            // 
            this.vruAutomaticPrintsDPD.AutomaticPrintDispatchConfirmation = false;
            this.vruAutomaticPrintsDPD.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchDPD";
            this.vruAutomaticPrintsDPD.AutomaticPrintLabel = false;
            this.vruAutomaticPrintsDPD.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelDPD";
            this.vruAutomaticPrintsDPD.AutoSize = true;
            this.vruAutomaticPrintsDPD.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD;
            this.vruAutomaticPrintsDPD.IsFoxitReaderNeeded = false;
            this.vruAutomaticPrintsDPD.Location = new System.Drawing.Point(4, 128);
            this.vruAutomaticPrintsDPD.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruAutomaticPrintsDPD.Name = "vruAutomaticPrintsDPD";
            this.vruAutomaticPrintsDPD.Size = new System.Drawing.Size(502, 406);
            this.vruAutomaticPrintsDPD.TabIndex = 3;
            // 
            // vruAutomaticOperationDPD
            // 
            this.vruAutomaticOperationDPD.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD;
            this.vruAutomaticOperationDPD.Location = new System.Drawing.Point(4, 4);
            this.vruAutomaticOperationDPD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruAutomaticOperationDPD.Name = "vruAutomaticOperationDPD";
            this.vruAutomaticOperationDPD.Size = new System.Drawing.Size(502, 120);
            this.vruAutomaticOperationDPD.TabIndex = 2;
            // 
            // tabDPDSettings
            // 
            this.tabDPDSettings.Controls.Add(this.gpcDPDSettings);
            this.tabDPDSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabDPDSettings.Name = "tabDPDSettings";
            this.tabDPDSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabDPDSettings.Size = new System.Drawing.Size(510, 542);
            this.tabDPDSettings.Text = "Ustawienia";
            // 
            // gpcDPDSettings
            // 
            this.gpcDPDSettings.Controls.Add(this.cl_InfoIcon39);
            this.gpcDPDSettings.Controls.Add(this.frbitInsertOriginalNumberDPD);
            this.gpcDPDSettings.Controls.Add(this.cl_InfoIcon14);
            this.gpcDPDSettings.Controls.Add(this.cl_InfoIcon27);
            this.gpcDPDSettings.Controls.Add(this.frintDPDInserZKNumberType);
            this.gpcDPDSettings.Controls.Add(this.frbitAutoCalculateDeclaredShipmentValueDPD);
            this.gpcDPDSettings.Controls.Add(this.frbitAllowInternationalPalletParcel);
            this.gpcDPDSettings.Controls.Add(this.frbitAllowDomesticPalletParcel);
            this.gpcDPDSettings.Controls.Add(this.frinfoRewriteParcelContentFromDocumentDPD);
            this.gpcDPDSettings.Controls.Add(this.frbitRewriteParcelContentFromDocumentDPD);
            this.gpcDPDSettings.Controls.Add(this.frtxtDPDProofOfDespatchCatalogPath);
            this.gpcDPDSettings.Controls.Add(this.frtxtDPDLabelCatalogPath);
            this.gpcDPDSettings.Controls.Add(this.frintProtocolPageFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.frintProtokolFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.frintLabelPageFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.frintLabelFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.frintLabelTypeDpd);
            this.gpcDPDSettings.Controls.Add(this.lblDPDProofOfDespatchCatalogPath);
            this.gpcDPDSettings.Controls.Add(this.lblDPDLabelCatalogPath);
            this.gpcDPDSettings.Controls.Add(this.lblProtocolPageFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.lblProtokolFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.lblLabelPageFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.lblLabelFormatDpd);
            this.gpcDPDSettings.Controls.Add(this.lblTypeDpd);
            this.gpcDPDSettings.Location = new System.Drawing.Point(4, 4);
            this.gpcDPDSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDPDSettings.Name = "gpcDPDSettings";
            this.gpcDPDSettings.Size = new System.Drawing.Size(502, 532);
            this.gpcDPDSettings.TabIndex = 2;
            this.gpcDPDSettings.Text = "Ustawienia DPD";
            // 
            // cl_InfoIcon39
            // 
            this.cl_InfoIcon39.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon39.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon39.InfoText = "W przypadku zaznaczenia tego parametru do przesyłki tworzonej na podstawie ZK, do" +
    "pisywany będzie numer oryginalny dokumentu";
            this.cl_InfoIcon39.InfoTitle = "";
            this.cl_InfoIcon39.Location = new System.Drawing.Point(325, 402);
            this.cl_InfoIcon39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon39.Name = "cl_InfoIcon39";
            this.cl_InfoIcon39.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon39.TabIndex = 46;
            this.cl_InfoIcon39.TabStop = false;
            // 
            // frbitInsertOriginalNumberDPD
            // 
            this.frbitInsertOriginalNumberDPD.Location = new System.Drawing.Point(20, 402);
            this.frbitInsertOriginalNumberDPD.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitInsertOriginalNumberDPD.Name = "frbitInsertOriginalNumberDPD";
            this.frbitInsertOriginalNumberDPD.Properties.Caption = "Ustaw zawartość paczki jako numer oryginalny dokumentu.";
            this.frbitInsertOriginalNumberDPD.Size = new System.Drawing.Size(327, 20);
            this.frbitInsertOriginalNumberDPD.TabIndex = 45;
            // 
            // cl_InfoIcon14
            // 
            this.cl_InfoIcon14.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon14.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon14.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to nu" +
    "mer oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon14.InfoTitle = "";
            this.cl_InfoIcon14.Location = new System.Drawing.Point(257, 376);
            this.cl_InfoIcon14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon14.Name = "cl_InfoIcon14";
            this.cl_InfoIcon14.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon14.TabIndex = 40;
            this.cl_InfoIcon14.TabStop = false;
            // 
            // cl_InfoIcon27
            // 
            this.cl_InfoIcon27.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon27.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon27.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to nu" +
    "mer ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon27.InfoTitle = "";
            this.cl_InfoIcon27.Location = new System.Drawing.Point(203, 351);
            this.cl_InfoIcon27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon27.Name = "cl_InfoIcon27";
            this.cl_InfoIcon27.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon27.TabIndex = 38;
            this.cl_InfoIcon27.TabStop = false;
            // 
            // frintDPDInserZKNumberType
            // 
            this.frintDPDInserZKNumberType.EditValue = 0;
            this.frintDPDInserZKNumberType.Enabled = false;
            this.frintDPDInserZKNumberType.Location = new System.Drawing.Point(33, 319);
            this.frintDPDInserZKNumberType.Name = "frintDPDInserZKNumberType";
            this.frintDPDInserZKNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDPDInserZKNumberType.Properties.Appearance.Options.UseBackColor = true;
            this.frintDPDInserZKNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDPDInserZKNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
            this.frintDPDInserZKNumberType.Size = new System.Drawing.Size(270, 85);
            this.frintDPDInserZKNumberType.TabIndex = 39;
            // 
            // frbitAutoCalculateDeclaredShipmentValueDPD
            // 
            this.frbitAutoCalculateDeclaredShipmentValueDPD.EditValue = true;
            this.frbitAutoCalculateDeclaredShipmentValueDPD.Location = new System.Drawing.Point(20, 491);
            this.frbitAutoCalculateDeclaredShipmentValueDPD.Name = "frbitAutoCalculateDeclaredShipmentValueDPD";
            this.frbitAutoCalculateDeclaredShipmentValueDPD.Properties.Caption = "Automatycznie uzupełniaj deklarowaną wartość przesyłki";
            this.frbitAutoCalculateDeclaredShipmentValueDPD.Size = new System.Drawing.Size(293, 20);
            this.frbitAutoCalculateDeclaredShipmentValueDPD.TabIndex = 34;
            // 
            // frbitAllowInternationalPalletParcel
            // 
            this.frbitAllowInternationalPalletParcel.EditValue = true;
            this.frbitAllowInternationalPalletParcel.Location = new System.Drawing.Point(20, 461);
            this.frbitAllowInternationalPalletParcel.Name = "frbitAllowInternationalPalletParcel";
            this.frbitAllowInternationalPalletParcel.Properties.Caption = "Zezwalaj na paczki paletowe międzynarodowe";
            this.frbitAllowInternationalPalletParcel.Size = new System.Drawing.Size(258, 20);
            this.frbitAllowInternationalPalletParcel.TabIndex = 32;
            // 
            // frbitAllowDomesticPalletParcel
            // 
            this.frbitAllowDomesticPalletParcel.EditValue = true;
            this.frbitAllowDomesticPalletParcel.Location = new System.Drawing.Point(20, 431);
            this.frbitAllowDomesticPalletParcel.Name = "frbitAllowDomesticPalletParcel";
            this.frbitAllowDomesticPalletParcel.Properties.Caption = "Zezwalaj na paczki paletowe krajowe";
            this.frbitAllowDomesticPalletParcel.Size = new System.Drawing.Size(258, 20);
            this.frbitAllowDomesticPalletParcel.TabIndex = 31;
            // 
            // frinfoRewriteParcelContentFromDocumentDPD
            // 
            this.frinfoRewriteParcelContentFromDocumentDPD.BackColor = System.Drawing.Color.Transparent;
            this.frinfoRewriteParcelContentFromDocumentDPD.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoRewriteParcelContentFromDocumentDPD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoRewriteParcelContentFromDocumentDPD.InfoText = "Aktywacja parametru powoduje, iż do pola zawartości na paczce wpisuje się numer d" +
    "okumentu, na który przesyłka jest realizowana";
            this.frinfoRewriteParcelContentFromDocumentDPD.InfoTitle = "";
            this.frinfoRewriteParcelContentFromDocumentDPD.Location = new System.Drawing.Point(270, 299);
            this.frinfoRewriteParcelContentFromDocumentDPD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frinfoRewriteParcelContentFromDocumentDPD.Name = "frinfoRewriteParcelContentFromDocumentDPD";
            this.frinfoRewriteParcelContentFromDocumentDPD.Size = new System.Drawing.Size(15, 16);
            this.frinfoRewriteParcelContentFromDocumentDPD.TabIndex = 17;
            this.frinfoRewriteParcelContentFromDocumentDPD.TabStop = false;
            // 
            // frbitRewriteParcelContentFromDocumentDPD
            // 
            this.frbitRewriteParcelContentFromDocumentDPD.Location = new System.Drawing.Point(20, 300);
            this.frbitRewriteParcelContentFromDocumentDPD.Name = "frbitRewriteParcelContentFromDocumentDPD";
            this.frbitRewriteParcelContentFromDocumentDPD.Properties.Caption = "Ustaw zawartość paczki jako numer dokumentu";
            this.frbitRewriteParcelContentFromDocumentDPD.Size = new System.Drawing.Size(258, 20);
            this.frbitRewriteParcelContentFromDocumentDPD.TabIndex = 14;
            this.frbitRewriteParcelContentFromDocumentDPD.CheckedChanged += new System.EventHandler(this.frbitRewriteParcelContentFromDocumentDPD_CheckedChanged);
            // 
            // frtxtDPDProofOfDespatchCatalogPath
            // 
            this.frtxtDPDProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 270);
            this.frtxtDPDProofOfDespatchCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 10);
            this.frtxtDPDProofOfDespatchCatalogPath.Name = "frtxtDPDProofOfDespatchCatalogPath";
            this.frtxtDPDProofOfDespatchCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtDPDProofOfDespatchCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtDPDProofOfDespatchCatalogPath.Size = new System.Drawing.Size(449, 20);
            this.frtxtDPDProofOfDespatchCatalogPath.TabIndex = 13;
            this.frtxtDPDProofOfDespatchCatalogPath.ToolTip = "Ścieżka do katalogu potwierdzeń nadania";
            this.frtxtDPDProofOfDespatchCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // frtxtDPDLabelCatalogPath
            // 
            this.frtxtDPDLabelCatalogPath.Location = new System.Drawing.Point(20, 210);
            this.frtxtDPDLabelCatalogPath.Name = "frtxtDPDLabelCatalogPath";
            this.frtxtDPDLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtDPDLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtDPDLabelCatalogPath.Size = new System.Drawing.Size(449, 20);
            this.frtxtDPDLabelCatalogPath.TabIndex = 11;
            this.frtxtDPDLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            this.frtxtDPDLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // frintProtocolPageFormatDpd
            // 
            this.frintProtocolPageFormatDpd.Location = new System.Drawing.Point(207, 150);
            this.frintProtocolPageFormatDpd.Name = "frintProtocolPageFormatDpd";
        }
    }
}
