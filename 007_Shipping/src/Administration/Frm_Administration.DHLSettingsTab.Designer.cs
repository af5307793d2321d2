using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Shipping.Administration;
using ShippingCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        /// <summary>
        /// Builds the courier settings tabs; the own-field lookups store the chosen field's Name,
        /// and both insurance checkboxes share the SetInsuranceRewriteControl handler.
        /// </summary>
        private void InitializeComponentPart16()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Administration));
            EditorButtonImageOptions editorButtonImageOptions35 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject143 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject144 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject145 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions36 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject146 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject147 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject148 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions37 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject149 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject150 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject151 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions38 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit4 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject152 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject153 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject154 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions39 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject155 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject156 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject157 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions40 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject158 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject159 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject160 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions41 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObjectbit7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject161 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject162 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject163 = new SerializableAppearanceObject();
            // 
            // cl_InfoIcon47
            // 
            this.cl_InfoIcon47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon47.InfoText = "Włączenie parametru powoduje automatyczne uzupełnienie pola Ubezpieczenie wartoś" +
    "cią przesyłki z uwzględnieniem poniższych parametrów.";
            this.cl_InfoIcon47.InfoTitle = "";
            this.cl_InfoIcon47.Location = new System.Drawing.Point(287, 430);
            this.cl_InfoIcon47.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon47.Name = "cl_InfoIcon47";
            this.cl_InfoIcon47.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon47.TabIndex = 51;
            this.cl_InfoIcon47.TabStop = false;
            // 
            // cl_InfoIcon33
            // 
            this.cl_InfoIcon33.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon33.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon33.InfoText = "W przypadku zaznaczenia tego parametru do przesyłki tworzonej na podstawie ZK, do" +
    "pisywany będzie numer oryginalny dokumentu";
            this.cl_InfoIcon33.InfoTitle = "";
            this.cl_InfoIcon33.Location = new System.Drawing.Point(334, 310);
            this.cl_InfoIcon33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon33.Name = "cl_InfoIcon33";
            this.cl_InfoIcon33.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon33.TabIndex = 39;
            this.cl_InfoIcon33.TabStop = false;
            // 
            // frbitInsertOriginalNumberDHL
            // 
            this.frbitInsertOriginalNumberDHL.Location = new System.Drawing.Point(17, 310);
            this.frbitInsertOriginalNumberDHL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitInsertOriginalNumberDHL.Name = "frbitInsertOriginalNumberDHL";
            this.frbitInsertOriginalNumberDHL.Properties.Caption = "Ustaw zawartość przesyłki jako numer oryginalny dokumentu.";
            this.frbitInsertOriginalNumberDHL.Size = new System.Drawing.Size(327, 20);
            this.frbitInsertOriginalNumberDHL.TabIndex = 38;
            // 
            // cl_InfoIcon21
            // 
            this.cl_InfoIcon21.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon21.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon21.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to n" +
    "umer oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon21.InfoTitle = "";
            this.cl_InfoIcon21.Location = new System.Drawing.Point(259, 283);
            this.cl_InfoIcon21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon21.Name = "cl_InfoIcon21";
            this.cl_InfoIcon21.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon21.TabIndex = 37;
            this.cl_InfoIcon21.TabStop = false;
            // 
            // frbitSetInsuranceWhenHigherThanDHL
            // 
            this.frbitSetInsuranceWhenHigherThanDHL.Location = new System.Drawing.Point(37, 460);
            this.frbitSetInsuranceWhenHigherThanDHL.Name = "frbitSetInsuranceWhenHigherThanDHL";
            this.frbitSetInsuranceWhenHigherThanDHL.Properties.Caption = "Uzupełniaj jeżeli wartość powyżej:";
            this.frbitSetInsuranceWhenHigherThanDHL.Size = new System.Drawing.Size(185, 20);
            this.frbitSetInsuranceWhenHigherThanDHL.TabIndex = 35;
            this.frbitSetInsuranceWhenHigherThanDHL.CheckedChanged += new System.EventHandler(this.SetInsuranceRewriteControl);
            // 
            // lblUoMdhl
            // 
            this.lblUoMdhl.Location = new System.Drawing.Point(317, 463);
            this.lblUoMdhl.Name = "lblUoMdhl";
            this.lblUoMdhl.Size = new System.Drawing.Size(8, 13);
            this.lblUoMdhl.TabIndex = 34;
            this.lblUoMdhl.Text = "zł";
            // 
            // frbitValueOfInsuranceWhenHigherThanValueDHL
            // 
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Enabled = false;
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Location = new System.Drawing.Point(228, 460);
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Name = "frbitValueOfInsuranceWhenHigherThanValueDHL";
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.DisplayFormat.FormatString = "N2";
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.EditFormat.FormatString = "N2";
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.Mask.EditMask = "n2";
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.Mask.ShowPlaceHolders = false;
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties.Precision = 2;
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.Size = new System.Drawing.Size(83, 20);
            this.frbitValueOfInsuranceWhenHigherThanValueDHL.TabIndex = 33;
            // 
            // frInfo_InsertZkNumberToDocNumber
            // 
            this.frInfo_InsertZkNumberToDocNumber.BackColor = System.Drawing.Color.Transparent;
            this.frInfo_InsertZkNumberToDocNumber.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frInfo_InsertZkNumberToDocNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frInfo_InsertZkNumberToDocNumber.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to num" +
    "er ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.frInfo_InsertZkNumberToDocNumber.InfoTitle = "";
            this.frInfo_InsertZkNumberToDocNumber.Location = new System.Drawing.Point(207, 257);
            this.frInfo_InsertZkNumberToDocNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frInfo_InsertZkNumberToDocNumber.Name = "frInfo_InsertZkNumberToDocNumber";
            this.frInfo_InsertZkNumberToDocNumber.Size = new System.Drawing.Size(15, 16);
            this.frInfo_InsertZkNumberToDocNumber.TabIndex = 23;
            this.frInfo_InsertZkNumberToDocNumber.TabStop = false;
            // 
            // frintSetInsuranceValueDHL
            // 
            this.frintSetInsuranceValueDHL.Location = new System.Drawing.Point(17, 430);
            this.frintSetInsuranceValueDHL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frintSetInsuranceValueDHL.Name = "frintSetInsuranceValueDHL";
            this.frintSetInsuranceValueDHL.Properties.Caption = "Automatycznie uzupełniaj wartość ubezpieczenia";
            this.frintSetInsuranceValueDHL.Size = new System.Drawing.Size(264, 20);
            this.frintSetInsuranceValueDHL.TabIndex = 20;
            this.frintSetInsuranceValueDHL.CheckedChanged += new System.EventHandler(this.SetInsuranceRewriteControl);
            // 
            // frinfoDHLLabelType
            // 
            this.frinfoDHLLabelType.BackColor = System.Drawing.Color.Transparent;
            this.frinfoDHLLabelType.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoDHLLabelType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoDHLLabelType.InfoText = "Etykiety BLP są pobierane jako dokumenty PDF.\r\nEtykiety ZBLP są pobierane jako pli" +
    "k tekstowy, do odczytu przez drukarki typu Zebra.";
            this.frinfoDHLLabelType.InfoTitle = "";
            this.frinfoDHLLabelType.Location = new System.Drawing.Point(265, 41);
            this.frinfoDHLLabelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frinfoDHLLabelType.Name = "frinfoDHLLabelType";
            this.frinfoDHLLabelType.Size = new System.Drawing.Size(15, 16);
            this.frinfoDHLLabelType.TabIndex = 19;
            this.frinfoDHLLabelType.TabStop = false;
            // 
            // frinfoDHLShipRestrictionCheck
            // 
            this.frinfoDHLShipRestrictionCheck.BackColor = System.Drawing.Color.Transparent;
            this.frinfoDHLShipRestrictionCheck.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoDHLShipRestrictionCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoDHLShipRestrictionCheck.InfoText = resources.GetString("frinfoDHLShipRestrictionCheck.InfoText");
            this.frinfoDHLShipRestrictionCheck.InfoTitle = "";
            this.frinfoDHLShipRestrictionCheck.Location = new System.Drawing.Point(244, 370);
            this.frinfoDHLShipRestrictionCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frinfoDHLShipRestrictionCheck.Name = "frinfoDHLShipRestrictionCheck";
            this.frinfoDHLShipRestrictionCheck.Size = new System.Drawing.Size(15, 16);
            this.frinfoDHLShipRestrictionCheck.TabIndex = 17;
            this.frinfoDHLShipRestrictionCheck.TabStop = false;
            // 
            // frinfoDHLNotifyReceiverOfShipmentAcceptance
            // 
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.BackColor = System.Drawing.Color.Transparent;
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.InfoText = "Włączenie parametru powoduje dla każdej przesyłki włączenie preawizacji tzn. usłu" +
    "gi przewoźnika umożliwiającej poinformowanie odbiorcy o przyjęciu paczki do prze" +
    "słania.";
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.InfoTitle = "";
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.Location = new System.Drawing.Point(244, 340);
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.Name = "frinfoDHLNotifyReceiverOfShipmentAcceptance";
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.Size = new System.Drawing.Size(15, 16);
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.TabIndex = 17;
            this.frinfoDHLNotifyReceiverOfShipmentAcceptance.TabStop = false;
            // 
            // frinfoRewriteContentFromDocumentDHL
            // 
            this.frinfoRewriteContentFromDocumentDHL.BackColor = System.Drawing.Color.Transparent;
            this.frinfoRewriteContentFromDocumentDHL.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoRewriteContentFromDocumentDHL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoRewriteContentFromDocumentDHL.InfoText = "Aktywacja parametru powoduje, iż do pola zawartości na przesyłce wpisuje się nume" +
    "r dokumentu, na który przesyłka jest realizowana";
            this.frinfoRewriteContentFromDocumentDHL.InfoTitle = "";
            this.frinfoRewriteContentFromDocumentDHL.Location = new System.Drawing.Point(283, 202);
            this.frinfoRewriteContentFromDocumentDHL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frinfoRewriteContentFromDocumentDHL.Name = "frinfoRewriteContentFromDocumentDHL";
            this.frinfoRewriteContentFromDocumentDHL.Size = new System.Drawing.Size(15, 16);
            this.frinfoRewriteContentFromDocumentDHL.TabIndex = 17;
            this.frinfoRewriteContentFromDocumentDHL.TabStop = false;
            // 
            // frbitDHLShipRestrictionCheck
            // 
            this.frbitDHLShipRestrictionCheck.Location = new System.Drawing.Point(17, 370);
            this.frbitDHLShipRestrictionCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitDHLShipRestrictionCheck.Name = "frbitDHLShipRestrictionCheck";
            this.frbitDHLShipRestrictionCheck.Properties.Caption = "Pomijaj restrykcję przy tworzeniu przesyłki";
            this.frbitDHLShipRestrictionCheck.Size = new System.Drawing.Size(270, 20);
            this.frbitDHLShipRestrictionCheck.TabIndex = 7;
            // 
            // frbitDHLNotifyReceiverOfShipmentAcceptance
            // 
            this.frbitDHLNotifyReceiverOfShipmentAcceptance.Location = new System.Drawing.Point(17, 340);
            this.frbitDHLNotifyReceiverOfShipmentAcceptance.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitDHLNotifyReceiverOfShipmentAcceptance.Name = "frbitDHLNotifyReceiverOfShipmentAcceptance";
            this.frbitDHLNotifyReceiverOfShipmentAcceptance.Properties.Caption = "Powiadamiaj odbiorcę o przyjęciu przesyłki";
            this.frbitDHLNotifyReceiverOfShipmentAcceptance.Size = new System.Drawing.Size(235, 20);
            this.frbitDHLNotifyReceiverOfShipmentAcceptance.TabIndex = 7;
            // 
            // frbitIncludeServicesInShipmentValueDHL
            // 
            this.frbitIncludeServicesInShipmentValueDHL.Location = new System.Drawing.Point(17, 400);
            this.frbitIncludeServicesInShipmentValueDHL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitIncludeServicesInShipmentValueDHL.Name = "frbitIncludeServicesInShipmentValueDHL";
            this.frbitIncludeServicesInShipmentValueDHL.Properties.Caption = "Doliczaj wartość usług do wartości przesyłki";
            this.frbitIncludeServicesInShipmentValueDHL.Size = new System.Drawing.Size(270, 20);
            this.frbitIncludeServicesInShipmentValueDHL.TabIndex = 7;
            // 
            // frbitRewriteContentFromDocumentDHL
            // 
            this.frbitRewriteContentFromDocumentDHL.Location = new System.Drawing.Point(17, 205);
            this.frbitRewriteContentFromDocumentDHL.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitRewriteContentFromDocumentDHL.Name = "frbitRewriteContentFromDocumentDHL";
            this.frbitRewriteContentFromDocumentDHL.Properties.Caption = "Ustaw zawartość przesyłki jako numer dokumentu";
            this.frbitRewriteContentFromDocumentDHL.Size = new System.Drawing.Size(270, 20);
            this.frbitRewriteContentFromDocumentDHL.TabIndex = 6;
            this.frbitRewriteContentFromDocumentDHL.CheckedChanged += new System.EventHandler(this.frbitRewriteContentFromDocumentDHL_CheckedChanged);
            // 
            // btnEditWeightCategory
            // 
            this.btnEditWeightCategory.Location = new System.Drawing.Point(166, 153);
            this.btnEditWeightCategory.Name = "btnEditWeightCategory";
            this.btnEditWeightCategory.Size = new System.Drawing.Size(75, 23);
            this.btnEditWeightCategory.TabIndex = 5;
            this.btnEditWeightCategory.Text = "Edytuj";
            this.btnEditWeightCategory.Click += new System.EventHandler(this.btnEditWeightCategory_Click);
            // 
            // lblDefaultWeightCategory
            // 
            this.lblDefaultWeightCategory.Location = new System.Drawing.Point(19, 158);
            this.lblDefaultWeightCategory.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.lblDefaultWeightCategory.Name = "lblDefaultWeightCategory";
            this.lblDefaultWeightCategory.Size = new System.Drawing.Size(141, 13);
            this.lblDefaultWeightCategory.TabIndex = 10;
            this.lblDefaultWeightCategory.Text = "Domyślne kategorie wagowe:";
            // 
            // frtimeDHLReceptionTo
            // 
            this.frtimeDHLReceptionTo.EditValue = new System.DateTime(2014, 2, 4, 0, 0, 0, 0);
            this.frtimeDHLReceptionTo.Location = new System.Drawing.Point(257, 125);
            this.frtimeDHLReceptionTo.Name = "frtimeDHLReceptionTo";
            this.frtimeDHLReceptionTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtimeDHLReceptionTo.Properties.DisplayFormat.FormatString = "HH:mm";
            this.frtimeDHLReceptionTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.frtimeDHLReceptionTo.Properties.EditFormat.FormatString = "HH:mm";
            this.frtimeDHLReceptionTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.frtimeDHLReceptionTo.Properties.Mask.EditMask = "HH:mm";
            this.frtimeDHLReceptionTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frtimeDHLReceptionTo.Size = new System.Drawing.Size(75, 20);
            this.frtimeDHLReceptionTo.TabIndex = 4;
            // 
            // frtimeDHLReceptionFrom
            // 
            this.frtimeDHLReceptionFrom.EditValue = new System.DateTime(2014, 2, 4, 0, 0, 0, 0);
            this.frtimeDHLReceptionFrom.Location = new System.Drawing.Point(166, 125);
            this.frtimeDHLReceptionFrom.Name = "frtimeDHLReceptionFrom";
            this.frtimeDHLReceptionFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtimeDHLReceptionFrom.Properties.DisplayFormat.FormatString = "HH:mm";
            this.frtimeDHLReceptionFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.frtimeDHLReceptionFrom.Properties.EditFormat.FormatString = "HH:mm";
            this.frtimeDHLReceptionFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.frtimeDHLReceptionFrom.Properties.Mask.EditMask = "HH:mm";
            this.frtimeDHLReceptionFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frtimeDHLReceptionFrom.Size = new System.Drawing.Size(75, 20);
            this.frtimeDHLReceptionFrom.TabIndex = 3;
            // 
            // frtxtDHLLabelCatalogPath
            // 
            this.frtxtDHLLabelCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtDHLLabelCatalogPath.Location = new System.Drawing.Point(19, 95);
            this.frtxtDHLLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtDHLLabelCatalogPath.Name = "frtxtDHLLabelCatalogPath";
            this.frtxtDHLLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtDHLLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtDHLLabelCatalogPath.Size = new System.Drawing.Size(460, 20);
            this.frtxtDHLLabelCatalogPath.TabIndex = 2;
            this.frtxtDHLLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            this.frtxtDHLLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // lblDHLLabelCatalogPath
            // 
            this.lblDHLLabelCatalogPath.Location = new System.Drawing.Point(19, 68);
            this.lblDHLLabelCatalogPath.Name = "lblDHLLabelCatalogPath";
            this.lblDHLLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
            this.lblDHLLabelCatalogPath.TabIndex = 4;
            this.lblDHLLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
            // 
            // frintDHLLabelType
            // 
            this.frintDHLLabelType.Location = new System.Drawing.Point(89, 38);
            this.frintDHLLabelType.Name = "frintDHLLabelType";
            this.frintDHLLabelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDHLLabelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Typ etykiety", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDHLLabelType.Properties.DataSource = this.bsDHLApiLabelType;
            this.frintDHLLabelType.Properties.DisplayMember = "TypeName";
            this.frintDHLLabelType.Properties.NullText = "Wybierz typ etykiety";
            this.frintDHLLabelType.Properties.ValueMember = "TypeValue";
            this.frintDHLLabelType.Size = new System.Drawing.Size(170, 20);
            this.frintDHLLabelType.TabIndex = 1;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(248, 150);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(4, 13);
            this.labelControl43.TabIndex = 8;
            this.labelControl43.Text = "-";
            // 
            // lblDHLReceiveHours
            // 
            this.lblDHLReceiveHours.Location = new System.Drawing.Point(19, 128);
            this.lblDHLReceiveHours.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.lblDHLReceiveHours.Name = "lblDHLReceiveHours";
            this.lblDHLReceiveHours.Size = new System.Drawing.Size(117, 13);
            this.lblDHLReceiveHours.TabIndex = 6;
            this.lblDHLReceiveHours.Text = "Godziny odbioru paczek:";
            // 
            // lblDHLLabelType
            // 
            this.lblDHLLabelType.Location = new System.Drawing.Point(19, 41);
            this.lblDHLLabelType.Name = "lblDHLLabelType";
            this.lblDHLLabelType.Size = new System.Drawing.Size(64, 13);
            this.lblDHLLabelType.TabIndex = 2;
            this.lblDHLLabelType.Text = "Typ etykiety:";
            // 
            // frintDHLInsertZKNumberType
            // 
            this.frintDHLInsertZKNumberType.EditValue = 0;
            this.frintDHLInsertZKNumberType.Enabled = false;
            this.frintDHLInsertZKNumberType.Location = new System.Drawing.Point(37, 225);
            this.frintDHLInsertZKNumberType.Name = "frintDHLInsertZKNumberType";
            this.frintDHLInsertZKNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDHLInsertZKNumberType.Properties.Appearance.Options.UseBackColor = true;
            this.frintDHLInsertZKNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDHLInsertZKNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
            this.frintDHLInsertZKNumberType.Size = new System.Drawing.Size(270, 85);
            this.frintDHLInsertZKNumberType.TabIndex = 36;
            // 
            // tabDHLSettingsCD
            // 
            this.tabDHLSettingsCD.Controls.Add(this.groupControl23);
            this.tabDHLSettingsCD.Controls.Add(this.gpcDHLSendToGermany);
            this.tabDHLSettingsCD.Name = "tabDHLSettingsCD";
            this.tabDHLSettingsCD.Size = new System.Drawing.Size(510, 542);
            this.tabDHLSettingsCD.Text = "Ustawienia cd.";
            // 
            // groupControl23
            // 
            this.groupControl23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl23.Controls.Add(this.cl_InfoIcon49);
            this.groupControl23.Controls.Add(this.frtxtPostCodeDHLDEMM);
            this.groupControl23.Controls.Add(this.labelControl3);
            this.groupControl23.Controls.Add(this.frtxtPostCodeDHLDEPA);
            this.groupControl23.Controls.Add(this.frtxtPostCodeDHLDEWZ);
            this.groupControl23.Controls.Add(this.frtxtPostCodeDHLDEZK);
            this.groupControl23.Controls.Add(this.frtxtPostCodeDHLDEFS);
            this.groupControl23.Controls.Add(this.labelControl4);
            this.groupControl23.Controls.Add(this.labelControl20);
            this.groupControl23.Controls.Add(this.labelControl30);
            this.groupControl23.Controls.Add(this.labelControl39);
            this.groupControl23.Location = new System.Drawing.Point(4, 187);
            this.groupControl23.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupControl23.Name = "groupControl23";
            this.groupControl23.Size = new System.Drawing.Size(502, 180);
            this.groupControl23.TabIndex = 9;
            this.groupControl23.Text = "Kod pocztowy punktu odbioru - Niemcy";
            // 
            // cl_InfoIcon49
            // 
            this.cl_InfoIcon49.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon49.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon49.InfoText = "Kod pocztowy - wymagane tylko dla Niemiec przy doręczeniu do paczkomatu";
            this.cl_InfoIcon49.InfoTitle = "Wysyłka do Niemiec";
            this.cl_InfoIcon49.Location = new System.Drawing.Point(234, 3);
            this.cl_InfoIcon49.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon49.Name = "cl_InfoIcon49";
            this.cl_InfoIcon49.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon49.TabIndex = 21;
            this.cl_InfoIcon49.TabStop = false;
            // 
            // frtxtPostCodeDHLDEMM
            // 
            this.frtxtPostCodeDHLDEMM.Location = new System.Drawing.Point(222, 149);
            this.frtxtPostCodeDHLDEMM.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPostCodeDHLDEMM.Name = "frtxtPostCodeDHLDEMM";
            this.frtxtPostCodeDHLDEMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit1, serializableAppearanceObject143, serializableAppearanceObject144, serializableAppearanceObject145, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPostCodeDHLDEMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPostCodeDHLDEMM.Properties.DataSource = this.bsOwnFieldMM;
            this.frtxtPostCodeDHLDEMM.Properties.DisplayMember = "Name";
            this.frtxtPostCodeDHLDEMM.Properties.NullText = "Wybierz pole własne";
            this.frtxtPostCodeDHLDEMM.Properties.ValueMember = "Name";
            this.frtxtPostCodeDHLDEMM.Size = new System.Drawing.Size(247, 20);
            this.frtxtPostCodeDHLDEMM.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(178, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Pole własne kodu pocztowego na MM";
            // 
            // frtxtPostCodeDHLDEPA
            // 
            this.frtxtPostCodeDHLDEPA.Location = new System.Drawing.Point(222, 120);
            this.frtxtPostCodeDHLDEPA.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPostCodeDHLDEPA.Name = "frtxtPostCodeDHLDEPA";
            this.frtxtPostCodeDHLDEPA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions36, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit2, serializableAppearanceObject146, serializableAppearanceObject147, serializableAppearanceObject148, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPostCodeDHLDEPA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPostCodeDHLDEPA.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtPostCodeDHLDEPA.Properties.DisplayMember = "Name";
            this.frtxtPostCodeDHLDEPA.Properties.NullText = "Wybierz pole własne";
            this.frtxtPostCodeDHLDEPA.Properties.ValueMember = "Name";
            this.frtxtPostCodeDHLDEPA.Size = new System.Drawing.Size(247, 20);
            this.frtxtPostCodeDHLDEPA.TabIndex = 7;
            // 
            // frtxtPostCodeDHLDEWZ
            // 
            this.frtxtPostCodeDHLDEWZ.Location = new System.Drawing.Point(222, 90);
            this.frtxtPostCodeDHLDEWZ.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPostCodeDHLDEWZ.Name = "frtxtPostCodeDHLDEWZ";
            this.frtxtPostCodeDHLDEWZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions37, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit3, serializableAppearanceObject149, serializableAppearanceObject150, serializableAppearanceObject151, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPostCodeDHLDEWZ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPostCodeDHLDEWZ.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtPostCodeDHLDEWZ.Properties.DisplayMember = "Name";
            this.frtxtPostCodeDHLDEWZ.Properties.NullText = "Wybierz pole własne";
            this.frtxtPostCodeDHLDEWZ.Properties.ValueMember = "Name";
            this.frtxtPostCodeDHLDEWZ.Size = new System.Drawing.Size(247, 20);
            this.frtxtPostCodeDHLDEWZ.TabIndex = 5;
            // 
            // frtxtPostCodeDHLDEZK
            // 
            this.frtxtPostCodeDHLDEZK.Location = new System.Drawing.Point(222, 60);
            this.frtxtPostCodeDHLDEZK.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPostCodeDHLDEZK.Name = "frtxtPostCodeDHLDEZK";
            this.frtxtPostCodeDHLDEZK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions38, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit4, serializableAppearanceObject152, serializableAppearanceObject153, serializableAppearanceObject154, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPostCodeDHLDEZK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPostCodeDHLDEZK.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtPostCodeDHLDEZK.Properties.DisplayMember = "Name";
            this.frtxtPostCodeDHLDEZK.Properties.NullText = "Wybierz pole własne";
            this.frtxtPostCodeDHLDEZK.Properties.ValueMember = "Name";
            this.frtxtPostCodeDHLDEZK.Size = new System.Drawing.Size(247, 20);
            this.frtxtPostCodeDHLDEZK.TabIndex = 3;
            // 
            // frtxtPostCodeDHLDEFS
            // 
            this.frtxtPostCodeDHLDEFS.Location = new System.Drawing.Point(222, 30);
            this.frtxtPostCodeDHLDEFS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPostCodeDHLDEFS.Name = "frtxtPostCodeDHLDEFS";
            this.frtxtPostCodeDHLDEFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions39, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit5, serializableAppearanceObject155, serializableAppearanceObject156, serializableAppearanceObject157, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPostCodeDHLDEFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPostCodeDHLDEFS.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtPostCodeDHLDEFS.Properties.DisplayMember = "Name";
            this.frtxtPostCodeDHLDEFS.Properties.NullText = "Wybierz pole własne";
            this.frtxtPostCodeDHLDEFS.Properties.ValueMember = "Name";
            this.frtxtPostCodeDHLDEFS.Size = new System.Drawing.Size(247, 20);
            this.frtxtPostCodeDHLDEFS.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 123);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(175, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Pole własne kodu pocztowego na PA";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(20, 93);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(178, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Pole własne kodu pocztowego na WZ";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(20, 63);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(174, 13);
            this.labelControl30.TabIndex = 2;
            this.labelControl30.Text = "Pole własne kodu pocztowego na ZK";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(20, 33);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(174, 13);
            this.labelControl39.TabIndex = 0;
            this.labelControl39.Text = "Pole własne kodu pocztowego na FS";
            // 
            // gpcDHLSendToGermany
            // 
            this.gpcDHLSendToGermany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDHLSendToGermany.Controls.Add(this.cl_InfoIcon53);
            this.gpcDHLSendToGermany.Controls.Add(this.frtxtMMDHLPostNummerOwnFieldName);
            this.gpcDHLSendToGermany.Controls.Add(this.labelControl37);
            this.gpcDHLSendToGermany.Controls.Add(this.frtxtPADHLPostNummerOwnFieldName);
            this.gpcDHLSendToGermany.Controls.Add(this.frtxtWZDHLPostNummerOwnFieldName);
            this.gpcDHLSendToGermany.Controls.Add(this.frtxtZKDHLPostNummerOwnFieldName);
            this.gpcDHLSendToGermany.Controls.Add(this.frtxtFSDHLPostNummerOwnFieldName);
            this.gpcDHLSendToGermany.Controls.Add(this.labelControl38);
            this.gpcDHLSendToGermany.Controls.Add(this.labelControl40);
            this.gpcDHLSendToGermany.Controls.Add(this.labelControl41);
            this.gpcDHLSendToGermany.Controls.Add(this.labelControl59);
            this.gpcDHLSendToGermany.Location = new System.Drawing.Point(4, 3);
            this.gpcDHLSendToGermany.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDHLSendToGermany.Name = "gpcDHLSendToGermany";
            this.gpcDHLSendToGermany.Size = new System.Drawing.Size(502, 180);
            this.gpcDHLSendToGermany.TabIndex = 7;
            this.gpcDHLSendToGermany.Text = "Numer klienta - Niemcy ";
            // 
            // cl_InfoIcon53
            // 
            this.cl_InfoIcon53.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon53.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon53.InfoText = "Numer klienta - wymagane tylko dla Niemiec przy doręczeniu do paczkomatu";
            this.cl_InfoIcon53.InfoTitle = "Wysyłka do Niemiec";
            this.cl_InfoIcon53.Location = new System.Drawing.Point(145, 3);
            this.cl_InfoIcon53.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon53.Name = "cl_InfoIcon53";
            this.cl_InfoIcon53.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon53.TabIndex = 20;
            this.cl_InfoIcon53.TabStop = false;
            // 
            // frtxtMMDHLPostNummerOwnFieldName
            // 
            this.frtxtMMDHLPostNummerOwnFieldName.Location = new System.Drawing.Point(222, 149);
            this.frtxtMMDHLPostNummerOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtMMDHLPostNummerOwnFieldName.Name = "frtxtMMDHLPostNummerOwnFieldName";
            this.frtxtMMDHLPostNummerOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions40, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit6, serializableAppearanceObject158, serializableAppearanceObject159, serializableAppearanceObject160, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtMMDHLPostNummerOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtMMDHLPostNummerOwnFieldName.Properties.DataSource = this.bsOwnFieldMM;
            this.frtxtMMDHLPostNummerOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtMMDHLPostNummerOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtMMDHLPostNummerOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtMMDHLPostNummerOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtMMDHLPostNummerOwnFieldName.TabIndex = 9;
            this.frtxtMMDHLPostNummerOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtMMDHLPostNummerOwnFieldName_ButtonClick);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(20, 152);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(91, 13);
            this.labelControl37.TabIndex = 8;
            this.labelControl37.Text = "Pole własne na MM";
            // 
            // frtxtPADHLPostNummerOwnFieldName
            // 
            this.frtxtPADHLPostNummerOwnFieldName.Location = new System.Drawing.Point(222, 120);
            this.frtxtPADHLPostNummerOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPADHLPostNummerOwnFieldName.Name = "frtxtPADHLPostNummerOwnFieldName";
            this.frtxtPADHLPostNummerOwnFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions41, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObjectbit7, serializableAppearanceObject161, serializableAppearanceObject162, serializableAppearanceObject163, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtPADHLPostNummerOwnFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frtxtPADHLPostNummerOwnFieldName.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtPADHLPostNummerOwnFieldName.Properties.DisplayMember = "Name";
            this.frtxtPADHLPostNummerOwnFieldName.Properties.NullText = "Wybierz pole własne";
            this.frtxtPADHLPostNummerOwnFieldName.Properties.ValueMember = "Name";
            this.frtxtPADHLPostNummerOwnFieldName.Size = new System.Drawing.Size(247, 20);
            this.frtxtPADHLPostNummerOwnFieldName.TabIndex = 7;
            this.frtxtPADHLPostNummerOwnFieldName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtPADHLPostNummerOwnFieldName_ButtonClick);
            // 
            // frtxtWZDHLPostNummerOwnFieldName
            // 
            this.frtxtWZDHLPostNummerOwnFieldName.Location = new System.Drawing.Point(222, 90);
            this.frtxtWZDHLPostNummerOwnFieldName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtWZDHLPostNummerOwnFieldName.Name = "frtxtWZDHLPostNummerOwnFieldName";
        }
    }
}
