/*
 * Lays out DPD label and protocol format pickers, DPD Allegro and print tabs, and InPost tab pages
 * for accounts, parcel defaults, automation and settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Shipping.Administration.View;
using Shipping.Administration.Presenter;
using elmeTia.Controls.Administration.Presenter;
using Shipping.Administration.Interface;

namespace Shipping.Administration {
    public partial class Frm_Administration {
        /// <summary>
        /// Image-option and appearance objects are created up front because each lookup's Delete
        /// button constructor below takes them as arguments.
        /// </summary>
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions62 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions63 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions64 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions65 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions66 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions67 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject145 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions68 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject146 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject147 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject148 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject149 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // frintProtocolPageFormatDpd.Properties
            // 
            this.frintProtocolPageFormatDpd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń format strony protokołu przekazania", -1, true, true, false, editorButtonImageOptions62, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, serializableAppearanceObject125, "Usuń format strony protokołu przekazania", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintProtocolPageFormatDpd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Format strony", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintProtocolPageFormatDpd.Properties.DisplayMember = "TypeName";
            this.frintProtocolPageFormatDpd.Properties.NullText = "Wybierz format strony protokołu";
            this.frintProtocolPageFormatDpd.Properties.ValueMember = "TypeValue";
            this.frintProtocolPageFormatDpd.Size = new System.Drawing.Size(262, 20);
            this.frintProtocolPageFormatDpd.TabIndex = 9;
            this.frintProtocolPageFormatDpd.ToolTip = "Format strony";
            // 
            // frintProtokolFormatDpd
            // 
            this.frintProtokolFormatDpd.Location = new System.Drawing.Point(207, 120);
            this.frintProtokolFormatDpd.Name = "frintProtokolFormatDpd";
            this.frintProtokolFormatDpd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń format protokołu przekazania", -1, true, true, false, editorButtonImageOptions63, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, serializableAppearanceObject129, "Usuń format protokołu przekazania", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintProtokolFormatDpd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Format etykiety", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintProtokolFormatDpd.Properties.DisplayMember = "TypeName";
            this.frintProtokolFormatDpd.Properties.NullText = "Wybierz format etykiety";
            this.frintProtokolFormatDpd.Properties.ValueMember = "TypeValue";
            this.frintProtokolFormatDpd.Size = new System.Drawing.Size(262, 20);
            this.frintProtokolFormatDpd.TabIndex = 7;
            this.frintProtokolFormatDpd.ToolTip = "Format etykiety";
            // 
            // frintLabelPageFormatDpd
            // 
            this.frintLabelPageFormatDpd.Location = new System.Drawing.Point(207, 90);
            this.frintLabelPageFormatDpd.Name = "frintLabelPageFormatDpd";
            this.frintLabelPageFormatDpd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń format strony etykiety", -1, true, true, false, editorButtonImageOptions64, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, serializableAppearanceObject133, "Usuń format strony etykiety", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintLabelPageFormatDpd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Format strony", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintLabelPageFormatDpd.Properties.NullText = "Wybierz format strony";
            this.frintLabelPageFormatDpd.Size = new System.Drawing.Size(262, 20);
            this.frintLabelPageFormatDpd.TabIndex = 5;
            this.frintLabelPageFormatDpd.ToolTip = "Format strony";
            // 
            // frintLabelFormatDpd
            // 
            this.frintLabelFormatDpd.Location = new System.Drawing.Point(207, 60);
            this.frintLabelFormatDpd.Name = "frintLabelFormatDpd";
            this.frintLabelFormatDpd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń format etykiety", -1, true, true, false, editorButtonImageOptions65, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, serializableAppearanceObject137, "Usuń format etykiety", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintLabelFormatDpd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "FormatEtykiety", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintLabelFormatDpd.Properties.DisplayMember = "TypeName";
            this.frintLabelFormatDpd.Properties.NullText = "Wybierz format etykiety";
            this.frintLabelFormatDpd.Properties.ValueMember = "TypeValue";
            this.frintLabelFormatDpd.Size = new System.Drawing.Size(262, 20);
            this.frintLabelFormatDpd.TabIndex = 3;
            this.frintLabelFormatDpd.ToolTip = "FormatEtykiety";
            // 
            // frintLabelTypeDpd
            // 
            this.frintLabelTypeDpd.Location = new System.Drawing.Point(207, 30);
            this.frintLabelTypeDpd.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintLabelTypeDpd.Name = "frintLabelTypeDpd";
            this.frintLabelTypeDpd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń typ etykiety", -1, true, true, false, editorButtonImageOptions66, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, serializableAppearanceObject141, "Usuń typ etykiety", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintLabelTypeDpd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Typ etykiety", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintLabelTypeDpd.Properties.DisplayMember = "TypeName";
            this.frintLabelTypeDpd.Properties.NullText = "Wybierz rodzaj etykiety";
            this.frintLabelTypeDpd.Properties.ValueMember = "TypeValue";
            this.frintLabelTypeDpd.Size = new System.Drawing.Size(262, 20);
            this.frintLabelTypeDpd.TabIndex = 1;
            this.frintLabelTypeDpd.ToolTip = "Typ etykiety";
            // 
            // lblDPDProofOfDespatchCatalogPath
            // 
            this.lblDPDProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 243);
            this.lblDPDProofOfDespatchCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.lblDPDProofOfDespatchCatalogPath.Name = "lblDPDProofOfDespatchCatalogPath";
            this.lblDPDProofOfDespatchCatalogPath.Size = new System.Drawing.Size(201, 13);
            this.lblDPDProofOfDespatchCatalogPath.TabIndex = 12;
            this.lblDPDProofOfDespatchCatalogPath.Text = "Ścieżka do katalogu potwierdzeń nadania:";
            // 
            // lblDPDLabelCatalogPath
            // 
            this.lblDPDLabelCatalogPath.Location = new System.Drawing.Point(20, 183);
            this.lblDPDLabelCatalogPath.Name = "lblDPDLabelCatalogPath";
            this.lblDPDLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
            this.lblDPDLabelCatalogPath.TabIndex = 10;
            this.lblDPDLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
            // 
            // lblProtocolPageFormatDpd
            // 
            this.lblProtocolPageFormatDpd.Location = new System.Drawing.Point(20, 153);
            this.lblProtocolPageFormatDpd.Name = "lblProtocolPageFormatDpd";
            this.lblProtocolPageFormatDpd.Size = new System.Drawing.Size(181, 13);
            this.lblProtocolPageFormatDpd.TabIndex = 8;
            this.lblProtocolPageFormatDpd.Text = "Format strony protokołu przekazania:";
            // 
            // lblProtokolFormatDpd
            // 
            this.lblProtokolFormatDpd.Location = new System.Drawing.Point(20, 123);
            this.lblProtokolFormatDpd.Name = "lblProtokolFormatDpd";
            this.lblProtokolFormatDpd.Size = new System.Drawing.Size(147, 13);
            this.lblProtokolFormatDpd.TabIndex = 6;
            this.lblProtokolFormatDpd.Text = "Format protokołu przekazania:";
            // 
            // lblLabelPageFormatDpd
            // 
            this.lblLabelPageFormatDpd.Location = new System.Drawing.Point(20, 93);
            this.lblLabelPageFormatDpd.Name = "lblLabelPageFormatDpd";
            this.lblLabelPageFormatDpd.Size = new System.Drawing.Size(131, 13);
            this.lblLabelPageFormatDpd.TabIndex = 4;
            this.lblLabelPageFormatDpd.Text = "Format strony dla etykiety:";
            // 
            // lblLabelFormatDpd
            // 
            this.lblLabelFormatDpd.Location = new System.Drawing.Point(20, 63);
            this.lblLabelFormatDpd.Name = "lblLabelFormatDpd";
            this.lblLabelFormatDpd.Size = new System.Drawing.Size(80, 13);
            this.lblLabelFormatDpd.TabIndex = 2;
            this.lblLabelFormatDpd.Text = "Format etykiety:";
            // 
            // lblTypeDpd
            // 
            this.lblTypeDpd.Location = new System.Drawing.Point(20, 33);
            this.lblTypeDpd.Name = "lblTypeDpd";
            this.lblTypeDpd.Size = new System.Drawing.Size(64, 13);
            this.lblTypeDpd.TabIndex = 0;
            this.lblTypeDpd.Text = "Typ etykiety:";
            // 
            // tabAllegroDPD
            // 
            this.tabAllegroDPD.Controls.Add(this.gpcAllegroMain);
            this.tabAllegroDPD.Name = "tabAllegroDPD";
            this.tabAllegroDPD.Size = new System.Drawing.Size(510, 542);
            this.tabAllegroDPD.Text = "Allegro";
            // 
            // gpcAllegroMain
            // 
            this.gpcAllegroMain.Controls.Add(this.cl_InfoIcon20);
            this.gpcAllegroMain.Controls.Add(this.frbitDPDUseEmailAllgeroSmart);
            this.gpcAllegroMain.Location = new System.Drawing.Point(4, 4);
            this.gpcAllegroMain.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcAllegroMain.Name = "gpcAllegroMain";
            this.gpcAllegroMain.Size = new System.Drawing.Size(502, 60);
            this.gpcAllegroMain.TabIndex = 4;
            this.gpcAllegroMain.Text = "Pozostałe";
            // 
            // cl_InfoIcon20
            // 
            this.cl_InfoIcon20.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon20.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon20.InfoText = resources.GetString("cl_InfoIcon20.InfoText");
            this.cl_InfoIcon20.InfoTitle = "Korzystanie z email Allegro Smart!";
            this.cl_InfoIcon20.Location = new System.Drawing.Point(220, 31);
            this.cl_InfoIcon20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon20.Name = "cl_InfoIcon20";
            this.cl_InfoIcon20.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon20.TabIndex = 9;
            this.cl_InfoIcon20.TabStop = false;
            // 
            // frbitDPDUseEmailAllgeroSmart
            // 
            this.frbitDPDUseEmailAllgeroSmart.Location = new System.Drawing.Point(17, 31);
            this.frbitDPDUseEmailAllgeroSmart.Name = "frbitDPDUseEmailAllgeroSmart";
            this.frbitDPDUseEmailAllgeroSmart.Properties.Caption = "Korzystaj z email klienta Allegro Smart!";
            this.frbitDPDUseEmailAllgeroSmart.Size = new System.Drawing.Size(272, 20);
            this.frbitDPDUseEmailAllgeroSmart.TabIndex = 2;
            // 
            // tabPrintSettingsDPD
            // 
            this.tabPrintSettingsDPD.Controls.Add(this.tbcPrinterSettingsDPD);
            this.tabPrintSettingsDPD.Name = "tabPrintSettingsDPD";
            this.tabPrintSettingsDPD.Size = new System.Drawing.Size(510, 542);
            this.tabPrintSettingsDPD.Text = "Wydruki";
            // 
            // tbcPrinterSettingsDPD
            // 
            this.tbcPrinterSettingsDPD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbcPrinterSettingsDPD.Controls.Add(this.frtxtPrinterWorkstationDPD);
            this.tbcPrinterSettingsDPD.Controls.Add(this.frbitPrintWorkstationEnabledDPD);
            this.tbcPrinterSettingsDPD.Controls.Add(this.frtxtPrinterDPD);
            this.tbcPrinterSettingsDPD.Controls.Add(this.frintChoosePrinterDPD);
            this.tbcPrinterSettingsDPD.Location = new System.Drawing.Point(5, 5);
            this.tbcPrinterSettingsDPD.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsDPD.Name = "tbcPrinterSettingsDPD";
            this.tbcPrinterSettingsDPD.Size = new System.Drawing.Size(502, 134);
            this.tbcPrinterSettingsDPD.TabIndex = 7;
            this.tbcPrinterSettingsDPD.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationDPD
            // 
            this.frtxtPrinterWorkstationDPD.Enabled = false;
            this.frtxtPrinterWorkstationDPD.Location = new System.Drawing.Point(188, 96);
            this.frtxtPrinterWorkstationDPD.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationDPD.Name = "frtxtPrinterWorkstationDPD";
            this.frtxtPrinterWorkstationDPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationDPD.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationDPD.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationDPD.TabIndex = 7;
            this.frtxtPrinterWorkstationDPD.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledDPD
            // 
            this.frbitPrintWorkstationEnabledDPD.Location = new System.Drawing.Point(15, 97);
            this.frbitPrintWorkstationEnabledDPD.Name = "frbitPrintWorkstationEnabledDPD";
            this.frbitPrintWorkstationEnabledDPD.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledDPD.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledDPD.TabIndex = 6;
            this.frbitPrintWorkstationEnabledDPD.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledDPD_CheckedChanged);
            // 
            // frtxtPrinterDPD
            // 
            this.frtxtPrinterDPD.Enabled = false;
            this.frtxtPrinterDPD.Location = new System.Drawing.Point(141, 66);
            this.frtxtPrinterDPD.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterDPD.Name = "frtxtPrinterDPD";
            this.frtxtPrinterDPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterDPD.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterDPD.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterDPD.TabIndex = 5;
            this.frtxtPrinterDPD.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterDPD
            // 
            this.frintChoosePrinterDPD.EditValue = 0;
            this.frintChoosePrinterDPD.Location = new System.Drawing.Point(12, 26);
            this.frintChoosePrinterDPD.Name = "frintChoosePrinterDPD";
            this.frintChoosePrinterDPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterDPD.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterDPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterDPD.Properties.Columns = 1;
            this.frintChoosePrinterDPD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterDPD.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterDPD.TabIndex = 4;
            this.frintChoosePrinterDPD.EditValueChanged += new System.EventHandler(this.frintChoosePrinterDPD_EditValueChanged);
            // 
            // tabInPost
            // 
            this.tabInPost.Controls.Add(this.tabInPostAllegroMain);
            this.tabInPost.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPost.Name = "tabInPost";
            this.tabInPost.Padding = new System.Windows.Forms.Padding(4);
            this.tabInPost.Size = new System.Drawing.Size(520, 578);
            this.tabInPost.Text = "InPost";
            // 
            // tabInPostAllegroMain
            // 
            this.tabInPostAllegroMain.Location = new System.Drawing.Point(4, 4);
            this.tabInPostAllegroMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPostAllegroMain.Name = "tabInPostAllegroMain";
            this.tabInPostAllegroMain.SelectedTabPage = this.tabInPostMainSettings;
            this.tabInPostAllegroMain.Size = new System.Drawing.Size(512, 567);
            this.tabInPostAllegroMain.TabIndex = 0;
            this.tabInPostAllegroMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInPostMainSettings,
            this.tabInPostAutomaticOperation,
            this.tabInPostSettings,
            this.tabInPostBoxMachines,
            this.tabInPostAllegro,
            this.tabPRintSettingsInPost,
            this.tabInPostEventLog});
            // 
            // tabInPostMainSettings
            // 
            this.tabInPostMainSettings.Controls.Add(this.groupControl12);
            this.tabInPostMainSettings.Controls.Add(this.vruInPostPaymentSettings);
            this.tabInPostMainSettings.Controls.Add(this.gpcDefaultParcelsSettingsInPost);
            this.tabInPostMainSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPostMainSettings.Name = "tabInPostMainSettings";
            this.tabInPostMainSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabInPostMainSettings.Size = new System.Drawing.Size(510, 542);
            this.tabInPostMainSettings.Text = "Ustawienia główne";
            // 
            // groupControl12
            // 
            this.groupControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl12.Controls.Add(this.simpleButton5);
            this.groupControl12.Controls.Add(this.cl_FormButton5);
            this.groupControl12.Controls.Add(this.uC_CourierAccountListsInPost);
            this.groupControl12.Location = new System.Drawing.Point(5, 3);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(502, 257);
            this.groupControl12.TabIndex = 12;
            this.groupControl12.Text = "Lista kont";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(6, 226);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(111, 23);
            this.simpleButton5.TabIndex = 8;
            this.simpleButton5.Text = "Sprawdź połączenie";
            this.simpleButton5.Click += new System.EventHandler(this.cl_FormButton1_Click);
            // 
            // cl_FormButton5
            // 
            this.cl_FormButton5.Appearance.BackColor = System.Drawing.Color.White;
            this.cl_FormButton5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.cl_FormButton5.Appearance.Options.UseBackColor = true;
            this.cl_FormButton5.Appearance.Options.UseBorderColor = true;
            this.cl_FormButton5.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.cl_FormButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cl_FormButton5.ImageOptions.Image")));
            this.cl_FormButton5.Location = new System.Drawing.Point(457, 168);
            this.cl_FormButton5.Margin = new System.Windows.Forms.Padding(0);
            this.cl_FormButton5.Name = "cl_FormButton5";
            this.cl_FormButton5.Size = new System.Drawing.Size(38, 36);
            this.cl_FormButton5.TabIndex = 6;
            this.cl_FormButton5.ToolTip = "Ustaw jako domyślny";
            this.cl_FormButton5.Click += new System.EventHandler(this.btnDefaultAccount_Click);
            // 
            // uC_CourierAccountListsInPost
            // 
            this.uC_CourierAccountListsInPost._courierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost;
            this.uC_CourierAccountListsInPost.DataSource = null;
            this.uC_CourierAccountListsInPost.Location = new System.Drawing.Point(2, 23);
            this.uC_CourierAccountListsInPost.Name = "uC_CourierAccountListsInPost";
            this.uC_CourierAccountListsInPost.Size = new System.Drawing.Size(497, 197);
            this.uC_CourierAccountListsInPost.TabIndex = 0;
            // 
            // vruInPostPaymentSettings
            // 
            this.vruInPostPaymentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vruInPostPaymentSettings.IsPaymentCard = false;
            this.vruInPostPaymentSettings.IsPaymentCredit = false;
            this.vruInPostPaymentSettings.Location = new System.Drawing.Point(4, 394);
            this.vruInPostPaymentSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruInPostPaymentSettings.Name = "vruInPostPaymentSettings";
            this.vruInPostPaymentSettings.PaymentCard = 0;
            this.vruInPostPaymentSettings.PaymentCredit = 0;
            this.vruInPostPaymentSettings.Size = new System.Drawing.Size(502, 90);
            this.vruInPostPaymentSettings.TabIndex = 3;
            // 
            // gpcDefaultParcelsSettingsInPost
            // 
            this.gpcDefaultParcelsSettingsInPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.infoDefaultShipmentSettings);
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.labelControl108);
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.frintInPostDefaultParcelDimensionType);
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.labelControl91);
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.labelControl92);
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.frintInPostDefaultParcelType);
            this.gpcDefaultParcelsSettingsInPost.Controls.Add(this.btnInPostDefaultSettings);
            this.gpcDefaultParcelsSettingsInPost.Location = new System.Drawing.Point(4, 264);
            this.gpcDefaultParcelsSettingsInPost.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDefaultParcelsSettingsInPost.Name = "gpcDefaultParcelsSettingsInPost";
            this.gpcDefaultParcelsSettingsInPost.Size = new System.Drawing.Size(502, 126);
            this.gpcDefaultParcelsSettingsInPost.TabIndex = 2;
            this.gpcDefaultParcelsSettingsInPost.Text = "Domyślne ustawienia przesyłek";
            // 
            // infoDefaultShipmentSettings
            // 
            this.infoDefaultShipmentSettings.BackColor = System.Drawing.Color.Transparent;
            this.infoDefaultShipmentSettings.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.infoDefaultShipmentSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoDefaultShipmentSettings.InfoText = "Dane typów oraz rozmiarów przesyłki ładowane są dopiero po poprawnym wprowadzeniu" +
    " danych użytkownika InPost";
            this.infoDefaultShipmentSettings.InfoTitle = "Typ i rozmiar";
            this.infoDefaultShipmentSettings.Location = new System.Drawing.Point(195, 2);
            this.infoDefaultShipmentSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoDefaultShipmentSettings.Name = "infoDefaultShipmentSettings";
            this.infoDefaultShipmentSettings.Size = new System.Drawing.Size(15, 16);
            this.infoDefaultShipmentSettings.TabIndex = 6;
            this.infoDefaultShipmentSettings.TabStop = false;
            // 
            // labelControl108
            // 
            this.labelControl108.Location = new System.Drawing.Point(20, 63);
            this.labelControl108.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(110, 13);
            this.labelControl108.TabIndex = 2;
            this.labelControl108.Text = "Domyślne opakowanie:";
            // 
            // frintInPostDefaultParcelDimensionType
            // 
            this.frintInPostDefaultParcelDimensionType.Location = new System.Drawing.Point(136, 60);
            this.frintInPostDefaultParcelDimensionType.Name = "frintInPostDefaultParcelDimensionType";
            this.frintInPostDefaultParcelDimensionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń domyślne opakowanie", -1, true, true, false, editorButtonImageOptions67, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject142, serializableAppearanceObject143, serializableAppearanceObject144, serializableAppearanceObject145, "Usuń domyślne opakowanie", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintInPostDefaultParcelDimensionType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Rozmiar", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintInPostDefaultParcelDimensionType.Properties.DataSource = this.bsInPostPackageType;
            this.frintInPostDefaultParcelDimensionType.Properties.DisplayMember = "Name";
            this.frintInPostDefaultParcelDimensionType.Properties.NullText = "(Brak)";
            this.frintInPostDefaultParcelDimensionType.Properties.ValueMember = "Id";
            this.frintInPostDefaultParcelDimensionType.Size = new System.Drawing.Size(336, 20);
            this.frintInPostDefaultParcelDimensionType.TabIndex = 3;
            this.frintInPostDefaultParcelDimensionType.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            this.frintInPostDefaultParcelDimensionType.EditValueChanged += new System.EventHandler(this.frintInPostDefaultParcelDimensionType_EditValueChanged);
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(19, 95);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(93, 13);
            this.labelControl91.TabIndex = 4;
            this.labelControl91.Text = "Domyślne wartości:";
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(20, 33);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(114, 13);
            this.labelControl92.TabIndex = 0;
            this.labelControl92.Text = "Domyślny typ przesyłki:";
            // 
            // frintInPostDefaultParcelType
            // 
            this.frintInPostDefaultParcelType.Location = new System.Drawing.Point(136, 30);
            this.frintInPostDefaultParcelType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.frintInPostDefaultParcelType.Name = "frintInPostDefaultParcelType";
            this.frintInPostDefaultParcelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń domyślny typ paczki", -1, true, true, false, editorButtonImageOptions68, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject146, serializableAppearanceObject147, serializableAppearanceObject148, serializableAppearanceObject149, "Usuń domyślny typ paczki", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintInPostDefaultParcelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintInPostDefaultParcelType.Properties.DataSource = this.bsInPostParcelType;
            this.frintInPostDefaultParcelType.Properties.DisplayMember = "xv_name";
            this.frintInPostDefaultParcelType.Properties.NullText = "(Brak)";
            this.frintInPostDefaultParcelType.Properties.ValueMember = "xv_obid";
            this.frintInPostDefaultParcelType.Size = new System.Drawing.Size(336, 20);
            this.frintInPostDefaultParcelType.TabIndex = 1;
            this.frintInPostDefaultParcelType.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            this.frintInPostDefaultParcelType.EditValueChanged += new System.EventHandler(this.frintInPostDefaultParcelType_EditValueChanged);
            // 
            // btnInPostDefaultSettings
            // 
            this.btnInPostDefaultSettings.Location = new System.Drawing.Point(136, 90);
            this.btnInPostDefaultSettings.Name = "btnInPostDefaultSettings";
            this.btnInPostDefaultSettings.Size = new System.Drawing.Size(75, 23);
            this.btnInPostDefaultSettings.TabIndex = 5;
            this.btnInPostDefaultSettings.Text = "Edytuj";
            this.btnInPostDefaultSettings.Click += new System.EventHandler(this.btnInPostDefaultSettings_Click);
            // 
            // tabInPostAutomaticOperation
            // 
            this.tabInPostAutomaticOperation.Controls.Add(this.vruAutomaticPrintsInPost);
            this.tabInPostAutomaticOperation.Controls.Add(this.vruAutomaticOperationInPost);
            this.tabInPostAutomaticOperation.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPostAutomaticOperation.Name = "tabInPostAutomaticOperation";
            this.tabInPostAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
            this.tabInPostAutomaticOperation.Size = new System.Drawing.Size(510, 542);
            this.tabInPostAutomaticOperation.Text = "Operacje automatyczne";
            // 
            // vruAutomaticPrintsInPost
            // 
            this.vruAutomaticPrintsInPost.AutomaticPrintDispatchConfirmation = false;
            this.vruAutomaticPrintsInPost.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchInPost";
            this.vruAutomaticPrintsInPost.AutomaticPrintLabel = false;
            this.vruAutomaticPrintsInPost.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelInPost";
            this.vruAutomaticPrintsInPost.AutoSize = true;
            this.vruAutomaticPrintsInPost.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost;
            this.vruAutomaticPrintsInPost.IsFoxitReaderNeeded = false;
            this.vruAutomaticPrintsInPost.Location = new System.Drawing.Point(4, 130);
            this.vruAutomaticPrintsInPost.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruAutomaticPrintsInPost.Name = "vruAutomaticPrintsInPost";
            this.vruAutomaticPrintsInPost.Size = new System.Drawing.Size(502, 406);
            this.vruAutomaticPrintsInPost.TabIndex = 5;
            // 
            // vruAutomaticOperationInPost
            // 
            this.vruAutomaticOperationInPost.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost;
            this.vruAutomaticOperationInPost.Location = new System.Drawing.Point(4, 4);
            this.vruAutomaticOperationInPost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruAutomaticOperationInPost.Name = "vruAutomaticOperationInPost";
            this.vruAutomaticOperationInPost.Size = new System.Drawing.Size(502, 120);
            this.vruAutomaticOperationInPost.TabIndex = 4;
            // 
            // tabInPostSettings
            // 
            this.tabInPostSettings.Controls.Add(this.gpcInPostSettings);
            this.tabInPostSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPostSettings.Name = "tabInPostSettings";
            this.tabInPostSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabInPostSettings.Size = new System.Drawing.Size(510, 542);
            this.tabInPostSettings.Text = "Ustawienia";
            // 
            // gpcInPostSettings
            // 
            this.gpcInPostSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcInPostSettings.Controls.Add(this.cl_InfoIcon42);
            this.gpcInPostSettings.Controls.Add(this.cl_InfoIcon44);
            this.gpcInPostSettings.Controls.Add(this.frbitIncludeServicesInShipmentValueInPost);
            this.gpcInPostSettings.Controls.Add(this.cl_InfoIcon38);
            this.gpcInPostSettings.Controls.Add(this.frbitInsertOriginalNumberAsReferenceNumberInPost);
            this.gpcInPostSettings.Controls.Add(this.frbitShowWarningDuringCancelingWeekendDelivery);
            this.gpcInPostSettings.Controls.Add(this.frbitCancelWeekendDelivery);
            this.gpcInPostSettings.Controls.Add(this.cl_InfoIcon13);
            this.gpcInPostSettings.Controls.Add(this.cl_InfoIcon24);
            this.gpcInPostSettings.Controls.Add(this.frintInPostInsertZKNumberType);
            this.gpcInPostSettings.Controls.Add(this.frbitSetInsuranceWhenHigherThanInPost);
            this.gpcInPostSettings.Controls.Add(this.labelControl16);
            this.gpcInPostSettings.Controls.Add(this.frbitValueOfInsuranceWhichShouldBeRewriteInPost);
            this.gpcInPostSettings.Controls.Add(this.frbitSetInsuranceValueInPost);
            this.gpcInPostSettings.Controls.Add(this.frinfoRewriteReferenceNumberFromDocumentInPost);
            this.gpcInPostSettings.Controls.Add(this.frbitRewriteReferenceNumberFromDocumentInPost);
            this.gpcInPostSettings.Controls.Add(this.lblWaitTimeForStatusAfterNotificationUom);
            this.gpcInPostSettings.Controls.Add(this.lblWaitTimeForStatusAfterNotification);
            this.gpcInPostSettings.Controls.Add(this.frintWaitTimeForStatusAfterNotification);
            this.gpcInPostSettings.Controls.Add(this.frtxtInPostProofOfDespatchCatalogPath);
            this.gpcInPostSettings.Controls.Add(this.lblInPostProofOfDespatchCatalogPath);
            this.gpcInPostSettings.Controls.Add(this.frintInPostLabelType);
            this.gpcInPostSettings.Controls.Add(this.labelControl97);
            this.gpcInPostSettings.Controls.Add(this.frtxtInPostLabelCatalogPath);
            this.gpcInPostSettings.Controls.Add(this.lblInPostLabelCatalogPath);
            this.gpcInPostSettings.Location = new System.Drawing.Point(4, 4);
            this.gpcInPostSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcInPostSettings.Name = "gpcInPostSettings";
            this.gpcInPostSettings.Size = new System.Drawing.Size(502, 531);
            this.gpcInPostSettings.TabIndex = 0;
            this.gpcInPostSettings.Text = "Ustawienia InPost";
            // 
            // cl_InfoIcon42
            // 
            this.cl_InfoIcon42.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon42.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon42.InfoText = null;
            this.cl_InfoIcon42.InfoTitle = "";
            this.cl_InfoIcon42.Location = new System.Drawing.Point(334, 412);
            this.cl_InfoIcon42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon42.Name = "cl_InfoIcon42";
            this.cl_InfoIcon42.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon42.TabIndex = 56;
            this.cl_InfoIcon42.TabStop = false;
            // 
            // cl_InfoIcon44
            // 
            this.cl_InfoIcon44.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon44.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon44.InfoText = null;
            this.cl_InfoIcon44.InfoTitle = "";
            this.cl_InfoIcon44.Location = new System.Drawing.Point(287, 381);
            this.cl_InfoIcon44.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon44.Name = "cl_InfoIcon44";
            this.cl_InfoIcon44.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon44.TabIndex = 54;
            this.cl_InfoIcon44.TabStop = false;
            // 
            // frbitIncludeServicesInShipmentValueInPost
            // 
            this.frbitIncludeServicesInShipmentValueInPost.Location = new System.Drawing.Point(17, 350);
            this.frbitIncludeServicesInShipmentValueInPost.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitIncludeServicesInShipmentValueInPost.Name = "frbitIncludeServicesInShipmentValueInPost";
            this.frbitIncludeServicesInShipmentValueInPost.Properties.Caption = "Doliczaj wartość usług do wartości przesyłki";
            this.frbitIncludeServicesInShipmentValueInPost.Size = new System.Drawing.Size(270, 20);
            this.frbitIncludeServicesInShipmentValueInPost.TabIndex = 48;
            // 
            // cl_InfoIcon38
            // 
            this.cl_InfoIcon38.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon38.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon38.InfoText = "W przypadku zaznaczenia tego parametru do przesyłki tworzonej na podstawie ZK, do" +
    "pisywany będzie numer oryginalny dokumentu";
            this.cl_InfoIcon38.InfoTitle = "";
            this.cl_InfoIcon38.Location = new System.Drawing.Point(429, 320);
            this.cl_InfoIcon38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon38.Name = "cl_InfoIcon38";
            this.cl_InfoIcon38.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon38.TabIndex = 47;
            this.cl_InfoIcon38.TabStop = false;
            // 
            // frbitInsertOriginalNumberAsReferenceNumberInPost
            // 
            this.frbitInsertOriginalNumberAsReferenceNumberInPost.Location = new System.Drawing.Point(17, 320);
            this.frbitInsertOriginalNumberAsReferenceNumberInPost.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitInsertOriginalNumberAsReferenceNumberInPost.Name = "frbitInsertOriginalNumberAsReferenceNumberInPost";
            this.frbitInsertOriginalNumberAsReferenceNumberInPost.Properties.Caption = "Ustaw numer referencyjny przesyłki przesyłki jako numer oryginalny dokumentu.";
            this.frbitInsertOriginalNumberAsReferenceNumberInPost.Size = new System.Drawing.Size(431, 20);
            this.frbitInsertOriginalNumberAsReferenceNumberInPost.TabIndex = 46;
            // 
            // frbitShowWarningDuringCancelingWeekendDelivery
            // 
            this.frbitShowWarningDuringCancelingWeekendDelivery.Enabled = false;
            this.frbitShowWarningDuringCancelingWeekendDelivery.Location = new System.Drawing.Point(37, 472);
            this.frbitShowWarningDuringCancelingWeekendDelivery.Name = "frbitShowWarningDuringCancelingWeekendDelivery";
        }
    }
}
