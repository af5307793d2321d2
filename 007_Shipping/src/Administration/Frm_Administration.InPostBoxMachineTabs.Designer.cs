using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Dynamic;
using System.Windows.Forms;

namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        void InitializeComponentPart9() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            frbitShowWarningDuringCancelingWeekendDelivery.Properties.Caption = "Pokazuj komunikat o automatycznym wyłączeniu opcji \"Paczka w weekend\"";
            frbitShowWarningDuringCancelingWeekendDelivery.Size = new System.Drawing.Size(411, 20);
            frbitShowWarningDuringCancelingWeekendDelivery.TabIndex = 45;
            frbitCancelWeekendDelivery.Location = new System.Drawing.Point(17, 442);
            frbitCancelWeekendDelivery.Name = "frbitCancelWeekendDelivery";
            frbitCancelWeekendDelivery.Properties.Caption = "Automatycznie wyłączaj opcję \"Paczka w weekend\" podczas awizacji poza dozwolonym " +
    "oknem czasowym";
            frbitCancelWeekendDelivery.Size = new System.Drawing.Size(480, 20);
            frbitCancelWeekendDelivery.TabIndex = 44;
            frbitCancelWeekendDelivery.CheckedChanged += new System.EventHandler(this.frbitCancelWeekendDelivery_CheckedChanged);
            // 
            // cl_InfoIcon13
            // 
            this.cl_InfoIcon13.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon13.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon13.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to num" +
    "er oryginalny ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon13.InfoTitle = "";
            this.cl_InfoIcon13.Location = new System.Drawing.Point(265, 297);
            this.cl_InfoIcon13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon13.Name = "cl_InfoIcon13";
            this.cl_InfoIcon13.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon13.TabIndex = 43;
            this.cl_InfoIcon13.TabStop = false;
            // 
            // cl_InfoIcon24
            // 
            this.cl_InfoIcon24.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon24.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon24.InfoText = "W przypadku jeżeli dokument WZ, FS lub PA został stworzony na podstawie ZK, to num" +
    "er ZK zostanie dopisany do numeru dokumentu.\r\n";
            this.cl_InfoIcon24.InfoTitle = "";
            this.cl_InfoIcon24.Location = new System.Drawing.Point(211, 269);
            this.cl_InfoIcon24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon24.Name = "cl_InfoIcon24";
            this.cl_InfoIcon24.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon24.TabIndex = 41;
            this.cl_InfoIcon24.TabStop = false;
            // 
            // frintInPostInsertZKNumberType
            // 
            this.frintInPostInsertZKNumberType.EditValue = 0;
            this.frintInPostInsertZKNumberType.Enabled = false;
            this.frintInPostInsertZKNumberType.Location = new System.Drawing.Point(37, 231);
            this.frintInPostInsertZKNumberType.Name = "frintInPostInsertZKNumberType";
            this.frintInPostInsertZKNumberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintInPostInsertZKNumberType.Properties.Appearance.Options.UseBackColor = true;
            this.frintInPostInsertZKNumberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintInPostInsertZKNumberType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie dopisuj numerów powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dopisz numer powiązanego ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dopisz numer oryginalny powiązanego ZK")});
            this.frintInPostInsertZKNumberType.Size = new System.Drawing.Size(270, 93);
            this.frintInPostInsertZKNumberType.TabIndex = 42;
            // 
            // frbitSetInsuranceWhenHigherThanInPost
            // 
            this.frbitSetInsuranceWhenHigherThanInPost.Location = new System.Drawing.Point(37, 412);
            this.frbitSetInsuranceWhenHigherThanInPost.Name = "frbitSetInsuranceWhenHigherThanInPost";
            this.frbitSetInsuranceWhenHigherThanInPost.Properties.Caption = "Uzupełniaj jeżeli wartość powyżej:";
            this.frbitSetInsuranceWhenHigherThanInPost.Size = new System.Drawing.Size(186, 20);
            this.frbitSetInsuranceWhenHigherThanInPost.TabIndex = 35;
            this.frbitSetInsuranceWhenHigherThanInPost.CheckedChanged += new System.EventHandler(this.SetInsuranceRewriteControl);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(322, 443);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(8, 13);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "zł";
            // 
            // frbitValueOfInsuranceWhichShouldBeRewriteInPost
            // 
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Enabled = false;
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Location = new System.Drawing.Point(233, 412);
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Name = "frbitValueOfInsuranceWhichShouldBeRewriteInPost";
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.DisplayFormat.FormatString = "N2";
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.EditFormat.FormatString = "N2";
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.Mask.EditMask = "n2";
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.Mask.ShowPlaceHolders = false;
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Properties.Precision = 2;
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.Size = new System.Drawing.Size(83, 20);
            this.frbitValueOfInsuranceWhichShouldBeRewriteInPost.TabIndex = 33;
            // 
            // frbitSetInsuranceValueInPost
            // 
            this.frbitSetInsuranceValueInPost.Location = new System.Drawing.Point(17, 380);
            this.frbitSetInsuranceValueInPost.Name = "frbitSetInsuranceValueInPost";
            this.frbitSetInsuranceValueInPost.Properties.Caption = "Automatycznie uzupełniaj wartość ubezpieczenia";
            this.frbitSetInsuranceValueInPost.Size = new System.Drawing.Size(262, 20);
            this.frbitSetInsuranceValueInPost.TabIndex = 18;
            this.frbitSetInsuranceValueInPost.CheckedChanged += new System.EventHandler(this.SetInsuranceRewriteControl);
            // 
            // frinfoRewriteReferenceNumberFromDocumentInPost
            // 
            this.frinfoRewriteReferenceNumberFromDocumentInPost.BackColor = System.Drawing.Color.Transparent;
            this.frinfoRewriteReferenceNumberFromDocumentInPost.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoRewriteReferenceNumberFromDocumentInPost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoRewriteReferenceNumberFromDocumentInPost.InfoText = "Aktywacja parametru powoduje, iż do pola numer referencyjny na przesyłce wpisuje s" +
    "ię numer dokumentu, na który przesyłka jest realizowana";
            this.frinfoRewriteReferenceNumberFromDocumentInPost.InfoTitle = "";
            this.frinfoRewriteReferenceNumberFromDocumentInPost.Location = new System.Drawing.Point(328, 213);
            this.frinfoRewriteReferenceNumberFromDocumentInPost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frinfoRewriteReferenceNumberFromDocumentInPost.Name = "frinfoRewriteReferenceNumberFromDocumentInPost";
            this.frinfoRewriteReferenceNumberFromDocumentInPost.Size = new System.Drawing.Size(15, 16);
            this.frinfoRewriteReferenceNumberFromDocumentInPost.TabIndex = 17;
            this.frinfoRewriteReferenceNumberFromDocumentInPost.TabStop = false;
            // 
            // frbitRewriteReferenceNumberFromDocumentInPost
            // 
            this.frbitRewriteReferenceNumberFromDocumentInPost.Location = new System.Drawing.Point(17, 213);
            this.frbitRewriteReferenceNumberFromDocumentInPost.Name = "frbitRewriteReferenceNumberFromDocumentInPost";
            this.frbitRewriteReferenceNumberFromDocumentInPost.Properties.Caption = "Ustaw numer referencyjny przesyłki jako numer dokumentu";
            this.frbitRewriteReferenceNumberFromDocumentInPost.Size = new System.Drawing.Size(310, 20);
            this.frbitRewriteReferenceNumberFromDocumentInPost.TabIndex = 9;
            this.frbitRewriteReferenceNumberFromDocumentInPost.CheckedChanged += new System.EventHandler(this.frbitRewriteReferenceNumberFromDocumentInPost_CheckedChanged);
            // 
            // lblWaitTimeForStatusAfterNotificationUom
            // 
            this.lblWaitTimeForStatusAfterNotificationUom.Location = new System.Drawing.Point(322, 183);
            this.lblWaitTimeForStatusAfterNotificationUom.Name = "lblWaitTimeForStatusAfterNotificationUom";
            this.lblWaitTimeForStatusAfterNotificationUom.Size = new System.Drawing.Size(70, 13);
            this.lblWaitTimeForStatusAfterNotificationUom.TabIndex = 8;
            this.lblWaitTimeForStatusAfterNotificationUom.Text = "[w sekundach]";
            // 
            // lblWaitTimeForStatusAfterNotification
            // 
            this.lblWaitTimeForStatusAfterNotification.Location = new System.Drawing.Point(20, 183);
            this.lblWaitTimeForStatusAfterNotification.Name = "lblWaitTimeForStatusAfterNotification";
            this.lblWaitTimeForStatusAfterNotification.Size = new System.Drawing.Size(190, 13);
            this.lblWaitTimeForStatusAfterNotification.TabIndex = 6;
            this.lblWaitTimeForStatusAfterNotification.Text = "Czas oczekiwania na status po awizacji:";
            // 
            // frintWaitTimeForStatusAfterNotification
            // 
            this.frintWaitTimeForStatusAfterNotification.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintWaitTimeForStatusAfterNotification.Location = new System.Drawing.Point(216, 180);
            this.frintWaitTimeForStatusAfterNotification.Name = "frintWaitTimeForStatusAfterNotification";
            this.frintWaitTimeForStatusAfterNotification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintWaitTimeForStatusAfterNotification.Properties.DisplayFormat.FormatString = "N0";
            this.frintWaitTimeForStatusAfterNotification.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintWaitTimeForStatusAfterNotification.Properties.EditFormat.FormatString = "N0";
            this.frintWaitTimeForStatusAfterNotification.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintWaitTimeForStatusAfterNotification.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.frintWaitTimeForStatusAfterNotification.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintWaitTimeForStatusAfterNotification.Size = new System.Drawing.Size(100, 20);
            this.frintWaitTimeForStatusAfterNotification.TabIndex = 7;
            // 
            // frtxtInPostProofOfDespatchCatalogPath
            // 
            this.frtxtInPostProofOfDespatchCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtInPostProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 150);
            this.frtxtInPostProofOfDespatchCatalogPath.Name = "frtxtInPostProofOfDespatchCatalogPath";
            this.frtxtInPostProofOfDespatchCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtInPostProofOfDespatchCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frtxtInPostProofOfDespatchCatalogPath.Size = new System.Drawing.Size(460, 20);
            this.frtxtInPostProofOfDespatchCatalogPath.TabIndex = 5;
            this.frtxtInPostProofOfDespatchCatalogPath.ToolTip = "Ścieżka do katalogu potwierdzeń nadania";
            this.frtxtInPostProofOfDespatchCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // lblInPostProofOfDespatchCatalogPath
            // 
            this.lblInPostProofOfDespatchCatalogPath.Location = new System.Drawing.Point(20, 123);
            this.lblInPostProofOfDespatchCatalogPath.Name = "lblInPostProofOfDespatchCatalogPath";
            this.lblInPostProofOfDespatchCatalogPath.Size = new System.Drawing.Size(201, 13);
            this.lblInPostProofOfDespatchCatalogPath.TabIndex = 4;
            this.lblInPostProofOfDespatchCatalogPath.Text = "Ścieżka do katalogu potwierdzeń nadania:";
            // 
            // frintInPostLabelType
            // 
            this.frintInPostLabelType.Location = new System.Drawing.Point(90, 30);
            this.frintInPostLabelType.Name = "frintInPostLabelType";
            this.frintInPostLabelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintInPostLabelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Typ etykiety", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintInPostLabelType.Properties.DataSource = this.bsInPostLabelType;
            this.frintInPostLabelType.Properties.DisplayMember = "Name";
            this.frintInPostLabelType.Properties.NullText = "Wybierz typ etykiety";
            this.frintInPostLabelType.Properties.ValueMember = "Id";
            this.frintInPostLabelType.Size = new System.Drawing.Size(139, 20);
            this.frintInPostLabelType.TabIndex = 1;
            // 
            // labelControl97
            // 
            this.labelControl97.Location = new System.Drawing.Point(20, 33);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(64, 13);
            this.labelControl97.TabIndex = 0;
            this.labelControl97.Text = "Typ etykiety:";
            // 
            // frtxtInPostLabelCatalogPath
            // 
            this.frtxtInPostLabelCatalogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtInPostLabelCatalogPath.Location = new System.Drawing.Point(20, 90);
            this.frtxtInPostLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtInPostLabelCatalogPath.Name = "frtxtInPostLabelCatalogPath";
            this.frtxtInPostLabelCatalogPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frtxtInPostLabelCatalogPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frtxtInPostLabelCatalogPath.Size = new System.Drawing.Size(460, 20);
            this.frtxtInPostLabelCatalogPath.TabIndex = 3;
            this.frtxtInPostLabelCatalogPath.ToolTip = "Ścieżka do katalogu etykiet";
            this.frtxtInPostLabelCatalogPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CatalogPath_ButtonPressed);
            // 
            // lblInPostLabelCatalogPath
            // 
            this.lblInPostLabelCatalogPath.Location = new System.Drawing.Point(20, 63);
            this.lblInPostLabelCatalogPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.lblInPostLabelCatalogPath.Name = "lblInPostLabelCatalogPath";
            this.lblInPostLabelCatalogPath.Size = new System.Drawing.Size(134, 13);
            this.lblInPostLabelCatalogPath.TabIndex = 2;
            this.lblInPostLabelCatalogPath.Text = "Ścieżka do katalogu etykiet:";
            // 
            // tabInPostBoxMachines
            // 
            this.tabInPostBoxMachines.Controls.Add(this.gpcAlternativeBoxMachineOwnFields);
            this.tabInPostBoxMachines.Controls.Add(this.gpcDefaultBoxMachineOwnFields);
            this.tabInPostBoxMachines.Controls.Add(this.gpcFindBoxMachine);
            this.tabInPostBoxMachines.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPostBoxMachines.Name = "tabInPostBoxMachines";
            this.tabInPostBoxMachines.Padding = new System.Windows.Forms.Padding(4);
            this.tabInPostBoxMachines.Size = new System.Drawing.Size(510, 542);
            this.tabInPostBoxMachines.Text = "Paczkomaty";
            // 
            // gpcAlternativeBoxMachineOwnFields
            // 
            this.gpcAlternativeBoxMachineOwnFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.labelControl29);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.frtxtAlternativeBoxMachineOwnFieldOnMM);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.vriAlternativeBoxMachineOwnFields);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.frtxtAlternativeBoxMachineOwnFieldOnBoS);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.labelControl103);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.frtxtAlternativeBoxMachineOwnFieldOnWS);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.labelControl104);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.frtxtAlternativeBoxMachineOwnFieldOnSO);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.labelControl105);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.frtxtAlternativeBoxMachineOwnFieldOnSI);
            this.gpcAlternativeBoxMachineOwnFields.Controls.Add(this.labelControl106);
            this.gpcAlternativeBoxMachineOwnFields.Location = new System.Drawing.Point(4, 276);
            this.gpcAlternativeBoxMachineOwnFields.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcAlternativeBoxMachineOwnFields.Name = "gpcAlternativeBoxMachineOwnFields";
            this.gpcAlternativeBoxMachineOwnFields.Size = new System.Drawing.Size(502, 182);
            this.gpcAlternativeBoxMachineOwnFields.TabIndex = 2;
            this.gpcAlternativeBoxMachineOwnFields.Text = "Paczkomat alternatywny";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(20, 153);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(234, 13);
            this.labelControl29.TabIndex = 10;
            this.labelControl29.Text = "Pole własne paczkomatu alternatywnego na MM:";
            // 
            // frtxtAlternativeBoxMachineOwnFieldOnMM
            // 
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Location = new System.Drawing.Point(260, 150);
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Name = "frtxtAlternativeBoxMachineOwnFieldOnMM";
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Properties.DataSource = this.bsOwnFieldMM;
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Properties.DisplayMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Properties.NullText = "Wybierz pole własne";
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Properties.ValueMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.Size = new System.Drawing.Size(208, 20);
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.TabIndex = 9;
            this.frtxtAlternativeBoxMachineOwnFieldOnMM.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // vriAlternativeBoxMachineOwnFields
            // 
            this.vriAlternativeBoxMachineOwnFields.BackColor = System.Drawing.Color.Transparent;
            this.vriAlternativeBoxMachineOwnFields.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriAlternativeBoxMachineOwnFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriAlternativeBoxMachineOwnFields.InfoText = "Umożliwia automatyczne pobranie paczkomatu alternetywnego z wybranego pola własnego" +
    " dokumentu.";
            this.vriAlternativeBoxMachineOwnFields.InfoTitle = "Pobranie paczkomatu alternatywnego z dokumentu";
            this.vriAlternativeBoxMachineOwnFields.Location = new System.Drawing.Point(159, 2);
            this.vriAlternativeBoxMachineOwnFields.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vriAlternativeBoxMachineOwnFields.Name = "vriAlternativeBoxMachineOwnFields";
            this.vriAlternativeBoxMachineOwnFields.Size = new System.Drawing.Size(15, 16);
            this.vriAlternativeBoxMachineOwnFields.TabIndex = 0;
            this.vriAlternativeBoxMachineOwnFields.TabStop = false;
            // 
            // frtxtAlternativeBoxMachineOwnFieldOnBoS
            // 
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Location = new System.Drawing.Point(261, 120);
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Name = "frtxtAlternativeBoxMachineOwnFieldOnBoS";
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Properties.DisplayMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Properties.NullText = "Wybierz pole własne";
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Properties.ValueMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.Size = new System.Drawing.Size(208, 20);
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.TabIndex = 8;
            this.frtxtAlternativeBoxMachineOwnFieldOnBoS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl103
            // 
            this.labelControl103.Location = new System.Drawing.Point(20, 123);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(231, 13);
            this.labelControl103.TabIndex = 7;
            this.labelControl103.Text = "Pole własne paczkomatu alternatywnego na PA:";
            // 
            // frtxtAlternativeBoxMachineOwnFieldOnWS
            // 
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Location = new System.Drawing.Point(260, 90);
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Name = "frtxtAlternativeBoxMachineOwnFieldOnWS";
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Properties.DisplayMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Properties.NullText = "Wybierz pole własne";
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Properties.ValueMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.Size = new System.Drawing.Size(209, 20);
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.TabIndex = 6;
            this.frtxtAlternativeBoxMachineOwnFieldOnWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(20, 93);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(234, 13);
            this.labelControl104.TabIndex = 5;
            this.labelControl104.Text = "Pole własne paczkomatu alternatywnego na WZ:";
            // 
            // frtxtAlternativeBoxMachineOwnFieldOnSO
            // 
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Location = new System.Drawing.Point(260, 60);
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Name = "frtxtAlternativeBoxMachineOwnFieldOnSO";
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Properties.DisplayMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Properties.NullText = "Wybierz pole własne";
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Properties.ValueMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.Size = new System.Drawing.Size(209, 20);
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.TabIndex = 4;
            this.frtxtAlternativeBoxMachineOwnFieldOnSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl105
            // 
            this.labelControl105.Location = new System.Drawing.Point(20, 63);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(230, 13);
            this.labelControl105.TabIndex = 3;
            this.labelControl105.Text = "Pole własne paczkomatu alternatywnego na ZK:";
            // 
            // frtxtAlternativeBoxMachineOwnFieldOnSI
            // 
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Location = new System.Drawing.Point(260, 30);
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Name = "frtxtAlternativeBoxMachineOwnFieldOnSI";
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Properties.DisplayMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Properties.NullText = "Wybierz pole własne";
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Properties.ValueMember = "Name";
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.Size = new System.Drawing.Size(209, 20);
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.TabIndex = 2;
            this.frtxtAlternativeBoxMachineOwnFieldOnSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(20, 33);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(230, 13);
            this.labelControl106.TabIndex = 1;
            this.labelControl106.Text = "Pole własne paczkomatu alternatywnego na FS:";
            // 
            // gpcDefaultBoxMachineOwnFields
            // 
            this.gpcDefaultBoxMachineOwnFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.frtxtDefaultBoxMachineOwnFieldOnMM);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.labelControl24);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.vriDefaultBoxMachineOwnFields);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.frtxtDefaultBoxMachineOwnFieldOnBoS);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.labelControl102);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.frtxtDefaultBoxMachineOwnFieldOnWS);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.labelControl101);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.frtxtDefaultBoxMachineOwnFieldOnSO);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.labelControl99);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.frtxtDefaultBoxMachineOwnFieldOnSI);
            this.gpcDefaultBoxMachineOwnFields.Controls.Add(this.labelControl100);
            this.gpcDefaultBoxMachineOwnFields.Location = new System.Drawing.Point(4, 97);
            this.gpcDefaultBoxMachineOwnFields.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcDefaultBoxMachineOwnFields.Name = "gpcDefaultBoxMachineOwnFields";
            this.gpcDefaultBoxMachineOwnFields.Size = new System.Drawing.Size(502, 175);
            this.gpcDefaultBoxMachineOwnFields.TabIndex = 1;
            this.gpcDefaultBoxMachineOwnFields.Text = "Paczkomat domyślny";
            // 
            // frtxtDefaultBoxMachineOwnFieldOnMM
            // 
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Location = new System.Drawing.Point(241, 150);
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Name = "frtxtDefaultBoxMachineOwnFieldOnMM";
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Properties.DataSource = this.bsOwnFieldMM;
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Properties.DisplayMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Properties.NullText = "Wybierz pole własne";
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Properties.ValueMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnMM.Size = new System.Drawing.Size(228, 20);
            this.frtxtDefaultBoxMachineOwnFieldOnMM.TabIndex = 10;
            this.frtxtDefaultBoxMachineOwnFieldOnMM.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(20, 153);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(215, 13);
            this.labelControl24.TabIndex = 9;
            this.labelControl24.Text = "Pole własne paczkomatu domyślnego na MM:";
            // 
            // vriDefaultBoxMachineOwnFields
            // 
            this.vriDefaultBoxMachineOwnFields.BackColor = System.Drawing.Color.Transparent;
            this.vriDefaultBoxMachineOwnFields.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriDefaultBoxMachineOwnFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriDefaultBoxMachineOwnFields.InfoText = "Umożliwia automatyczne pobranie paczkomatu domyślnego z wybranego pola własnego dok" +
    "umentu.";
            this.vriDefaultBoxMachineOwnFields.InfoTitle = "Pobranie paczkomatu domyślnego z dokumentu";
            this.vriDefaultBoxMachineOwnFields.Location = new System.Drawing.Point(138, 2);
            this.vriDefaultBoxMachineOwnFields.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vriDefaultBoxMachineOwnFields.Name = "vriDefaultBoxMachineOwnFields";
            this.vriDefaultBoxMachineOwnFields.Size = new System.Drawing.Size(15, 16);
            this.vriDefaultBoxMachineOwnFields.TabIndex = 0;
            this.vriDefaultBoxMachineOwnFields.TabStop = false;
            // 
            // frtxtDefaultBoxMachineOwnFieldOnBoS
            // 
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Location = new System.Drawing.Point(241, 120);
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Name = "frtxtDefaultBoxMachineOwnFieldOnBoS";
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Properties.DisplayMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Properties.NullText = "Wybierz pole własne";
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Properties.ValueMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.Size = new System.Drawing.Size(228, 20);
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.TabIndex = 8;
            this.frtxtDefaultBoxMachineOwnFieldOnBoS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(20, 123);
            this.labelControl102.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(212, 13);
            this.labelControl102.TabIndex = 7;
            this.labelControl102.Text = "Pole własne paczkomatu domyślnego na PA:";
            // 
            // frtxtDefaultBoxMachineOwnFieldOnWS
            // 
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Location = new System.Drawing.Point(241, 90);
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Name = "frtxtDefaultBoxMachineOwnFieldOnWS";
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Properties.DisplayMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Properties.NullText = "Wybierz pole własne";
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Properties.ValueMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnWS.Size = new System.Drawing.Size(228, 20);
            this.frtxtDefaultBoxMachineOwnFieldOnWS.TabIndex = 6;
            this.frtxtDefaultBoxMachineOwnFieldOnWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(20, 93);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(215, 13);
            this.labelControl101.TabIndex = 5;
            this.labelControl101.Text = "Pole własne paczkomatu domyślnego na WZ:";
            // 
            // frtxtDefaultBoxMachineOwnFieldOnSO
            // 
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Location = new System.Drawing.Point(241, 60);
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Name = "frtxtDefaultBoxMachineOwnFieldOnSO";
        }
    }
}
