/*
 * Lays out the Ruch settings, receiving-point and print tabs and the first PEKAES tabs of the
 * administration form, and wires their editors to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.Administration.View;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Document;
using elmeTia.Utilities;
using Shipping.Administration.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using System.Drawing;

namespace Shipping.Administration
{
  public partial class Frm_Administration : Frm_BaseAdministration, I_Administration
  {

    #region Funkcja inicjalizujaca kontrolki

    /// <summary>
    /// Sets only the size and tab index of vruAutomaticPrintsRuch, so that control and its other
    /// properties must already be set before this runs.
    /// </summary>
    private void InitializeComponentPart6()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
      this.vruAutomaticPrintsRuch.Size = new System.Drawing.Size(506, 406);
      this.vruAutomaticPrintsRuch.TabIndex = 10;
      //
      // vruAutomaticOperationRuch
      //
      this.vruAutomaticOperationRuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.vruAutomaticOperationRuch.CourierType = ECourierType.Ruch;
      this.vruAutomaticOperationRuch.Location = new System.Drawing.Point(4, 4);
      this.vruAutomaticOperationRuch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.vruAutomaticOperationRuch.Name = "vruAutomaticOperationRuch";
      this.vruAutomaticOperationRuch.Size = new System.Drawing.Size(502, 120);
      this.vruAutomaticOperationRuch.TabIndex = 9;
      //
      // tabRuchSettings
      //
      this.tabRuchSettings.Controls.Add(this.gpcRuchSettings);
      this.tabRuchSettings.Margin = new System.Windows.Forms.Padding(0);
      this.tabRuchSettings.Name = "tabRuchSettings";
      this.tabRuchSettings.Padding = new System.Windows.Forms.Padding(4);
      this.tabRuchSettings.Size = new System.Drawing.Size(510, 542);
      this.tabRuchSettings.Text = "Ustawienia";
      //
      // gpcRuchSettings
      //
      this.gpcRuchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcRuchSettings.Controls.Add(this.frtxtRuchProofOfDespatchCatalogPath);
      this.gpcRuchSettings.Controls.Add(this.frtxtRuchLabelCatalogPath);
      this.gpcRuchSettings.Controls.Add(this.lblRuchProofOfDespatchCatalogPath);
      this.gpcRuchSettings.Controls.Add(this.lblRuchLabelCatalogPath);
      this.gpcRuchSettings.Location = new System.Drawing.Point(4, 4);
      this.gpcRuchSettings.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gpcRuchSettings.Name = "gpcRuchSettings";
      this.gpcRuchSettings.Size = new System.Drawing.Size(502, 150);
      this.gpcRuchSettings.TabIndex = 9;
      this.gpcRuchSettings.Text = "Ustawienia ORLEN Paczka";
      //
      // frtxtRuchProofOfDespatchCatalogPath
      //
      this.frtxtRuchProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 120);
      this.frtxtRuchProofOfDespatchCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 10);
      this.frtxtRuchProofOfDespatchCatalogPath.Name = "frtxtRuchProofOfDespatchCatalogPath";
      this.frtxtRuchProofOfDespatchCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.frtxtRuchProofOfDespatchCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.frtxtRuchProofOfDespatchCatalogPath.Size = new System.Drawing.Size(449, 20);
      this.frtxtRuchProofOfDespatchCatalogPath.TabIndex = 3;
      this.frtxtRuchProofOfDespatchCatalogPath.ToolTip = "Ścieżka do katologu potwierdzeń nadania";
      this.frtxtRuchProofOfDespatchCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtProtocolPathRuch_ButtonPressed);
      //
      // frtxtRuchLabelCatalogPath
      //
      this.frtxtRuchLabelCatalogPath.Location = new System.Drawing.Point(20, 60);
      this.frtxtRuchLabelCatalogPath.Name = "frtxtRuchLabelCatalogPath";
      this.frtxtRuchLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.frtxtRuchLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.frtxtRuchLabelCatalogPath.Size = new System.Drawing.Size(449, 20);
      this.frtxtRuchLabelCatalogPath.TabIndex = 1;
      this.frtxtRuchLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
      this.frtxtRuchLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtLabelPathRuch_ButtonPressed);
      //
      // lblRuchProofOfDespatchCatalogPath
      //
      this.lblRuchProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 93);
      this.lblRuchProofOfDespatchCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.lblRuchProofOfDespatchCatalogPath.Name = "lblRuchProofOfDespatchCatalogPath";
      this.lblRuchProofOfDespatchCatalogPath.Size = new System.Drawing.Size(201, 13);
      this.lblRuchProofOfDespatchCatalogPath.TabIndex = 2;
      this.lblRuchProofOfDespatchCatalogPath.Text = "Ścieżka do katalogu potwierdzeń nadania:";
      //
      // lblRuchLabelCatalogPath
      //
      this.lblRuchLabelCatalogPath.Location = new System.Drawing.Point(20, 33);
      this.lblRuchLabelCatalogPath.Name = "lblRuchLabelCatalogPath";
      this.lblRuchLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
      this.lblRuchLabelCatalogPath.TabIndex = 0;
      this.lblRuchLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
      //
      // tabRuchReceivingPoints
      //
      this.tabRuchReceivingPoints.Controls.Add(this.gpcAlternativeReceivingPointRuch);
      this.tabRuchReceivingPoints.Controls.Add(this.gpcDefaultReceivingPointRuch);
      this.tabRuchReceivingPoints.Controls.Add(this.gpcReceivingPointsRuch);
      this.tabRuchReceivingPoints.Margin = new System.Windows.Forms.Padding(0);
      this.tabRuchReceivingPoints.Name = "tabRuchReceivingPoints";
      this.tabRuchReceivingPoints.Padding = new System.Windows.Forms.Padding(4);
      this.tabRuchReceivingPoints.Size = new System.Drawing.Size(510, 542);
      this.tabRuchReceivingPoints.Text = "Punkty odbioru";
      //
      // gpcAlternativeReceivingPointRuch
      //
      this.gpcAlternativeReceivingPointRuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldAlternativeReceivingPointSR);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldAlternativeReceivingPointWS);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldAlternativeReceivingPointSO);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldAlternativeReceivingPointSI);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldAlternativeReceivingPointSR);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldAlternativeReceivingPointWS);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldAlternativeReceivingPointSO);
      this.gpcAlternativeReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldAlternativeReceivingPointSI);
      this.gpcAlternativeReceivingPointRuch.Location = new System.Drawing.Point(4, 222);
      this.gpcAlternativeReceivingPointRuch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gpcAlternativeReceivingPointRuch.Name = "gpcAlternativeReceivingPointRuch";
      this.gpcAlternativeReceivingPointRuch.Size = new System.Drawing.Size(502, 150);
      this.gpcAlternativeReceivingPointRuch.TabIndex = 3;
      this.gpcAlternativeReceivingPointRuch.Text = "Alternatywny punkt odbioru";
      //
      // frtxtRuchOwnFieldAlternativeReceivingPointSR
      //
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Location = new System.Drawing.Point(271, 120);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Name = "frtxtRuchOwnFieldAlternativeReceivingPointSR";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Properties.DataSource = this.bsOwnFieldBoS;
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.Size = new System.Drawing.Size(198, 20);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.TabIndex = 7;
      this.frtxtRuchOwnFieldAlternativeReceivingPointSR.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // frtxtRuchOwnFieldAlternativeReceivingPointWS
      //
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Location = new System.Drawing.Point(271, 90);
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Name = "frtxtRuchOwnFieldAlternativeReceivingPointWS";
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Properties.DataSource = this.bsOwnFieldWS;
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.Size = new System.Drawing.Size(198, 20);
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.TabIndex = 5;
      this.frtxtRuchOwnFieldAlternativeReceivingPointWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // frtxtRuchOwnFieldAlternativeReceivingPointSO
      //
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Location = new System.Drawing.Point(271, 60);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Name = "frtxtRuchOwnFieldAlternativeReceivingPointSO";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Properties.DataSource = this.bsOwnFieldSO;
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.Size = new System.Drawing.Size(198, 20);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.TabIndex = 3;
      this.frtxtRuchOwnFieldAlternativeReceivingPointSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // frtxtRuchOwnFieldAlternativeReceivingPointSI
      //
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Location = new System.Drawing.Point(271, 30);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Name = "frtxtRuchOwnFieldAlternativeReceivingPointSI";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Properties.DataSource = this.bsOwnFieldsSI;
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.Size = new System.Drawing.Size(198, 20);
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.TabIndex = 1;
      this.frtxtRuchOwnFieldAlternativeReceivingPointSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // lblRuchOwnFieldAlternativeReceivingPointSR
      //
      this.lblRuchOwnFieldAlternativeReceivingPointSR.Location = new System.Drawing.Point(20, 123);
      this.lblRuchOwnFieldAlternativeReceivingPointSR.Name = "lblRuchOwnFieldAlternativeReceivingPointSR";
      this.lblRuchOwnFieldAlternativeReceivingPointSR.Size = new System.Drawing.Size(242, 13);
      this.lblRuchOwnFieldAlternativeReceivingPointSR.TabIndex = 6;
      this.lblRuchOwnFieldAlternativeReceivingPointSR.Text = "Pole własne alternatywnego punktu odbioru na PA";
      //
      // lblRuchOwnFieldAlternativeReceivingPointWS
      //
      this.lblRuchOwnFieldAlternativeReceivingPointWS.Location = new System.Drawing.Point(20, 93);
      this.lblRuchOwnFieldAlternativeReceivingPointWS.Name = "lblRuchOwnFieldAlternativeReceivingPointWS";
      this.lblRuchOwnFieldAlternativeReceivingPointWS.Size = new System.Drawing.Size(245, 13);
      this.lblRuchOwnFieldAlternativeReceivingPointWS.TabIndex = 4;
      this.lblRuchOwnFieldAlternativeReceivingPointWS.Text = "Pole własne alternatywnego punktu odbioru na WZ";
      //
      // lblRuchOwnFieldAlternativeReceivingPointSO
      //
      this.lblRuchOwnFieldAlternativeReceivingPointSO.Location = new System.Drawing.Point(20, 63);
      this.lblRuchOwnFieldAlternativeReceivingPointSO.Name = "lblRuchOwnFieldAlternativeReceivingPointSO";
      this.lblRuchOwnFieldAlternativeReceivingPointSO.Size = new System.Drawing.Size(241, 13);
      this.lblRuchOwnFieldAlternativeReceivingPointSO.TabIndex = 2;
      this.lblRuchOwnFieldAlternativeReceivingPointSO.Text = "Pole własne alternatywnego punktu odbioru na ZK";
      //
      // lblRuchOwnFieldAlternativeReceivingPointSI
      //
      this.lblRuchOwnFieldAlternativeReceivingPointSI.Location = new System.Drawing.Point(20, 33);
      this.lblRuchOwnFieldAlternativeReceivingPointSI.Name = "lblRuchOwnFieldAlternativeReceivingPointSI";
      this.lblRuchOwnFieldAlternativeReceivingPointSI.Size = new System.Drawing.Size(241, 13);
      this.lblRuchOwnFieldAlternativeReceivingPointSI.TabIndex = 0;
      this.lblRuchOwnFieldAlternativeReceivingPointSI.Text = "Pole własne alternatywnego punktu odbioru na FS";
      //
      // gpcDefaultReceivingPointRuch
      //
      this.gpcDefaultReceivingPointRuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldDefaultReceivingPointSR);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldDefaultReceivingPointWS);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldDefaultReceivingPointSO);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.frtxtRuchOwnFieldDefaultReceivingPointSI);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldDefaultReceivingPointSR);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldDefaultReceivingPointWS);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldDefaultReceivingPointSO);
      this.gpcDefaultReceivingPointRuch.Controls.Add(this.lblRuchOwnFieldDefaultReceivingPointSI);
      this.gpcDefaultReceivingPointRuch.Location = new System.Drawing.Point(4, 68);
      this.gpcDefaultReceivingPointRuch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gpcDefaultReceivingPointRuch.Name = "gpcDefaultReceivingPointRuch";
      this.gpcDefaultReceivingPointRuch.Size = new System.Drawing.Size(502, 150);
      this.gpcDefaultReceivingPointRuch.TabIndex = 2;
      this.gpcDefaultReceivingPointRuch.Text = "Domyślny punkt odbioru";
      //
      // frtxtRuchOwnFieldDefaultReceivingPointSR
      //
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Location = new System.Drawing.Point(252, 120);
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Name = "frtxtRuchOwnFieldDefaultReceivingPointSR";
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Properties.DataSource = this.bsOwnFieldBoS;
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.Size = new System.Drawing.Size(217, 20);
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.TabIndex = 7;
      this.frtxtRuchOwnFieldDefaultReceivingPointSR.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // frtxtRuchOwnFieldDefaultReceivingPointWS
      //
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Location = new System.Drawing.Point(252, 90);
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Name = "frtxtRuchOwnFieldDefaultReceivingPointWS";
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Properties.DataSource = this.bsOwnFieldWS;
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.Size = new System.Drawing.Size(217, 20);
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.TabIndex = 5;
      this.frtxtRuchOwnFieldDefaultReceivingPointWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // frtxtRuchOwnFieldDefaultReceivingPointSO
      //
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Location = new System.Drawing.Point(252, 60);
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Name = "frtxtRuchOwnFieldDefaultReceivingPointSO";
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Properties.DataSource = this.bsOwnFieldSO;
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.Size = new System.Drawing.Size(217, 20);
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.TabIndex = 3;
      this.frtxtRuchOwnFieldDefaultReceivingPointSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // frtxtRuchOwnFieldDefaultReceivingPointSI
      //
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Location = new System.Drawing.Point(252, 30);
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Name = "frtxtRuchOwnFieldDefaultReceivingPointSI";
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne")});
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Properties.DataSource = this.bsOwnFieldsSI;
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Properties.DisplayMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Properties.NullText = "Wybierz pole własne";
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Properties.ValueMember = "Name";
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.Size = new System.Drawing.Size(217, 20);
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.TabIndex = 1;
      this.frtxtRuchOwnFieldDefaultReceivingPointSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LookUpEditDeleteEditValue);
      //
      // lblRuchOwnFieldDefaultReceivingPointSR
      //
      this.lblRuchOwnFieldDefaultReceivingPointSR.Location = new System.Drawing.Point(20, 123);
      this.lblRuchOwnFieldDefaultReceivingPointSR.Name = "lblRuchOwnFieldDefaultReceivingPointSR";
      this.lblRuchOwnFieldDefaultReceivingPointSR.Size = new System.Drawing.Size(223, 13);
      this.lblRuchOwnFieldDefaultReceivingPointSR.TabIndex = 6;
      this.lblRuchOwnFieldDefaultReceivingPointSR.Text = "Pole własne domyślnego punktu odbioru na PA";
      //
      // lblRuchOwnFieldDefaultReceivingPointWS
      //
      this.lblRuchOwnFieldDefaultReceivingPointWS.Location = new System.Drawing.Point(20, 93);
      this.lblRuchOwnFieldDefaultReceivingPointWS.Name = "lblRuchOwnFieldDefaultReceivingPointWS";
      this.lblRuchOwnFieldDefaultReceivingPointWS.Size = new System.Drawing.Size(226, 13);
      this.lblRuchOwnFieldDefaultReceivingPointWS.TabIndex = 4;
      this.lblRuchOwnFieldDefaultReceivingPointWS.Text = "Pole własne domyślnego punktu odbioru na WZ";
      //
      // lblRuchOwnFieldDefaultReceivingPointSO
      //
      this.lblRuchOwnFieldDefaultReceivingPointSO.Location = new System.Drawing.Point(20, 63);
      this.lblRuchOwnFieldDefaultReceivingPointSO.Name = "lblRuchOwnFieldDefaultReceivingPointSO";
      this.lblRuchOwnFieldDefaultReceivingPointSO.Size = new System.Drawing.Size(222, 13);
      this.lblRuchOwnFieldDefaultReceivingPointSO.TabIndex = 2;
      this.lblRuchOwnFieldDefaultReceivingPointSO.Text = "Pole własne domyślnego punktu odbioru na ZK";
      //
      // lblRuchOwnFieldDefaultReceivingPointSI
      //
      this.lblRuchOwnFieldDefaultReceivingPointSI.Location = new System.Drawing.Point(20, 33);
      this.lblRuchOwnFieldDefaultReceivingPointSI.Name = "lblRuchOwnFieldDefaultReceivingPointSI";
      this.lblRuchOwnFieldDefaultReceivingPointSI.Size = new System.Drawing.Size(222, 13);
      this.lblRuchOwnFieldDefaultReceivingPointSI.TabIndex = 0;
      this.lblRuchOwnFieldDefaultReceivingPointSI.Text = "Pole własne domyślnego punktu odbioru na FS";
      //
      // gpcReceivingPointsRuch
      //
      this.gpcReceivingPointsRuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcReceivingPointsRuch.Controls.Add(this.btnRuchUpdateReceivingPoints);
      this.gpcReceivingPointsRuch.Controls.Add(this.lblUpdateReceivingPointsRuch);
      this.gpcReceivingPointsRuch.Location = new System.Drawing.Point(4, 4);
      this.gpcReceivingPointsRuch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.gpcReceivingPointsRuch.Name = "gpcReceivingPointsRuch";
      this.gpcReceivingPointsRuch.Size = new System.Drawing.Size(502, 60);
      this.gpcReceivingPointsRuch.TabIndex = 1;
      this.gpcReceivingPointsRuch.Text = "Punkty odbioru";
      //
      // btnRuchUpdateReceivingPoints
      //
      this.btnRuchUpdateReceivingPoints.Location = new System.Drawing.Point(166, 30);
      this.btnRuchUpdateReceivingPoints.Name = "btnRuchUpdateReceivingPoints";
      this.btnRuchUpdateReceivingPoints.Size = new System.Drawing.Size(75, 23);
      this.btnRuchUpdateReceivingPoints.TabIndex = 1;
      this.btnRuchUpdateReceivingPoints.Text = "Aktualizuj";
      this.btnRuchUpdateReceivingPoints.Click += new System.EventHandler(this.btnRuchUpdateReceivingPoints_Click);
      //
      // lblUpdateReceivingPointsRuch
      //
      this.lblUpdateReceivingPointsRuch.Location = new System.Drawing.Point(20, 33);
      this.lblUpdateReceivingPointsRuch.Name = "lblUpdateReceivingPointsRuch";
      this.lblUpdateReceivingPointsRuch.Size = new System.Drawing.Size(140, 13);
      this.lblUpdateReceivingPointsRuch.TabIndex = 0;
      this.lblUpdateReceivingPointsRuch.Text = "Aktualizacja punktów odbioru";
      //
      // tabPrintSettingsRuch
      //
      this.tabPrintSettingsRuch.Controls.Add(this.tbcPrinterSettingsRuch);
      this.tabPrintSettingsRuch.Name = "tabPrintSettingsRuch";
      this.tabPrintSettingsRuch.Size = new System.Drawing.Size(510, 542);
      this.tabPrintSettingsRuch.Text = "Wydruki";
      //
      // tbcPrinterSettingsRuch
      //
      this.tbcPrinterSettingsRuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.tbcPrinterSettingsRuch.Controls.Add(this.frtxtPrinterWorkstationRuch);
      this.tbcPrinterSettingsRuch.Controls.Add(this.frbitPrintWorkstationEnabledRuch);
      this.tbcPrinterSettingsRuch.Controls.Add(this.frtxtPrinterRuch);
      this.tbcPrinterSettingsRuch.Controls.Add(this.frintChoosePrinterRuch);
      this.tbcPrinterSettingsRuch.Location = new System.Drawing.Point(5, 5);
      this.tbcPrinterSettingsRuch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.tbcPrinterSettingsRuch.Name = "tbcPrinterSettingsRuch";
      this.tbcPrinterSettingsRuch.Size = new System.Drawing.Size(502, 134);
      this.tbcPrinterSettingsRuch.TabIndex = 7;
      this.tbcPrinterSettingsRuch.Text = "Drukarka etykiet";
      //
      // frtxtPrinterWorkstationRuch
      //
      this.frtxtPrinterWorkstationRuch.Enabled = false;
      this.frtxtPrinterWorkstationRuch.Location = new System.Drawing.Point(188, 96);
      this.frtxtPrinterWorkstationRuch.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtPrinterWorkstationRuch.Name = "frtxtPrinterWorkstationRuch";
      this.frtxtPrinterWorkstationRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.frtxtPrinterWorkstationRuch.Properties.NullText = "Wybierz drukarkę";
      this.frtxtPrinterWorkstationRuch.Size = new System.Drawing.Size(221, 20);
      this.frtxtPrinterWorkstationRuch.TabIndex = 7;
      this.frtxtPrinterWorkstationRuch.ToolTip = "Drukarka";
      //
      // frbitPrintWorkstationEnabledRuch
      //
      this.frbitPrintWorkstationEnabledRuch.Location = new System.Drawing.Point(15, 97);
      this.frbitPrintWorkstationEnabledRuch.Name = "frbitPrintWorkstationEnabledRuch";
      this.frbitPrintWorkstationEnabledRuch.Properties.Caption = "Na tym stanowisku drukuj na:";
      this.frbitPrintWorkstationEnabledRuch.Size = new System.Drawing.Size(168, 20);
      this.frbitPrintWorkstationEnabledRuch.TabIndex = 6;
      this.frbitPrintWorkstationEnabledRuch.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledRuch_CheckedChanged);
      //
      // frtxtPrinterRuch
      //
      this.frtxtPrinterRuch.Enabled = false;
      this.frtxtPrinterRuch.Location = new System.Drawing.Point(141, 66);
      this.frtxtPrinterRuch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.frtxtPrinterRuch.Name = "frtxtPrinterRuch";
      this.frtxtPrinterRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.frtxtPrinterRuch.Properties.NullText = "Wybierz drukarkę";
      this.frtxtPrinterRuch.Size = new System.Drawing.Size(221, 20);
      this.frtxtPrinterRuch.TabIndex = 5;
      this.frtxtPrinterRuch.ToolTip = "Drukarka";
      //
      // frintChoosePrinterRuch
      //
      this.frintChoosePrinterRuch.EditValue = 0;
      this.frintChoosePrinterRuch.Location = new System.Drawing.Point(12, 26);
      this.frintChoosePrinterRuch.Name = "frintChoosePrinterRuch";
      this.frintChoosePrinterRuch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.frintChoosePrinterRuch.Properties.Appearance.Options.UseBackColor = true;
      this.frintChoosePrinterRuch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.frintChoosePrinterRuch.Properties.Columns = 1;
      this.frintChoosePrinterRuch.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
      this.frintChoosePrinterRuch.Size = new System.Drawing.Size(347, 70);
      this.frintChoosePrinterRuch.TabIndex = 4;
      this.frintChoosePrinterRuch.EditValueChanged += new System.EventHandler(this.frintChoosePrinterRuch_EditValueChanged);
      //
      // tabPEKAES
      //
      this.tabPEKAES.Controls.Add(this.tabPEKAESGroup);
      this.tabPEKAES.Name = "tabPEKAES";
      this.tabPEKAES.Padding = new System.Windows.Forms.Padding(4);
      this.tabPEKAES.Size = new System.Drawing.Size(520, 578);
      this.tabPEKAES.Text = "PEKAES";
      //
      // tabPEKAESGroup
      //
      this.tabPEKAESGroup.Location = new System.Drawing.Point(4, 4);
      this.tabPEKAESGroup.Margin = new System.Windows.Forms.Padding(0);
      this.tabPEKAESGroup.Name = "tabPEKAESGroup";
      this.tabPEKAESGroup.SelectedTabPage = this.tabPEKAESMainSettings;
      this.tabPEKAESGroup.Size = new System.Drawing.Size(512, 567);
      this.tabPEKAESGroup.TabIndex = 0;
      this.tabPEKAESGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPEKAESMainSettings,
            this.tabPEKEESAutomaticOperation,
            this.tabPEKAESSettings,
            this.tabPrintSettingsPEKAES});
      //
      // tabPEKAESMainSettings
      //
      this.tabPEKAESMainSettings.Controls.Add(this.groupControl16);
      this.tabPEKAESMainSettings.Controls.Add(this.vruPaymentSettingsPEKAES);
      this.tabPEKAESMainSettings.Controls.Add(this.gpcPEKAESDefaultParcelType);
      this.tabPEKAESMainSettings.Margin = new System.Windows.Forms.Padding(0);
      this.tabPEKAESMainSettings.Name = "tabPEKAESMainSettings";
      this.tabPEKAESMainSettings.Padding = new System.Windows.Forms.Padding(4);
      this.tabPEKAESMainSettings.Size = new System.Drawing.Size(510, 542);
      this.tabPEKAESMainSettings.Text = "Ustawienia główne";
      //
      // groupControl16
      //
      this.groupControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                 | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl16.Controls.Add(this.simpleButton7);
      this.groupControl16.Controls.Add(this.cl_FormButton7);
      this.groupControl16.Controls.Add(this.uC_CourierAccountListsPekaes);
      this.groupControl16.Location = new System.Drawing.Point(5, 3);
      this.groupControl16.Name = "groupControl16";
      this.groupControl16.Size = new System.Drawing.Size(502, 257);
      this.groupControl16.TabIndex = 14;
      this.groupControl16.Text = "Lista kont";
      //
      // simpleButton7
      //
      this.simpleButton7.Location = new System.Drawing.Point(6, 226);
      this.simpleButton7.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.simpleButton7.Name = "simpleButton7";
      this.simpleButton7.Size = new System.Drawing.Size(111, 23);
      this.simpleButton7.TabIndex = 8;
      this.simpleButton7.Text = "Sprawdź połączenie";
      this.simpleButton7.Click += new System.EventHandler(this.cl_FormButton1_Click);
      //
      // cl_FormButton7
      //
      this.cl_FormButton7.Appearance.BackColor = System.Drawing.Color.White;
      this.cl_FormButton7.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
      this.cl_FormButton7.Appearance.Options.UseBackColor = true;
      this.cl_FormButton7.Appearance.Options.UseBorderColor = true;
      this.cl_FormButton7.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
      this.cl_FormButton7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cl_FormButton7.ImageOptions.Image")));
      this.cl_FormButton7.Location = new System.Drawing.Point(457, 168);
      this.cl_FormButton7.Margin = new System.Windows.Forms.Padding(0);
      this.cl_FormButton7.Name = "cl_FormButton7";
      this.cl_FormButton7.Size = new System.Drawing.Size(38, 36);
      this.cl_FormButton7.TabIndex = 6;
      this.cl_FormButton7.ToolTip = "Ustaw jako domyślny";
      this.cl_FormButton7.Click += new System.EventHandler(this.btnDefaultAccount_Click);
      //
      // uC_CourierAccountListsPekaes
      //
      this.uC_CourierAccountListsPekaes._courierType = ECourierType.PEKAES;
      this.uC_CourierAccountListsPekaes.DataSource = null;
      this.uC_CourierAccountListsPekaes.Location = new System.Drawing.Point(2, 23);
      this.uC_CourierAccountListsPekaes.Name = "uC_CourierAccountListsPekaes";
      this.uC_CourierAccountListsPekaes.Size = new System.Drawing.Size(497, 197);
      this.uC_CourierAccountListsPekaes.TabIndex = 0;
      //
      // vruPaymentSettingsPEKAES
      //
      this.vruPaymentSettingsPEKAES.IsPaymentCard = false;
      this.vruPaymentSettingsPEKAES.IsPaymentCredit = false;
      this.vruPaymentSettingsPEKAES.Location = new System.Drawing.Point(5, 358);
      this.vruPaymentSettingsPEKAES.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.vruPaymentSettingsPEKAES.Name = "vruPaymentSettingsPEKAES";
      this.vruPaymentSettingsPEKAES.PaymentCard = 0;
      this.vruPaymentSettingsPEKAES.PaymentCredit = 0;
      this.vruPaymentSettingsPEKAES.Size = new System.Drawing.Size(502, 90);
      this.vruPaymentSettingsPEKAES.TabIndex = 5;
      //
      // gpcPEKAESDefaultParcelType
      //
      this.gpcPEKAESDefaultParcelType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcPEKAESDefaultParcelType.Controls.Add(this.frintPackageTypePEKAES);
      this.gpcPEKAESDefaultParcelType.Controls.Add(this.lblPEKAESPackageType);
      this.gpcPEKAESDefaultParcelType.Controls.Add(this.lblDefaultValues);
      this.gpcPEKAESDefaultParcelType.Controls.Add(this.lblPEKAESDefaultParcelType);
      this.gpcPEKAESDefaultParcelType.Controls.Add(this.frintDefaultParcelTypePEKAES);
      this.gpcPEKAESDefaultParcelType.Controls.Add(this.btnPEKAESDefaultSettings);
      this.gpcPEKAESDefaultParcelType.Location = new System.Drawing.Point(5, 264);
      this.gpcPEKAESDefaultParcelType.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gpcPEKAESDefaultParcelType.Name = "gpcPEKAESDefaultParcelType";
      this.gpcPEKAESDefaultParcelType.Size = new System.Drawing.Size(502, 90);
      this.gpcPEKAESDefaultParcelType.TabIndex = 4;
      this.gpcPEKAESDefaultParcelType.Text = "Domyślne ustawienia przesyłek";
    }
    #endregion
  }
}
