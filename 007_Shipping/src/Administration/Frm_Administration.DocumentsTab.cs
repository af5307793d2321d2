/*
 * Sets up the Documents tab's settings controls: per-document-type own-field pickers for shipment
 * templates and tracking links, the supported document types group, and the group for writing
 * shipment and parcel information to documents. It sets layout, captions and bindings, and
 * attaches handlers that live elsewhere in the form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using elmeTia.Controls;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using Shipping.OwnField.Enum;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils.Gesture;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils.IoC;
using DevExpress.Utils.Serializing;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils.Controls;

namespace Shipping.Administration
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraBars.Docking2010.Customization;
    using DevExpress.XtraEditors.Designer;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration
    {
        /// <summary>
        /// Each Delete button gets its own image-options object and four appearance objects,
        /// created at the top. Tracking-link pickers store the field Name, while template pickers
        /// store Id. Most dependent editors start disabled, and "all types" starts checked.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions EditorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));

            //
            // frintTemplateOwnFieldOnSO
            // 
            this.frintTemplateOwnFieldOnSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintTemplateOwnFieldOnSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintTemplateOwnFieldOnSO.Properties.DisplayMember = "Name";
            this.frintTemplateOwnFieldOnSO.Properties.NullText = "Wybierz pole rozszerzone";
            this.frintTemplateOwnFieldOnSO.Properties.ValueMember = "Id";
            this.frintTemplateOwnFieldOnSO.Size = new System.Drawing.Size(179, 20);
            this.frintTemplateOwnFieldOnSO.TabIndex = 6;
            this.frintTemplateOwnFieldOnSO.ToolTip = "Nazwa pola";
            // 
            // frintTemplateOwnFieldOnSI
            // 
            this.frintTemplateOwnFieldOnSI.Enabled = false;
            this.frintTemplateOwnFieldOnSI.FieldType = E_ExtendedOwnFieldType.Normal;
            this.frintTemplateOwnFieldOnSI.Location = new System.Drawing.Point(290, 60);
            this.frintTemplateOwnFieldOnSI.Name = "frintTemplateOwnFieldOnSI";
            this.frintTemplateOwnFieldOnSI.ObjectType = E_ExtendedOwnFieldObjectType.SalesInvoice;
            this.frintTemplateOwnFieldOnSI.OwnFieldType = E_OwnFieldType.SQL;
            this.frintTemplateOwnFieldOnSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintTemplateOwnFieldOnSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintTemplateOwnFieldOnSI.Properties.DisplayMember = "Name";
            this.frintTemplateOwnFieldOnSI.Properties.NullText = "Wybierz pole rozszerzone";
            this.frintTemplateOwnFieldOnSI.Properties.ValueMember = "Id";
            this.frintTemplateOwnFieldOnSI.Size = new System.Drawing.Size(179, 20);
            this.frintTemplateOwnFieldOnSI.TabIndex = 4;
            this.frintTemplateOwnFieldOnSI.ToolTip = "Nazwa pola";
            // 
            // vriGetTemplateFromOwnField
            // 
            this.vriGetTemplateFromOwnField.BackColor = System.Drawing.Color.Transparent;
            this.vriGetTemplateFromOwnField.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriGetTemplateFromOwnField.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriGetTemplateFromOwnField.InfoText = resources.GetString("vriGetTemplateFromOwnField.InfoText");
            this.vriGetTemplateFromOwnField.InfoTitle = "Pobranie szablonu przesyłki z dokumentu";
            this.vriGetTemplateFromOwnField.Location = new System.Drawing.Point(183, 2);
            this.vriGetTemplateFromOwnField.Margin = new System.Windows.Forms.Padding(4);
            this.vriGetTemplateFromOwnField.Name = "vriGetTemplateFromOwnField";
            this.vriGetTemplateFromOwnField.Size = new System.Drawing.Size(16, 16);
            this.vriGetTemplateFromOwnField.TabIndex = 0;
            this.vriGetTemplateFromOwnField.TabStop = false;
            //
            // labelControl127
            //
            this.labelControl127.Location = new System.Drawing.Point(40, 153);
            this.labelControl127.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl127.Name = "labelControl127";
            this.labelControl127.Size = new System.Drawing.Size(198, 13);
            this.labelControl127.TabIndex = 9;
            this.labelControl127.Text = "Pole własne z szablonem przesyłki na PA:";
            // 
            // labelControl128
            // 
            this.labelControl128.Location = new System.Drawing.Point(40, 123);
            this.labelControl128.Name = "labelControl128";
            this.labelControl128.Size = new System.Drawing.Size(201, 13);
            this.labelControl128.TabIndex = 7;
            this.labelControl128.Text = "Pole własne z szablonem przesyłki na WZ:";
            // 
            // labelControl129
            // 
            this.labelControl129.Location = new System.Drawing.Point(40, 93);
            this.labelControl129.Name = "labelControl129";
            this.labelControl129.Size = new System.Drawing.Size(197, 13);
            this.labelControl129.TabIndex = 5;
            this.labelControl129.Text = "Pole własne z szablonem przesyłki na ZK:";
            // 
            // labelControl130
            // 
            this.labelControl130.Location = new System.Drawing.Point(40, 63);
            this.labelControl130.Name = "labelControl130";
            this.labelControl130.Size = new System.Drawing.Size(197, 13);
            this.labelControl130.TabIndex = 3;
            this.labelControl130.Text = "Pole własne z szablonem przesyłki na FS:";
            // 
            // frbitGetTemplateFromOwnField
            // 
            this.frbitGetTemplateFromOwnField.Location = new System.Drawing.Point(17, 31);
            this.frbitGetTemplateFromOwnField.Name = "frbitGetTemplateFromOwnField";
            this.frbitGetTemplateFromOwnField.Properties.Caption = "Korzystaj z szablonu przesyłki wybranego na dokumencie";
            this.frbitGetTemplateFromOwnField.Size = new System.Drawing.Size(298, 20);
            this.frbitGetTemplateFromOwnField.TabIndex = 1;
            this.frbitGetTemplateFromOwnField.CheckedChanged += new System.EventHandler(frbitUseTemplateOnDocument_CheckedChanged);
            // 
            // cl_InfoIcon8
            // 
            this.cl_InfoIcon8.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon8.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon8.InfoText = "Wybierając tą opcję przy włączonej integracji z inTradusem, wymagane jest ustawienie pola własnego dla dokumentu ZK.";
            this.cl_InfoIcon8.InfoTitle = "Integracja z inTradusem";
            this.cl_InfoIcon8.Location = new System.Drawing.Point(322, 34);
            this.cl_InfoIcon8.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon8.Name = "cl_InfoIcon8";
            this.cl_InfoIcon8.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon8.TabIndex = 2;
            this.cl_InfoIcon8.TabStop = false;

            // gpcShipmentTracking
            
            this.gpcShipmentTracking.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gpcShipmentTracking.Controls.Add(this.frtxtShipmentTrackingOwnFieldOnMM);
            this.gpcShipmentTracking.Controls.Add(this.labelControl21);
            this.gpcShipmentTracking.Controls.Add(this.frinfoRewriteTrackToSO);
            this.gpcShipmentTracking.Controls.Add(this.frbitRewriteShipmentTrackingToSO);
            this.gpcShipmentTracking.Controls.Add(this.vriShipmentTracking);
            this.gpcShipmentTracking.Controls.Add(this.frtxtShipmentTrackingOwnFieldOnBoS);
            this.gpcShipmentTracking.Controls.Add(this.labelControl119);
            this.gpcShipmentTracking.Controls.Add(this.frtxtShipmentTrackingOwnFieldOnWS);
            this.gpcShipmentTracking.Controls.Add(this.labelControl120);
            this.gpcShipmentTracking.Controls.Add(this.frtxtShipmentTrackingOwnFieldOnSO);
            this.gpcShipmentTracking.Controls.Add(this.labelControl121);
            this.gpcShipmentTracking.Controls.Add(this.frtxtShipmentTrackingOwnFieldOnSI);
            this.gpcShipmentTracking.Controls.Add(this.labelControl122);
            this.gpcShipmentTracking.Controls.Add(this.frbitShipmentTracking);
            this.gpcShipmentTracking.Location = new System.Drawing.Point(4, 4);
            this.gpcShipmentTracking.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcShipmentTracking.Name = "gpcShipmentTracking";
            this.gpcShipmentTracking.Size = new System.Drawing.Size(512, 236);
            this.gpcShipmentTracking.TabIndex = 0;
            this.gpcShipmentTracking.Text = "Śledzenie przesyłki";
            // 
            // frtxtShipmentTrackingOwnFieldOnMM
            // 
            this.frtxtShipmentTrackingOwnFieldOnMM.Enabled = false;
            this.frtxtShipmentTrackingOwnFieldOnMM.Location = new System.Drawing.Point(290, 210);
            this.frtxtShipmentTrackingOwnFieldOnMM.Name = "frtxtShipmentTrackingOwnFieldOnMM";
            this.frtxtShipmentTrackingOwnFieldOnMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtShipmentTrackingOwnFieldOnMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtShipmentTrackingOwnFieldOnMM.Properties.DataSource = this.bsOwnFieldMM;
            this.frtxtShipmentTrackingOwnFieldOnMM.Properties.DisplayMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnMM.Properties.NullText = "Wybierz pole własne";
            this.frtxtShipmentTrackingOwnFieldOnMM.Properties.ValueMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnMM.Size = new System.Drawing.Size(179, 20);
            this.frtxtShipmentTrackingOwnFieldOnMM.TabIndex = 13;
            this.frtxtShipmentTrackingOwnFieldOnMM.ToolTip = "Nazwa pola";
            this.frtxtShipmentTrackingOwnFieldOnMM.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // bsOwnFieldMM
            // 
            this.bsOwnFieldMM.DataSource = typeof(Shipping.Context.DocumentOwnFields);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(40, 213);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(244, 13);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Text = "Pole własne z linkiem do śledzenia przesyłki na MM:";
            // 
            // frinfoRewriteTrackToSO
            // 
            this.frinfoRewriteTrackToSO.BackColor = System.Drawing.Color.Transparent;
            this.frinfoRewriteTrackToSO.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoRewriteTrackToSO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoRewriteTrackToSO.InfoText = "Wybierając tą opcję link do śledzenia przesyłki zostanie przepisany na dokument ZK, gdy dokument z którego powstała przesyłka był stworzony na podstawie ZK .";
            this.frinfoRewriteTrackToSO.InfoTitle = "Przepisanie informacji do śledzenia przesyłki na dokument ZK.";
            this.frinfoRewriteTrackToSO.Location = new System.Drawing.Point(368, 124);
            this.frinfoRewriteTrackToSO.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoRewriteTrackToSO.Name = "frinfoRewriteTrackToSO";
            this.frinfoRewriteTrackToSO.Size = new System.Drawing.Size(16, 16);
            this.frinfoRewriteTrackToSO.TabIndex = 7;
            this.frinfoRewriteTrackToSO.TabStop = false;
            // 
            // frbitRewriteShipmentTrackingToSO
            // 
            this.frbitRewriteShipmentTrackingToSO.Enabled = false;
            this.frbitRewriteShipmentTrackingToSO.Location = new System.Drawing.Point(57, 121);
            this.frbitRewriteShipmentTrackingToSO.Name = "frbitRewriteShipmentTrackingToSO";
            this.frbitRewriteShipmentTrackingToSO.Properties.Caption = "Przepisz link jeżeli dokument jest tworzony na podstawie ZK";
            this.frbitRewriteShipmentTrackingToSO.Size = new System.Drawing.Size(318, 20);
            this.frbitRewriteShipmentTrackingToSO.TabIndex = 6;
            // 
            // vriShipmentTracking
            // 
            this.vriShipmentTracking.BackColor = System.Drawing.Color.Transparent;
            this.vriShipmentTracking.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriShipmentTracking.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriShipmentTracking.InfoText = resources.GetString("vriShipmentTracking.InfoText");
            this.vriShipmentTracking.InfoTitle = "Zapis informacji do śledzenia przesyłki na dokumencie";
            this.vriShipmentTracking.Location = new System.Drawing.Point(127, 2);
            this.vriShipmentTracking.Margin = new System.Windows.Forms.Padding(4);
            this.vriShipmentTracking.Name = "vriShipmentTracking";
            this.vriShipmentTracking.Size = new System.Drawing.Size(16, 16);
            this.vriShipmentTracking.TabIndex = 0;
            this.vriShipmentTracking.TabStop = false;
            // 
            // frtxtShipmentTrackingOwnFieldOnBoS
            // 
            this.frtxtShipmentTrackingOwnFieldOnBoS.Enabled = false;
            this.frtxtShipmentTrackingOwnFieldOnBoS.Location = new System.Drawing.Point(290, 180);
            this.frtxtShipmentTrackingOwnFieldOnBoS.Name = "frtxtShipmentTrackingOwnFieldOnBoS";
            this.frtxtShipmentTrackingOwnFieldOnBoS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtShipmentTrackingOwnFieldOnBoS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtShipmentTrackingOwnFieldOnBoS.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtShipmentTrackingOwnFieldOnBoS.Properties.DisplayMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnBoS.Properties.NullText = "Wybierz pole własne";
            this.frtxtShipmentTrackingOwnFieldOnBoS.Properties.ValueMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnBoS.Size = new System.Drawing.Size(179, 20);
            this.frtxtShipmentTrackingOwnFieldOnBoS.TabIndex = 11;
            this.frtxtShipmentTrackingOwnFieldOnBoS.ToolTip = "Nazwa pola";
            this.frtxtShipmentTrackingOwnFieldOnBoS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl119
            // 
            this.labelControl119.Location = new System.Drawing.Point(40, 183);
            this.labelControl119.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl119.Name = "labelControl119";
            this.labelControl119.Size = new System.Drawing.Size(241, 13);
            this.labelControl119.TabIndex = 10;
            this.labelControl119.Text = "Pole własne z linkiem do śledzenia przesyłki na PA:";
            // 
            // frtxtShipmentTrackingOwnFieldOnWS
            // 
            this.frtxtShipmentTrackingOwnFieldOnWS.Enabled = false;
            this.frtxtShipmentTrackingOwnFieldOnWS.Location = new System.Drawing.Point(290, 150);
            this.frtxtShipmentTrackingOwnFieldOnWS.Name = "frtxtShipmentTrackingOwnFieldOnWS";
            this.frtxtShipmentTrackingOwnFieldOnWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtShipmentTrackingOwnFieldOnWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtShipmentTrackingOwnFieldOnWS.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtShipmentTrackingOwnFieldOnWS.Properties.DisplayMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnWS.Properties.NullText = "Wybierz pole własne";
            this.frtxtShipmentTrackingOwnFieldOnWS.Properties.ValueMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnWS.Size = new System.Drawing.Size(179, 20);
            this.frtxtShipmentTrackingOwnFieldOnWS.TabIndex = 9;
            this.frtxtShipmentTrackingOwnFieldOnWS.ToolTip = "Nazwa pola";
            this.frtxtShipmentTrackingOwnFieldOnWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl120
            // 
            this.labelControl120.Location = new System.Drawing.Point(40, 153);
            this.labelControl120.Name = "labelControl120";
            this.labelControl120.Size = new System.Drawing.Size(244, 13);
            this.labelControl120.TabIndex = 8;
            this.labelControl120.Text = "Pole własne z linkiem do śledzenia przesyłki na WZ:";
            // 
            // frtxtShipmentTrackingOwnFieldOnSO
            // 
            this.frtxtShipmentTrackingOwnFieldOnSO.Enabled = false;
            this.frtxtShipmentTrackingOwnFieldOnSO.Location = new System.Drawing.Point(290, 90);
            this.frtxtShipmentTrackingOwnFieldOnSO.Name = "frtxtShipmentTrackingOwnFieldOnSO";
            this.frtxtShipmentTrackingOwnFieldOnSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtShipmentTrackingOwnFieldOnSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtShipmentTrackingOwnFieldOnSO.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtShipmentTrackingOwnFieldOnSO.Properties.DisplayMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnSO.Properties.NullText = "Wybierz pole własne";
            this.frtxtShipmentTrackingOwnFieldOnSO.Properties.ValueMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnSO.Size = new System.Drawing.Size(179, 20);
            this.frtxtShipmentTrackingOwnFieldOnSO.TabIndex = 5;
            this.frtxtShipmentTrackingOwnFieldOnSO.ToolTip = "Nazwa pola";
            this.frtxtShipmentTrackingOwnFieldOnSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtShipmentTrackingOwnFieldOnSO_ButtonPressed);
            this.frtxtShipmentTrackingOwnFieldOnSO.EditValueChanged += new System.EventHandler(this.frintShipmentTrackingOwnFieldOnSO_EditValueChanged);
            // 
            // labelControl121
            // 
            this.labelControl121.Location = new System.Drawing.Point(40, 93);
            this.labelControl121.Name = "labelControl121";
            this.labelControl121.Size = new System.Drawing.Size(240, 13);
            this.labelControl121.TabIndex = 4;
            this.labelControl121.Text = "Pole własne z linkiem do śledzenia przesyłki na ZK:";
            // 
            // frtxtShipmentTrackingOwnFieldOnSI
            // 
            this.frtxtShipmentTrackingOwnFieldOnSI.Enabled = false;
            this.frtxtShipmentTrackingOwnFieldOnSI.Location = new System.Drawing.Point(290, 60);
            this.frtxtShipmentTrackingOwnFieldOnSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtShipmentTrackingOwnFieldOnSI.Name = "frtxtShipmentTrackingOwnFieldOnSI";
            this.frtxtShipmentTrackingOwnFieldOnSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, EditorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtShipmentTrackingOwnFieldOnSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtShipmentTrackingOwnFieldOnSI.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtShipmentTrackingOwnFieldOnSI.Properties.DisplayMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnSI.Properties.NullText = "Wybierz pole własne";
            this.frtxtShipmentTrackingOwnFieldOnSI.Properties.ValueMember = "Name";
            this.frtxtShipmentTrackingOwnFieldOnSI.Size = new System.Drawing.Size(179, 20);
            this.frtxtShipmentTrackingOwnFieldOnSI.TabIndex = 3;
            this.frtxtShipmentTrackingOwnFieldOnSI.ToolTip = "Nazwa pola";
            this.frtxtShipmentTrackingOwnFieldOnSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl122
            // 
            this.labelControl122.Location = new System.Drawing.Point(40, 63);
            this.labelControl122.Name = "labelControl122";
            this.labelControl122.Size = new System.Drawing.Size(240, 13);
            this.labelControl122.TabIndex = 2;
            this.labelControl122.Text = "Pole własne z linkiem do śledzenia przesyłki na FS:";
            // 
            // frbitShipmentTracking
            // 
            this.frbitShipmentTracking.Location = new System.Drawing.Point(17, 31);
            this.frbitShipmentTracking.Name = "frbitShipmentTracking";
            this.frbitShipmentTracking.Properties.Caption = "Zapis linku do śledzenia przesyłki";
            this.frbitShipmentTracking.Size = new System.Drawing.Size(196, 20);
            this.frbitShipmentTracking.TabIndex = 1;
            this.frbitShipmentTracking.CheckedChanged += new System.EventHandler(this.frbitShipmentTracking_CheckedChanged);
            // 
            // groupControl18
            // 
            this.groupControl18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl18.Controls.Add(this.labelControl44);
            this.groupControl18.Controls.Add(this.frbitTypeOfDocument);
            this.groupControl18.Controls.Add(this.frbitAlltypeOfDocument);
            this.groupControl18.Location = new System.Drawing.Point(4, 4);
            this.groupControl18.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl18.Name = "groupControl18";
            this.groupControl18.Size = new System.Drawing.Size(512, 90);
            this.groupControl18.TabIndex = 0;
            this.groupControl18.Text = "Obsługiwane dokumenty";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(20, 63);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(92, 13);
            this.labelControl44.TabIndex = 1;
            this.labelControl44.Text = "Typy dokumentów:";
            // 
            // frbitTypeOfDocument
            // 
            this.frbitTypeOfDocument.Enabled = false;
            this.frbitTypeOfDocument.Location = new System.Drawing.Point(118, 60);
            this.frbitTypeOfDocument.Name = "frbitTypeOfDocument";
            this.frbitTypeOfDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitTypeOfDocument.Properties.NullText = "Wybierz typy";
            this.frbitTypeOfDocument.Properties.SelectAllItemVisible = false;
            this.frbitTypeOfDocument.Size = new System.Drawing.Size(114, 20);
            this.frbitTypeOfDocument.TabIndex = 2;
            // 
            // frbitAlltypeOfDocument
            // 
            this.frbitAlltypeOfDocument.EditValue = true;
            this.frbitAlltypeOfDocument.Location = new System.Drawing.Point(17, 31);
            this.frbitAlltypeOfDocument.Name = "frbitAlltypeOfDocument";
            this.frbitAlltypeOfDocument.Properties.Caption = "Wszystkie typy dokumentów";
            this.frbitAlltypeOfDocument.Size = new System.Drawing.Size(301, 20);
            this.frbitAlltypeOfDocument.TabIndex = 0;
            this.frbitAlltypeOfDocument.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frbitAlltypeOfDocument_EditValueChanging);

            //tabDocuments
            this.tabDocuments.Controls.Add(this.gpcDocumentShipmentInformation);
            this.tabDocuments.Controls.Add(this.grcCalculateCodValue);
            this.tabDocuments.Controls.Add(this.groupControl25);
            this.tabDocuments.Controls.Add(this.groupControl18);
            this.tabDocuments.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Padding = new System.Windows.Forms.Padding(4);
            this.tabDocuments.Size = new System.Drawing.Size(520, 578);
            this.tabDocuments.Text = "Dokumenty";
            // 
            // gpcDocumentShipmentInformation
            // 
            this.gpcDocumentShipmentInformation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gpcDocumentShipmentInformation.Controls.Add(this.lblOnlyShipmentNumber);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frbitSaveOnlyParcelWaybillNumber);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frbitSaveOnlyShipmentWaybillNumber);            
            this.gpcDocumentShipmentInformation.Controls.Add(this.frinfoRewriteDocumentFields);
            this.gpcDocumentShipmentInformation.Controls.Add(this.btnEditParcelOwnFields);
            this.gpcDocumentShipmentInformation.Controls.Add(this.lblEditParcelOwnField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frintDocumentParcelField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.lblParcelDocumentField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frbitParcelOverwriteField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frbitDocumentParcelInformation);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frbitShipmentOverwriteField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.btnEditShipmentOwnFields);
            this.gpcDocumentShipmentInformation.Controls.Add(this.lblEditShipmentOwnField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.lblShipmentDocumentField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frintDocumentShipmentField);
            this.gpcDocumentShipmentInformation.Controls.Add(this.vriDocumentShipmentInformation);
            this.gpcDocumentShipmentInformation.Controls.Add(this.frbitDocumentShipmentInformation);
            this.gpcDocumentShipmentInformation.Location = new System.Drawing.Point(4, 97);
            this.gpcDocumentShipmentInformation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDocumentShipmentInformation.Name = "gpcDocumentShipmentInformation";
            this.gpcDocumentShipmentInformation.Size = new System.Drawing.Size(512, 277);
            this.gpcDocumentShipmentInformation.TabIndex = 4;
            this.gpcDocumentShipmentInformation.Text = "Informacja o powiązanej przesyłce i paczce";
            // 
            // lblOnlyShipmentNumber
            // 
            this.lblOnlyShipmentNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlyShipmentNumber.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.lblOnlyShipmentNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblOnlyShipmentNumber.InfoText = "Zaznacząjąc parametr \"Zapisz tylko numer przesyłki\" na dokumencie w wybranym polu " + "zostanie zapisany sam numer przesyłki bez dodatkowych informacji.\r\n";
            this.lblOnlyShipmentNumber.InfoTitle = "Informacja o paczce/przesyłce";
            this.lblOnlyShipmentNumber.Location = new System.Drawing.Point(204, 90);
            this.lblOnlyShipmentNumber.Margin = new System.Windows.Forms.Padding(4);
            this.lblOnlyShipmentNumber.Name = "lblOnlyShipmentNumber";
            this.lblOnlyShipmentNumber.Size = new System.Drawing.Size(16, 16);
            this.lblOnlyShipmentNumber.TabIndex = 16;
            this.lblOnlyShipmentNumber.TabStop = false;
            // 
            // frbitSaveOnlyParcelWaybillNumber
            // 
            this.frbitSaveOnlyParcelWaybillNumber.Enabled = false;
            this.frbitSaveOnlyParcelWaybillNumber.Location = new System.Drawing.Point(37, 210);
            this.frbitSaveOnlyParcelWaybillNumber.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frbitSaveOnlyParcelWaybillNumber.Name = "frbitSaveOnlyParcelWaybillNumber";
            this.frbitSaveOnlyParcelWaybillNumber.Properties.Caption = "Zapisz tylko numer paczki";
            this.frbitSaveOnlyParcelWaybillNumber.Size = new System.Drawing.Size(198, 20);
            this.frbitSaveOnlyParcelWaybillNumber.TabIndex = 15;
            this.frbitSaveOnlyParcelWaybillNumber.CheckedChanged += new System.EventHandler(this.frbitDocumentParcelInformation_CheckedChanged);
            // 
            // frbitSaveOnlyShipmentWaybillNumber
            // 
            this.frbitSaveOnlyShipmentWaybillNumber.Enabled = false;
            this.frbitSaveOnlyShipmentWaybillNumber.Location = new System.Drawing.Point(37, 90);
            this.frbitSaveOnlyShipmentWaybillNumber.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frbitSaveOnlyShipmentWaybillNumber.Name = "frbitSaveOnlyShipmentWaybillNumber";
            this.frbitSaveOnlyShipmentWaybillNumber.Properties.Caption = "Zapisz tylko numer przesyłki";
            this.frbitSaveOnlyShipmentWaybillNumber.Size = new System.Drawing.Size(198, 20);
            this.frbitSaveOnlyShipmentWaybillNumber.TabIndex = 14;
            this.frbitSaveOnlyShipmentWaybillNumber.CheckedChanged += new System.EventHandler(this.frbitDocumentShipmentInformation_CheckedChanged);
            // 
            // frinfoRewriteDocumentFields
            // 
            this.frinfoRewriteDocumentFields.BackColor = System.Drawing.Color.Transparent;
            this.frinfoRewriteDocumentFields.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoRewriteDocumentFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoRewriteDocumentFields.InfoText = resources.GetString("frinfoRewriteDocumentFields.InfoText");
            this.frinfoRewriteDocumentFields.InfoTitle = "Nadpisywanie informacji.";
            this.frinfoRewriteDocumentFields.Location = new System.Drawing.Point(219, 61);
            this.frinfoRewriteDocumentFields.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoRewriteDocumentFields.Name = "frinfoRewriteDocumentFields";
            this.frinfoRewriteDocumentFields.Size = new System.Drawing.Size(16, 16);
            this.frinfoRewriteDocumentFields.TabIndex = 9;
            this.frinfoRewriteDocumentFields.TabStop = false;
            // 
            // btnEditParcelOwnFields
            // 
            this.btnEditParcelOwnFields.Enabled = false;
            this.btnEditParcelOwnFields.Location = new System.Drawing.Point(313, 234);
            this.btnEditParcelOwnFields.Name = "btnEditParcelOwnFields";
            this.btnEditParcelOwnFields.Size = new System.Drawing.Size(75, 23);
            this.btnEditParcelOwnFields.TabIndex = 13;
            this.btnEditParcelOwnFields.Text = "Edytuj";
            this.btnEditParcelOwnFields.Click += new System.EventHandler(this.btnEditParcelOwnFields_Click);
            // 
            // lblEditParcelOwnField
            // 
            this.lblEditParcelOwnField.Location = new System.Drawing.Point(246, 240);
            this.lblEditParcelOwnField.Name = "lblEditParcelOwnField";
            this.lblEditParcelOwnField.Size = new System.Drawing.Size(61, 13);
            this.lblEditParcelOwnField.TabIndex = 12;
            this.lblEditParcelOwnField.Text = "Pole własne:";
            // 
            // frintDocumentParcelField
            // 
            this.frintDocumentParcelField.Enabled = false;
            this.frintDocumentParcelField.Location = new System.Drawing.Point(126, 237);
            this.frintDocumentParcelField.Name = "frintDocumentParcelField";
            this.frintDocumentParcelField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDocumentParcelField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Pole dokumentu", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDocumentParcelField.Properties.DataSource = this.bsDocumentShipmentInformation;
            this.frintDocumentParcelField.Properties.DisplayMember = "xv_name";
            this.frintDocumentParcelField.Properties.NullText = "Wybierz pole";
            this.frintDocumentParcelField.Properties.ValueMember = "xv_obid";
            this.frintDocumentParcelField.Size = new System.Drawing.Size(114, 20);
            this.frintDocumentParcelField.TabIndex = 11;
            this.frintDocumentParcelField.EditValueChanged += new System.EventHandler(this.frintDocumentParcelField_EditValueChanged);
            // 
            // lblParcelDocumentField
            // 
            this.lblParcelDocumentField.Location = new System.Drawing.Point(40, 240);
            this.lblParcelDocumentField.Name = "lblParcelDocumentField";
            this.lblParcelDocumentField.Size = new System.Drawing.Size(80, 13);
            this.lblParcelDocumentField.TabIndex = 10;
            this.lblParcelDocumentField.Text = "Pole dokumentu:";
            // 
            // frbitParcelOverwriteField
            // 
            this.frbitParcelOverwriteField.Enabled = false;
            this.frbitParcelOverwriteField.Location = new System.Drawing.Point(37, 180);
            this.frbitParcelOverwriteField.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frbitParcelOverwriteField.Name = "frbitParcelOverwriteField";
            this.frbitParcelOverwriteField.Properties.Caption = "Nadpisz dane z pola dokumentu";
            this.frbitParcelOverwriteField.Size = new System.Drawing.Size(175, 20);
            this.frbitParcelOverwriteField.TabIndex = 8;
            // 
            // frbitDocumentParcelInformation
            // 
            this.frbitDocumentParcelInformation.Location = new System.Drawing.Point(17, 150);
            this.frbitDocumentParcelInformation.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.frbitDocumentParcelInformation.Name = "frbitDocumentParcelInformation";
            this.frbitDocumentParcelInformation.Properties.Caption = "Zapis informacji o paczce na dokumencie";
            this.frbitDocumentParcelInformation.Size = new System.Drawing.Size(230, 20);
            this.frbitDocumentParcelInformation.TabIndex = 7;
            this.frbitDocumentParcelInformation.CheckedChanged += new System.EventHandler(this.frbitDocumentParcelInformation_CheckedChanged);
            // 
            // frbitShipmentOverwriteField
            // 
            this.frbitShipmentOverwriteField.Enabled = false;
            this.frbitShipmentOverwriteField.Location = new System.Drawing.Point(37, 60);
            this.frbitShipmentOverwriteField.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frbitShipmentOverwriteField.Name = "frbitShipmentOverwriteField";
            this.frbitShipmentOverwriteField.Properties.Caption = "Nadpisz dane z pola dokumentu";
            this.frbitShipmentOverwriteField.Size = new System.Drawing.Size(198, 20);
            this.frbitShipmentOverwriteField.TabIndex = 2;
            // 
            // btnEditShipmentOwnFields
            // 
            this.btnEditShipmentOwnFields.Enabled = false;
            this.btnEditShipmentOwnFields.Location = new System.Drawing.Point(313, 115);
            this.btnEditShipmentOwnFields.Name = "btnEditShipmentOwnFields";
            this.btnEditShipmentOwnFields.Size = new System.Drawing.Size(75, 23);
            this.btnEditShipmentOwnFields.TabIndex = 6;
            this.btnEditShipmentOwnFields.Text = "Edytuj";
            this.btnEditShipmentOwnFields.Click += new System.EventHandler(this.btnEditShipmentOwnFields_Click);
            // 
            // lblEditShipmentOwnField
            // 
            this.lblEditShipmentOwnField.Location = new System.Drawing.Point(246, 120);
            this.lblEditShipmentOwnField.Name = "lblEditShipmentOwnField";
            this.lblEditShipmentOwnField.Size = new System.Drawing.Size(61, 13);
            this.lblEditShipmentOwnField.TabIndex = 5;
            this.lblEditShipmentOwnField.Text = "Pole własne:";
            // 
            // lblShipmentDocumentField
            // 
            this.lblShipmentDocumentField.Location = new System.Drawing.Point(40, 120);
            this.lblShipmentDocumentField.Name = "lblShipmentDocumentField";
            this.lblShipmentDocumentField.Size = new System.Drawing.Size(80, 13);
            this.lblShipmentDocumentField.TabIndex = 3;
            this.lblShipmentDocumentField.Text = "Pole dokumentu:";
            // 
            // frintDocumentShipmentField
            // 
            this.frintDocumentShipmentField.Enabled = false;
            this.frintDocumentShipmentField.Location = new System.Drawing.Point(126, 117);
            this.frintDocumentShipmentField.Name = "frintDocumentShipmentField";
            this.frintDocumentShipmentField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDocumentShipmentField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Pole dokumentu", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDocumentShipmentField.Properties.DataSource = this.bsDocumentShipmentInformation;
            this.frintDocumentShipmentField.Properties.DisplayMember = "xv_name";
        }
    }
}
