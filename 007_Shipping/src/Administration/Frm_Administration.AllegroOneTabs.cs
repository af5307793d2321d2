/*
 * Sets up the form's Allegro tab pages in designer style: positions and captions for labels, group
 * boxes, radio groups and lookup editors, data sources for the lookups, and event handlers for the
 * checkboxes, print type and delete buttons.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using elmeTia.Controls.BaseForms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewForm;
using elmeTia.Utilities;
using Shipping.Administration.Interface;
using Shipping.Context;
using Shipping.OwnField.Enum;
using Shipping.Properties;
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Administration
{
    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration, I_Administration
    {

            #region Metody

        /// <summary>
        /// Each Delete lookup button gets its own image-options object and four appearance objects,
        /// all built up front, and each one routes to LookUpEditDeleteEditValue.
        /// </summary>
        private void InitializeComponentPart20() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // frintAllegroOneOrderIdOwnFieldNameFS.Properties
            // 
            this.frintAllegroOneOrderIdOwnFieldNameFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintAllegroOneOrderIdOwnFieldNameFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
            this.frintAllegroOneOrderIdOwnFieldNameFS.Properties.DataSource = this.bsOwnFieldsSI;
            this.frintAllegroOneOrderIdOwnFieldNameFS.Properties.DisplayMember = "Name";
            this.frintAllegroOneOrderIdOwnFieldNameFS.Properties.NullText = "Wybierz pole własne";
            this.frintAllegroOneOrderIdOwnFieldNameFS.Properties.ValueMember = "Name";
            this.frintAllegroOneOrderIdOwnFieldNameFS.Size = new System.Drawing.Size(247, 20);
            this.frintAllegroOneOrderIdOwnFieldNameFS.TabIndex = 10;
            this.frintAllegroOneOrderIdOwnFieldNameFS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // lblAllegroOneOrderIdMM
            // 
            this.lblAllegroOneOrderIdMM.Location = new System.Drawing.Point(18, 152);
            this.lblAllegroOneOrderIdMM.Name = "lblAllegroOneOrderIdMM";
            this.lblAllegroOneOrderIdMM.Size = new System.Drawing.Size(206, 13);
            this.lblAllegroOneOrderIdMM.TabIndex = 8;
            this.lblAllegroOneOrderIdMM.Text = "Pole własne z Id zamówienia Allegro na MM";
            // 
            // lblAllegroOneOrderIdPA
            // 
            this.lblAllegroOneOrderIdPA.Location = new System.Drawing.Point(18, 123);
            this.lblAllegroOneOrderIdPA.Name = "lblAllegroOneOrderIdPA";
            this.lblAllegroOneOrderIdPA.Size = new System.Drawing.Size(203, 13);
            this.lblAllegroOneOrderIdPA.TabIndex = 6;
            this.lblAllegroOneOrderIdPA.Text = "Pole własne z Id zamówienia Allegro na PA";
            // 
            // lblAllegroOneOrderIdWZ
            // 
            this.lblAllegroOneOrderIdWZ.Location = new System.Drawing.Point(18, 93);
            this.lblAllegroOneOrderIdWZ.Name = "lblAllegroOneOrderIdWZ";
            this.lblAllegroOneOrderIdWZ.Size = new System.Drawing.Size(206, 13);
            this.lblAllegroOneOrderIdWZ.TabIndex = 4;
            this.lblAllegroOneOrderIdWZ.Text = "Pole własne z Id zamówienia Allegro na WZ";
            // 
            // lblAllegroOneOrderIdZK
            // 
            this.lblAllegroOneOrderIdZK.Location = new System.Drawing.Point(18, 63);
            this.lblAllegroOneOrderIdZK.Name = "lblAllegroOneOrderIdZK";
            this.lblAllegroOneOrderIdZK.Size = new System.Drawing.Size(202, 13);
            this.lblAllegroOneOrderIdZK.TabIndex = 2;
            this.lblAllegroOneOrderIdZK.Text = "Pole własne z Id zamówienia Allegro na ZK";
            // 
            // lblAllegroOneOrderIdFS
            // 
            this.lblAllegroOneOrderIdFS.Location = new System.Drawing.Point(18, 33);
            this.lblAllegroOneOrderIdFS.Name = "lblAllegroOneOrderIdFS";
            this.lblAllegroOneOrderIdFS.Size = new System.Drawing.Size(202, 13);
            this.lblAllegroOneOrderIdFS.TabIndex = 0;
            this.lblAllegroOneOrderIdFS.Text = "Pole własne z Id zamówienia Allegro na FS";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.vruAllegroOnePaymentSettings);
            this.xtraTabPage3.Controls.Add(this.groupControl6);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.xtraTabPage3.Size = new System.Drawing.Size(513, 542);
            this.xtraTabPage3.Text = "Ustawienia główne";
            // 
            // vruAllegroOnePaymentSettings
            // 
            this.vruAllegroOnePaymentSettings.IsPaymentCard = false;
            this.vruAllegroOnePaymentSettings.IsPaymentCredit = false;
            this.vruAllegroOnePaymentSettings.Location = new System.Drawing.Point(4, 299);
            this.vruAllegroOnePaymentSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruAllegroOnePaymentSettings.Name = "vruAllegroOnePaymentSettings";
            this.vruAllegroOnePaymentSettings.PaymentCard = 0;
            this.vruAllegroOnePaymentSettings.PaymentCredit = 0;
            this.vruAllegroOnePaymentSettings.Size = new System.Drawing.Size(505, 90);
            this.vruAllegroOnePaymentSettings.TabIndex = 4;
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl6.Controls.Add(this.vruAllegroAccountList);
            this.groupControl6.Location = new System.Drawing.Point(4, 4);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(505, 291);
            this.groupControl6.TabIndex = 1;
            this.groupControl6.Text = "Dane logowania";
            // 
            // vruAllegroAccountList
            // 
            this.vruAllegroAccountList.DataSource = null;
            this.vruAllegroAccountList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruAllegroAccountList.Location = new System.Drawing.Point(2, 23);
            this.vruAllegroAccountList.Name = "vruAllegroAccountList";
            this.vruAllegroAccountList.Size = new System.Drawing.Size(501, 266);
            this.vruAllegroAccountList.TabIndex = 0;
            this.vruAllegroAccountList.Load += new System.EventHandler(this.vruAllegroAccountList_Load);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.vruAllegroOneAutomaticPrints);
            this.xtraTabPage6.Controls.Add(this.vruAutomaticAperationAllegroOne);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Padding = new System.Windows.Forms.Padding(4);
            this.xtraTabPage6.Size = new System.Drawing.Size(513, 542);
            this.xtraTabPage6.Text = "Operacje automatyczne";
            // 
            // vruAllegroOneAutomaticPrints
            // 
            this.vruAllegroOneAutomaticPrints.AutomaticPrintDispatchConfirmation = false;
            this.vruAllegroOneAutomaticPrints.AutomaticPrintDispatchConfirmationProperty = "pa_AutomaticPrintProofOfDispatchAllegroOne";
            this.vruAllegroOneAutomaticPrints.AutomaticPrintLabel = false;
            this.vruAllegroOneAutomaticPrints.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelAllegroOne";
            this.vruAllegroOneAutomaticPrints.AutoSize = true;
            this.vruAllegroOneAutomaticPrints.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.AllegroOne;
            this.vruAllegroOneAutomaticPrints.IsFoxitReaderNeeded = true;
            this.vruAllegroOneAutomaticPrints.Location = new System.Drawing.Point(4, 128);
            this.vruAllegroOneAutomaticPrints.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruAllegroOneAutomaticPrints.Name = "vruAllegroOneAutomaticPrints";
            this.vruAllegroOneAutomaticPrints.Size = new System.Drawing.Size(502, 406);
            this.vruAllegroOneAutomaticPrints.TabIndex = 1;
            // 
            // vruAutomaticAperationAllegroOne
            // 
            this.vruAutomaticAperationAllegroOne.CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.AllegroOne;
            this.vruAutomaticAperationAllegroOne.Location = new System.Drawing.Point(4, 4);
            this.vruAutomaticAperationAllegroOne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruAutomaticAperationAllegroOne.Name = "vruAutomaticAperationAllegroOne";
            this.vruAutomaticAperationAllegroOne.Size = new System.Drawing.Size(502, 120);
            this.vruAutomaticAperationAllegroOne.TabIndex = 0;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gpcAllegroOneSettings);
            this.xtraTabPage7.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Padding = new System.Windows.Forms.Padding(4);
            this.xtraTabPage7.Size = new System.Drawing.Size(513, 542);
            this.xtraTabPage7.Text = "Ustawienia";
            // 
            // gpcAllegroOneSettings
            // 
            this.gpcAllegroOneSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gpcAllegroOneSettings.Controls.Add(this.frintAllegroOneLabelType);
            this.gpcAllegroOneSettings.Controls.Add(this.lblAllegroOneLabelType);
            this.gpcAllegroOneSettings.Controls.Add(this.frbitIncludeServicesInShipmentValueAllegro);
            this.gpcAllegroOneSettings.Controls.Add(this.cl_InfoIcon50);
            this.gpcAllegroOneSettings.Controls.Add(this.cl_InfoIcon51);
            this.gpcAllegroOneSettings.Controls.Add(this.frintAllegroDocumentNumberType);
            this.gpcAllegroOneSettings.Controls.Add(this.cl_InfoIcon52);
            this.gpcAllegroOneSettings.Controls.Add(this.frbitDocumentNumberAsReferenceAllegro);
            this.gpcAllegroOneSettings.Controls.Add(this.frtxtAllegroOneLabelCatalogPath);
            this.gpcAllegroOneSettings.Controls.Add(this.labelControl42);
            this.gpcAllegroOneSettings.Location = new System.Drawing.Point(4, 4);
            this.gpcAllegroOneSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcAllegroOneSettings.Name = "gpcAllegroOneSettings";
            this.gpcAllegroOneSettings.Size = new System.Drawing.Size(505, 414);
            this.gpcAllegroOneSettings.TabIndex = 2;
            this.gpcAllegroOneSettings.Text = "Ustawienia Allegro";
            // 
            // frintAllegroOneLabelType
            // 
            this.frintAllegroOneLabelType.Location = new System.Drawing.Point(90, 32);
            this.frintAllegroOneLabelType.Name = "frintAllegroOneLabelType";
            this.frintAllegroOneLabelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintAllegroOneLabelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Typ etykiety", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintAllegroOneLabelType.Properties.DataSource = this.bsAllegroLabelSize;
            this.frintAllegroOneLabelType.Properties.DisplayMember = "Name";
            this.frintAllegroOneLabelType.Properties.NullText = "Wybierz typ etykiety";
            this.frintAllegroOneLabelType.Properties.ValueMember = "Id";
            this.frintAllegroOneLabelType.Size = new System.Drawing.Size(139, 20);
            this.frintAllegroOneLabelType.TabIndex = 59;
            // 
            // bsAllegroLabelSize
            // 
            this.bsAllegroLabelSize.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // lblAllegroOneLabelType
            // 
            this.lblAllegroOneLabelType.Location = new System.Drawing.Point(20, 35);
            this.lblAllegroOneLabelType.Name = "lblAllegroOneLabelType";
            this.lblAllegroOneLabelType.Size = new System.Drawing.Size(64, 13);
            this.lblAllegroOneLabelType.TabIndex = 58;
            this.lblAllegroOneLabelType.Text = "Typ etykiety:";
            // 
            // frbitIncludeServicesInShipmentValueAllegro
            // 
            this.frbitIncludeServicesInShipmentValueAllegro.Location = new System.Drawing.Point(17, 215);
            this.frbitIncludeServicesInShipmentValueAllegro.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frbitIncludeServicesInShipmentValueAllegro.Name = "frbitIncludeServicesInShipmentValueAllegro";
            this.frbitIncludeServicesInShipmentValueAllegro.Properties.Caption = "Doliczaj wartość usług do wartości przesyłki";
            this.frbitIncludeServicesInShipmentValueAllegro.Size = new System.Drawing.Size(270, 20);
            this.frbitIncludeServicesInShipmentValueAllegro.TabIndex = 57;
            // 
            // cl_InfoIcon50
            // 
            this.cl_InfoIcon50.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon50.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon50.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to num" +
    "er oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon50.InfoTitle = "";
            this.cl_InfoIcon50.Location = new System.Drawing.Point(264, 190);
            this.cl_InfoIcon50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon50.Name = "cl_InfoIcon50";
            this.cl_InfoIcon50.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon50.TabIndex = 40;
            this.cl_InfoIcon50.TabStop = false;
            // 
            // cl_InfoIcon51
            // 
            this.cl_InfoIcon51.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon51.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon51.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to num" +
    "er ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon51.InfoTitle = "";
            this.cl_InfoIcon51.Location = new System.Drawing.Point(210, 165);
            this.cl_InfoIcon51.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon51.Name = "cl_InfoIcon51";
            this.cl_InfoIcon51.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon51.TabIndex = 38;
            this.cl_InfoIcon51.TabStop = false;
            // 
            // frintAllegroDocumentNumberType
            // 
            this.frintAllegroDocumentNumberType.EditValue = 0;
            this.frintAllegroDocumentNumberType.Enabled = false;
            this.frintAllegroDocumentNumberType.Location = new System.Drawing.Point(40, 132);
            this.frintAllegroDocumentNumberType.Name = "frintAllegroDocumentNumberType";
            this.frintAllegroDocumentNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintAllegroDocumentNumberType.Properties.Appearance.Options.UseBackColor = true;
            this.frintAllegroDocumentNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintAllegroDocumentNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
            this.frintAllegroDocumentNumberType.Size = new System.Drawing.Size(270, 85);
            this.frintAllegroDocumentNumberType.TabIndex = 39;
            // 
            // cl_InfoIcon52
            // 
            this.cl_InfoIcon52.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon52.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon52.InfoText = "Aktywacja parametru powoduje, iż do pola numer referencyjny na przesyłce wpisuje " +
    "się numer dokumentu, na który przesyłka jest realizowana";
            this.cl_InfoIcon52.InfoTitle = "";
            this.cl_InfoIcon52.Location = new System.Drawing.Point(281, 113);
            this.cl_InfoIcon52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon52.Name = "cl_InfoIcon52";
            this.cl_InfoIcon52.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon52.TabIndex = 16;
            this.cl_InfoIcon52.TabStop = false;
            // 
            // frbitDocumentNumberAsReferenceAllegro
            // 
            this.frbitDocumentNumberAsReferenceAllegro.Location = new System.Drawing.Point(17, 114);
            this.frbitDocumentNumberAsReferenceAllegro.Name = "frbitDocumentNumberAsReferenceAllegro";
            this.frbitDocumentNumberAsReferenceAllegro.Properties.Caption = "Ustaw numer referencyjny jako numer dokumentu";
            this.frbitDocumentNumberAsReferenceAllegro.Size = new System.Drawing.Size(270, 20);
            this.frbitDocumentNumberAsReferenceAllegro.TabIndex = 12;
            this.frbitDocumentNumberAsReferenceAllegro.CheckedChanged += new System.EventHandler(this.frbitDocumentNumberAsReferenceAllegro_CheckedChanged);
            // 
            // frtxtAllegroOneLabelCatalogPath
            // 
            this.frtxtAllegroOneLabelCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtAllegroOneLabelCatalogPath.Location = new System.Drawing.Point(17, 80);
            this.frtxtAllegroOneLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroOneLabelCatalogPath.Name = "frtxtAllegroOneLabelCatalogPath";
            this.frtxtAllegroOneLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtAllegroOneLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frtxtAllegroOneLabelCatalogPath.Size = new System.Drawing.Size(463, 20);
            this.frtxtAllegroOneLabelCatalogPath.TabIndex = 7;
            this.frtxtAllegroOneLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            this.frtxtAllegroOneLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(20, 61);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(134, 13);
            this.labelControl42.TabIndex = 6;
            this.labelControl42.Text = "Ścieżka do katalogu etykiet:";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gpcPrintAllegroOneSettings);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(513, 542);
            this.xtraTabPage8.Text = "Wydruki";
            // 
            // gpcPrintAllegroOneSettings
            // 
            this.gpcPrintAllegroOneSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frtxtAllegroOneWorkstationPrinterName);
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frbitAllegroONeDifferentPrinterOnActualPC);
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frtxtAllegroOnePrinterName);
            this.gpcPrintAllegroOneSettings.Controls.Add(this.frintAllegroOnePrintType);
            this.gpcPrintAllegroOneSettings.Location = new System.Drawing.Point(4, 3);
            this.gpcPrintAllegroOneSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcPrintAllegroOneSettings.Name = "gpcPrintAllegroOneSettings";
            this.gpcPrintAllegroOneSettings.Size = new System.Drawing.Size(505, 134);
            this.gpcPrintAllegroOneSettings.TabIndex = 7;
            this.gpcPrintAllegroOneSettings.Text = "Drukarka etykiet";
            // 
            // frtxtAllegroOneWorkstationPrinterName
            // 
            this.frtxtAllegroOneWorkstationPrinterName.Enabled = false;
            this.frtxtAllegroOneWorkstationPrinterName.Location = new System.Drawing.Point(188, 96);
            this.frtxtAllegroOneWorkstationPrinterName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroOneWorkstationPrinterName.Name = "frtxtAllegroOneWorkstationPrinterName";
            this.frtxtAllegroOneWorkstationPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtAllegroOneWorkstationPrinterName.Properties.NullText = "Wybierz drukarkę";
            this.frtxtAllegroOneWorkstationPrinterName.Size = new System.Drawing.Size(221, 20);
            this.frtxtAllegroOneWorkstationPrinterName.TabIndex = 7;
            this.frtxtAllegroOneWorkstationPrinterName.ToolTip = "Drukarka";
            // 
            // frbitAllegroONeDifferentPrinterOnActualPC
            // 
            this.frbitAllegroONeDifferentPrinterOnActualPC.Location = new System.Drawing.Point(15, 97);
            this.frbitAllegroONeDifferentPrinterOnActualPC.Name = "frbitAllegroONeDifferentPrinterOnActualPC";
            this.frbitAllegroONeDifferentPrinterOnActualPC.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitAllegroONeDifferentPrinterOnActualPC.Size = new System.Drawing.Size(168, 20);
            this.frbitAllegroONeDifferentPrinterOnActualPC.TabIndex = 6;
            this.frbitAllegroONeDifferentPrinterOnActualPC.CheckedChanged += new System.EventHandler(this.frbitAllegroOneDifferentPrinterOnActualPC_CheckedChanged);
            // 
            // frtxtAllegroOnePrinterName
            // 
            this.frtxtAllegroOnePrinterName.Enabled = false;
            this.frtxtAllegroOnePrinterName.Location = new System.Drawing.Point(141, 66);
            this.frtxtAllegroOnePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtAllegroOnePrinterName.Name = "frtxtAllegroOnePrinterName";
            this.frtxtAllegroOnePrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtAllegroOnePrinterName.Properties.NullText = "Wybierz drukarkę";
            this.frtxtAllegroOnePrinterName.Size = new System.Drawing.Size(221, 20);
            this.frtxtAllegroOnePrinterName.TabIndex = 5;
            this.frtxtAllegroOnePrinterName.ToolTip = "Drukarka";
            // 
            // frintAllegroOnePrintType
            // 
            this.frintAllegroOnePrintType.EditValue = 0;
            this.frintAllegroOnePrintType.Location = new System.Drawing.Point(12, 26);
            this.frintAllegroOnePrintType.Name = "frintAllegroOnePrintType";
            this.frintAllegroOnePrintType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintAllegroOnePrintType.Properties.Appearance.Options.UseBackColor = true;
            this.frintAllegroOnePrintType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintAllegroOnePrintType.Properties.Columns = 1;
            this.frintAllegroOnePrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintAllegroOnePrintType.Size = new System.Drawing.Size(347, 70);
            this.frintAllegroOnePrintType.TabIndex = 4;
            this.frintAllegroOnePrintType.EditValueChanged += new System.EventHandler(this.frintAllegroOnePrintType_EditValueChanged);
            // 
            // tabAllegroOneOwnFields
            // 
            this.tabAllegroOneOwnFields.Controls.Add(this.gpcAllegroOneClientOwnFields);
            this.tabAllegroOneOwnFields.Controls.Add(this.gpcAllegroOneRecevingPoints);
            this.tabAllegroOneOwnFields.Name = "tabAllegroOneOwnFields";
            this.tabAllegroOneOwnFields.Size = new System.Drawing.Size(513, 542);
            this.tabAllegroOneOwnFields.Text = "Pola własne";
            // 
            // gpcAllegroOneClientOwnFields
            // 
            this.gpcAllegroOneClientOwnFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.frtxtAllegroClientIdOwnFieldMM);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.frtxtAllegroClientIdOwnFieldPA);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.frtxtAllegroClientIdOwnFieldWZ);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.frtxtAllegroClientIdOwnFieldZK);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.frtxtAllegroClientIdOwnFieldFS);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.lblOneAllegroAccountOnly);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.lblAllegroClinetIdOwnFieldMM);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.lblAllegroClinetIdOwnFieldPA);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.lblAllegroClinetIdOwnFieldWZ);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.lblAllegroClinetIdOwnFieldZK);
            this.gpcAllegroOneClientOwnFields.Controls.Add(this.lblAllegroClinetIdOwnFieldFS);
            this.gpcAllegroOneClientOwnFields.Location = new System.Drawing.Point(6, 188);
            this.gpcAllegroOneClientOwnFields.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcAllegroOneClientOwnFields.Name = "gpcAllegroOneClientOwnFields";
            this.gpcAllegroOneClientOwnFields.Size = new System.Drawing.Size(502, 187);
            this.gpcAllegroOneClientOwnFields.TabIndex = 5;
            this.gpcAllegroOneClientOwnFields.Text = "Konto Allegro";
            this.gpcAllegroOneClientOwnFields.Paint += new System.Windows.Forms.PaintEventHandler(this.gpcAllegroOneClientOwnFields_Paint);
            // 
            // frtxtAllegroClientIdOwnFieldMM
            // 
            this.frtxtAllegroClientIdOwnFieldMM.FieldType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.TEXT;
            this.frtxtAllegroClientIdOwnFieldMM.Location = new System.Drawing.Point(233, 150);
            this.frtxtAllegroClientIdOwnFieldMM.Name = "frtxtAllegroClientIdOwnFieldMM";
            this.frtxtAllegroClientIdOwnFieldMM.ObjectType = ((elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType)(-27));
            this.frtxtAllegroClientIdOwnFieldMM.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
            this.frtxtAllegroClientIdOwnFieldMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroClientIdOwnFieldMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroClientIdOwnFieldMM.Properties.DisplayMember = "Name";
            this.frtxtAllegroClientIdOwnFieldMM.Properties.NullText = "Wybierz pole rozszerzone";
            this.frtxtAllegroClientIdOwnFieldMM.Properties.ValueMember = "Name";
            this.frtxtAllegroClientIdOwnFieldMM.Size = new System.Drawing.Size(247, 20);
            this.frtxtAllegroClientIdOwnFieldMM.TabIndex = 22;
            this.frtxtAllegroClientIdOwnFieldMM.ToolTip = "Nazwa pola";
            this.frtxtAllegroClientIdOwnFieldMM.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroClientIdOwnFieldPA
            // 
            this.frtxtAllegroClientIdOwnFieldPA.FieldType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.TEXT;
            this.frtxtAllegroClientIdOwnFieldPA.Location = new System.Drawing.Point(233, 120);
            this.frtxtAllegroClientIdOwnFieldPA.Name = "frtxtAllegroClientIdOwnFieldPA";
            this.frtxtAllegroClientIdOwnFieldPA.ObjectType = ((elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType)(-16));
            this.frtxtAllegroClientIdOwnFieldPA.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
            this.frtxtAllegroClientIdOwnFieldPA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroClientIdOwnFieldPA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroClientIdOwnFieldPA.Properties.DisplayMember = "Name";
            this.frtxtAllegroClientIdOwnFieldPA.Properties.NullText = "Wybierz pole rozszerzone";
            this.frtxtAllegroClientIdOwnFieldPA.Properties.ValueMember = "Name";
            this.frtxtAllegroClientIdOwnFieldPA.Size = new System.Drawing.Size(247, 20);
            this.frtxtAllegroClientIdOwnFieldPA.TabIndex = 21;
            this.frtxtAllegroClientIdOwnFieldPA.ToolTip = "Nazwa pola";
            this.frtxtAllegroClientIdOwnFieldPA.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroClientIdOwnFieldWZ
            // 
            this.frtxtAllegroClientIdOwnFieldWZ.FieldType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.TEXT;
            this.frtxtAllegroClientIdOwnFieldWZ.Location = new System.Drawing.Point(233, 90);
            this.frtxtAllegroClientIdOwnFieldWZ.Name = "frtxtAllegroClientIdOwnFieldWZ";
            this.frtxtAllegroClientIdOwnFieldWZ.ObjectType = ((elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType)(-4));
            this.frtxtAllegroClientIdOwnFieldWZ.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
            this.frtxtAllegroClientIdOwnFieldWZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroClientIdOwnFieldWZ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroClientIdOwnFieldWZ.Properties.DisplayMember = "Name";
            this.frtxtAllegroClientIdOwnFieldWZ.Properties.NullText = "Wybierz pole rozszerzone";
            this.frtxtAllegroClientIdOwnFieldWZ.Properties.ValueMember = "Name";
            this.frtxtAllegroClientIdOwnFieldWZ.Size = new System.Drawing.Size(247, 20);
            this.frtxtAllegroClientIdOwnFieldWZ.TabIndex = 20;
            this.frtxtAllegroClientIdOwnFieldWZ.ToolTip = "Nazwa pola";
            this.frtxtAllegroClientIdOwnFieldWZ.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroClientIdOwnFieldZK
            // 
            this.frtxtAllegroClientIdOwnFieldZK.FieldType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.TEXT;
            this.frtxtAllegroClientIdOwnFieldZK.Location = new System.Drawing.Point(233, 60);
            this.frtxtAllegroClientIdOwnFieldZK.Name = "frtxtAllegroClientIdOwnFieldZK";
            this.frtxtAllegroClientIdOwnFieldZK.ObjectType = ((elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType)(-8));
            this.frtxtAllegroClientIdOwnFieldZK.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
            this.frtxtAllegroClientIdOwnFieldZK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroClientIdOwnFieldZK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroClientIdOwnFieldZK.Properties.DisplayMember = "Name";
            this.frtxtAllegroClientIdOwnFieldZK.Properties.NullText = "Wybierz pole rozszerzone";
            this.frtxtAllegroClientIdOwnFieldZK.Properties.ValueMember = "Name";
            this.frtxtAllegroClientIdOwnFieldZK.Size = new System.Drawing.Size(247, 20);
            this.frtxtAllegroClientIdOwnFieldZK.TabIndex = 19;
            this.frtxtAllegroClientIdOwnFieldZK.ToolTip = "Nazwa pola";
            this.frtxtAllegroClientIdOwnFieldZK.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroClientIdOwnFieldFS
            // 
            this.frtxtAllegroClientIdOwnFieldFS.FieldType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.TEXT;
            this.frtxtAllegroClientIdOwnFieldFS.Location = new System.Drawing.Point(233, 32);
            this.frtxtAllegroClientIdOwnFieldFS.Name = "frtxtAllegroClientIdOwnFieldFS";
            this.frtxtAllegroClientIdOwnFieldFS.ObjectType = ((elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType)(-2));
            this.frtxtAllegroClientIdOwnFieldFS.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
            this.frtxtAllegroClientIdOwnFieldFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroClientIdOwnFieldFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroClientIdOwnFieldFS.Properties.DisplayMember = "Name";
            this.frtxtAllegroClientIdOwnFieldFS.Properties.NullText = "Wybierz pole rozszerzone";
            this.frtxtAllegroClientIdOwnFieldFS.Properties.ValueMember = "Name";
            this.frtxtAllegroClientIdOwnFieldFS.Size = new System.Drawing.Size(247, 20);
            this.frtxtAllegroClientIdOwnFieldFS.TabIndex = 18;
            this.frtxtAllegroClientIdOwnFieldFS.ToolTip = "Nazwa pola";
            this.frtxtAllegroClientIdOwnFieldFS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // lblOneAllegroAccountOnly
            // 
            this.lblOneAllegroAccountOnly.BackColor = System.Drawing.Color.Transparent;
            this.lblOneAllegroAccountOnly.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.lblOneAllegroAccountOnly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblOneAllegroAccountOnly.InfoText = "W przypadku korzystania tylko z jednego konta Allegro, pole własne z Id klienta a" +
    "llegro nie jest wymagane. W przypadku wielu kont allegro, poniższe pola własne m" +
    "uszą być uzupełnione";
            this.lblOneAllegroAccountOnly.InfoTitle = "";
            this.lblOneAllegroAccountOnly.Location = new System.Drawing.Point(94, 3);
            this.lblOneAllegroAccountOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOneAllegroAccountOnly.Name = "lblOneAllegroAccountOnly";
            this.lblOneAllegroAccountOnly.Size = new System.Drawing.Size(15, 16);
            this.lblOneAllegroAccountOnly.TabIndex = 17;
            this.lblOneAllegroAccountOnly.TabStop = false;
            // 
            // lblAllegroClinetIdOwnFieldMM
            // 
            this.lblAllegroClinetIdOwnFieldMM.Location = new System.Drawing.Point(20, 153);
            this.lblAllegroClinetIdOwnFieldMM.Name = "lblAllegroClinetIdOwnFieldMM";
            this.lblAllegroClinetIdOwnFieldMM.Size = new System.Drawing.Size(182, 13);
            this.lblAllegroClinetIdOwnFieldMM.TabIndex = 8;
            this.lblAllegroClinetIdOwnFieldMM.Text = "Pole własne z Id klienta Allegro na MM";
            // 
            // lblAllegroClinetIdOwnFieldPA
            // 
            this.lblAllegroClinetIdOwnFieldPA.Location = new System.Drawing.Point(20, 123);
            this.lblAllegroClinetIdOwnFieldPA.Name = "lblAllegroClinetIdOwnFieldPA";
            this.lblAllegroClinetIdOwnFieldPA.Size = new System.Drawing.Size(179, 13);
            this.lblAllegroClinetIdOwnFieldPA.TabIndex = 6;
            this.lblAllegroClinetIdOwnFieldPA.Text = "Pole własne z Id klienta Allegro na PA";
            // 
            // lblAllegroClinetIdOwnFieldWZ
            // 
            this.lblAllegroClinetIdOwnFieldWZ.Location = new System.Drawing.Point(20, 93);
            this.lblAllegroClinetIdOwnFieldWZ.Name = "lblAllegroClinetIdOwnFieldWZ";
            this.lblAllegroClinetIdOwnFieldWZ.Size = new System.Drawing.Size(182, 13);
            this.lblAllegroClinetIdOwnFieldWZ.TabIndex = 4;
            this.lblAllegroClinetIdOwnFieldWZ.Text = "Pole własne z Id klienta Allegro na WZ";
            // 
            // lblAllegroClinetIdOwnFieldZK
            // 
            this.lblAllegroClinetIdOwnFieldZK.Location = new System.Drawing.Point(20, 63);
            this.lblAllegroClinetIdOwnFieldZK.Name = "lblAllegroClinetIdOwnFieldZK";
            this.lblAllegroClinetIdOwnFieldZK.Size = new System.Drawing.Size(178, 13);
            this.lblAllegroClinetIdOwnFieldZK.TabIndex = 2;
            this.lblAllegroClinetIdOwnFieldZK.Text = "Pole własne z Id klienta Allegro na ZK";
            // 
            // lblAllegroClinetIdOwnFieldFS
            // 
            this.lblAllegroClinetIdOwnFieldFS.Location = new System.Drawing.Point(20, 33);
            this.lblAllegroClinetIdOwnFieldFS.Name = "lblAllegroClinetIdOwnFieldFS";
            this.lblAllegroClinetIdOwnFieldFS.Size = new System.Drawing.Size(178, 13);
            this.lblAllegroClinetIdOwnFieldFS.TabIndex = 0;
            this.lblAllegroClinetIdOwnFieldFS.Text = "Pole własne z Id klienta Allegro na FS";
            // 
            // gpcAllegroOneRecevingPoints
            // 
            this.gpcAllegroOneRecevingPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.frintReceivingPointAllegroOneMM);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.frintReceivingPointAllegroOnePA);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.frintReceivingPointAllegroOneWZ);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.frintReceivingPointAllegroOneZK);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.frintReceivingPointAllegroOneFS);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.lblReceivingPointAOMM);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.lblReceivingPointAOPA);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.lblReceivingPointAOWZ);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.lblReceivingPointAOZK);
            this.gpcAllegroOneRecevingPoints.Controls.Add(this.lblReceivingPointAOFS);
            this.gpcAllegroOneRecevingPoints.Location = new System.Drawing.Point(6, 4);
            this.gpcAllegroOneRecevingPoints.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcAllegroOneRecevingPoints.Name = "gpcAllegroOneRecevingPoints";
            this.gpcAllegroOneRecevingPoints.Size = new System.Drawing.Size(502, 180);
            this.gpcAllegroOneRecevingPoints.TabIndex = 4;
            this.gpcAllegroOneRecevingPoints.Text = "Punkty odbioru";
            // 
            // frintReceivingPointAllegroOneMM
            // 
            this.frintReceivingPointAllegroOneMM.Location = new System.Drawing.Point(233, 149);
            this.frintReceivingPointAllegroOneMM.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintReceivingPointAllegroOneMM.Name = "frintReceivingPointAllegroOneMM";
    }

    #endregion
    }
}
