namespace Shipping.Administration
{
    using Shipping.Administration.Interface;
    using Shipping.Administration.Presenter;
    using Shipping.Properties;
    using System;

    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration, I_Administration
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions65 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions66 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions67 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions68 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions69 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions70 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions71 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions72 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions73 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions74 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions65, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Properties.DisplayMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Properties.NullText = "Wybierz pole własne";
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Properties.ValueMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnSO.Size = new System.Drawing.Size(228, 20);
            this.frtxtDefaultBoxMachineOwnFieldOnSO.TabIndex = 4;
            this.frtxtDefaultBoxMachineOwnFieldOnSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(20, 63);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(211, 13);
            this.labelControl99.TabIndex = 3;
            this.labelControl99.Text = "Pole własne paczkomatu domyślnego na ZK:";
            // 
            // frtxtDefaultBoxMachineOwnFieldOnSI
            // 
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Location = new System.Drawing.Point(241, 30);
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Name = "frtxtDefaultBoxMachineOwnFieldOnSI";
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions66, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject105, serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Properties.DisplayMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Properties.NullText = "Wybierz pole własne";
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Properties.ValueMember = "Name";
            this.frtxtDefaultBoxMachineOwnFieldOnSI.Size = new System.Drawing.Size(228, 20);
            this.frtxtDefaultBoxMachineOwnFieldOnSI.TabIndex = 2;
            this.frtxtDefaultBoxMachineOwnFieldOnSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // labelControl100
            // 
            this.labelControl100.Location = new System.Drawing.Point(20, 33);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(211, 13);
            this.labelControl100.TabIndex = 1;
            this.labelControl100.Text = "Pole własne paczkomatu domyślnego na FS:";
            // 
            // gpcFindBoxMachine
            // 
            this.gpcFindBoxMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcFindBoxMachine.Controls.Add(this.lblDistanceUoM);
            this.gpcFindBoxMachine.Controls.Add(this.frintBoxMachineSearchOption);
            this.gpcFindBoxMachine.Controls.Add(this.labelControl26);
            this.gpcFindBoxMachine.Controls.Add(this.frintBoxMachineCount);
            this.gpcFindBoxMachine.Controls.Add(this.labelControl110);
            this.gpcFindBoxMachine.Location = new System.Drawing.Point(4, 4);
            this.gpcFindBoxMachine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcFindBoxMachine.Name = "gpcFindBoxMachine";
            this.gpcFindBoxMachine.Size = new System.Drawing.Size(502, 93);
            this.gpcFindBoxMachine.TabIndex = 0;
            this.gpcFindBoxMachine.Text = "Wyszukiwanie paczkomatów";
            // 
            // lblDistanceUoM
            // 
            this.lblDistanceUoM.Location = new System.Drawing.Point(351, 63);
            this.lblDistanceUoM.Name = "lblDistanceUoM";
            this.lblDistanceUoM.Size = new System.Drawing.Size(13, 13);
            this.lblDistanceUoM.TabIndex = 4;
            this.lblDistanceUoM.Text = "km";
            // 
            // frintBoxMachineSearchOption
            // 
            this.frintBoxMachineSearchOption.EditValue = 0;
            this.frintBoxMachineSearchOption.Location = new System.Drawing.Point(87, 26);
            this.frintBoxMachineSearchOption.Name = "frintBoxMachineSearchOption";
            this.frintBoxMachineSearchOption.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintBoxMachineSearchOption.Properties.Appearance.Options.UseBackColor = true;
            this.frintBoxMachineSearchOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintBoxMachineSearchOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "wszystkie paczkomaty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "najbliższe paczkomaty")});
            this.frintBoxMachineSearchOption.Size = new System.Drawing.Size(324, 28);
            this.frintBoxMachineSearchOption.TabIndex = 1;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(20, 33);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(61, 13);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "Paczkomaty:";
            // 
            // frintBoxMachineCount
            // 
            this.frintBoxMachineCount.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.frintBoxMachineCount.Location = new System.Drawing.Point(288, 60);
            this.frintBoxMachineCount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frintBoxMachineCount.Name = "frintBoxMachineCount";
            this.frintBoxMachineCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintBoxMachineCount.Properties.Mask.EditMask = "n0";
            this.frintBoxMachineCount.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.frintBoxMachineCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintBoxMachineCount.Properties.NullText = "0";
            this.frintBoxMachineCount.Size = new System.Drawing.Size(57, 20);
            this.frintBoxMachineCount.TabIndex = 3;
            // 
            // labelControl110
            // 
            this.labelControl110.Location = new System.Drawing.Point(20, 63);
            this.labelControl110.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(262, 13);
            this.labelControl110.TabIndex = 2;
            this.labelControl110.Text = "Odległość od podanego adresu dostarczenia przesyłki:";
            // 
            // tabInPostAllegro
            // 
            this.tabInPostAllegro.Controls.Add(this.gpcInPostAllegroOther);
            this.tabInPostAllegro.Controls.Add(this.groupControl15);
            this.tabInPostAllegro.Controls.Add(this.groupControl14);
            this.tabInPostAllegro.Margin = new System.Windows.Forms.Padding(0);
            this.tabInPostAllegro.Name = "tabInPostAllegro";
            this.tabInPostAllegro.Padding = new System.Windows.Forms.Padding(4);
            this.tabInPostAllegro.Size = new System.Drawing.Size(510, 542);
            this.tabInPostAllegro.Text = "Allegro";
            // 
            // gpcInPostAllegroOther
            // 
            this.gpcInPostAllegroOther.Controls.Add(this.cl_InfoIcon15);
            this.gpcInPostAllegroOther.Controls.Add(this.frbitInPostUseEmailAllgeroSmart);
            this.gpcInPostAllegroOther.Location = new System.Drawing.Point(4, 312);
            this.gpcInPostAllegroOther.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcInPostAllegroOther.Name = "gpcInPostAllegroOther";
            this.gpcInPostAllegroOther.Size = new System.Drawing.Size(502, 60);
            this.gpcInPostAllegroOther.TabIndex = 2;
            this.gpcInPostAllegroOther.Text = "Pozostałe";
            // 
            // cl_InfoIcon15
            // 
            this.cl_InfoIcon15.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon15.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon15.InfoText = resources.GetString("cl_InfoIcon15.InfoText");
            this.cl_InfoIcon15.InfoTitle = "Korzystanie z email Allegro Smart!";
            this.cl_InfoIcon15.Location = new System.Drawing.Point(222, 32);
            this.cl_InfoIcon15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cl_InfoIcon15.Name = "cl_InfoIcon15";
            this.cl_InfoIcon15.Size = new System.Drawing.Size(15, 16);
            this.cl_InfoIcon15.TabIndex = 7;
            this.cl_InfoIcon15.TabStop = false;
            // 
            // frbitInPostUseEmailAllgeroSmart
            // 
            this.frbitInPostUseEmailAllgeroSmart.Location = new System.Drawing.Point(17, 31);
            this.frbitInPostUseEmailAllgeroSmart.Name = "frbitInPostUseEmailAllgeroSmart";
            this.frbitInPostUseEmailAllgeroSmart.Properties.Caption = "Korzystaj z email klienta Allegro Smart!";
            this.frbitInPostUseEmailAllgeroSmart.Size = new System.Drawing.Size(272, 20);
            this.frbitInPostUseEmailAllgeroSmart.TabIndex = 2;
            // 
            // groupControl15
            // 
            this.groupControl15.Controls.Add(this.frtxtAllegroTransactionIdOwnFieldSI);
            this.groupControl15.Controls.Add(this.frtxtAllegroTransactionIdOwnFieldSR);
            this.groupControl15.Controls.Add(this.frtxtAllegroTransactionIdOwnFieldSO);
            this.groupControl15.Controls.Add(this.frtxtAllegroTransactionIdOwnFieldWS);
            this.groupControl15.Controls.Add(this.lblAllegroTransactionIdOwnFieldSR);
            this.groupControl15.Controls.Add(this.lblAllegroTransactionIdOwnFieldWS);
            this.groupControl15.Controls.Add(this.lblAllegroTransactionIdOwnFieldSO);
            this.groupControl15.Controls.Add(this.lblAllegroTransactionIdOwnFieldSI);
            this.groupControl15.Location = new System.Drawing.Point(4, 158);
            this.groupControl15.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(502, 150);
            this.groupControl15.TabIndex = 1;
            this.groupControl15.Text = "ID transakcji allegro";
            // 
            // frtxtAllegroTransactionIdOwnFieldSI
            // 
            this.frtxtAllegroTransactionIdOwnFieldSI.Location = new System.Drawing.Point(250, 30);
            this.frtxtAllegroTransactionIdOwnFieldSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroTransactionIdOwnFieldSI.Name = "frtxtAllegroTransactionIdOwnFieldSI";
            this.frtxtAllegroTransactionIdOwnFieldSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions67, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject109, serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroTransactionIdOwnFieldSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroTransactionIdOwnFieldSI.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtAllegroTransactionIdOwnFieldSI.Properties.DisplayMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldSI.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroTransactionIdOwnFieldSI.Properties.ValueMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldSI.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroTransactionIdOwnFieldSI.TabIndex = 1;
            this.frtxtAllegroTransactionIdOwnFieldSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroTransactionIdOwnFieldSR
            // 
            this.frtxtAllegroTransactionIdOwnFieldSR.Location = new System.Drawing.Point(250, 120);
            this.frtxtAllegroTransactionIdOwnFieldSR.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroTransactionIdOwnFieldSR.Name = "frtxtAllegroTransactionIdOwnFieldSR";
            this.frtxtAllegroTransactionIdOwnFieldSR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions68, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroTransactionIdOwnFieldSR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroTransactionIdOwnFieldSR.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtAllegroTransactionIdOwnFieldSR.Properties.DisplayMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldSR.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroTransactionIdOwnFieldSR.Properties.ValueMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldSR.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroTransactionIdOwnFieldSR.TabIndex = 7;
            this.frtxtAllegroTransactionIdOwnFieldSR.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroTransactionIdOwnFieldSO
            // 
            this.frtxtAllegroTransactionIdOwnFieldSO.Location = new System.Drawing.Point(250, 60);
            this.frtxtAllegroTransactionIdOwnFieldSO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroTransactionIdOwnFieldSO.Name = "frtxtAllegroTransactionIdOwnFieldSO";
            this.frtxtAllegroTransactionIdOwnFieldSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions69, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroTransactionIdOwnFieldSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroTransactionIdOwnFieldSO.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtAllegroTransactionIdOwnFieldSO.Properties.DisplayMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldSO.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroTransactionIdOwnFieldSO.Properties.ValueMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldSO.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroTransactionIdOwnFieldSO.TabIndex = 3;
            this.frtxtAllegroTransactionIdOwnFieldSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroTransactionIdOwnFieldWS
            // 
            this.frtxtAllegroTransactionIdOwnFieldWS.Location = new System.Drawing.Point(250, 90);
            this.frtxtAllegroTransactionIdOwnFieldWS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroTransactionIdOwnFieldWS.Name = "frtxtAllegroTransactionIdOwnFieldWS";
            this.frtxtAllegroTransactionIdOwnFieldWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions70, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject121, serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroTransactionIdOwnFieldWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroTransactionIdOwnFieldWS.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtAllegroTransactionIdOwnFieldWS.Properties.DisplayMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldWS.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroTransactionIdOwnFieldWS.Properties.ValueMember = "Name";
            this.frtxtAllegroTransactionIdOwnFieldWS.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroTransactionIdOwnFieldWS.TabIndex = 5;
            this.frtxtAllegroTransactionIdOwnFieldWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // lblAllegroTransactionIdOwnFieldSR
            // 
            this.lblAllegroTransactionIdOwnFieldSR.Location = new System.Drawing.Point(20, 123);
            this.lblAllegroTransactionIdOwnFieldSR.Name = "lblAllegroTransactionIdOwnFieldSR";
            this.lblAllegroTransactionIdOwnFieldSR.Size = new System.Drawing.Size(208, 13);
            this.lblAllegroTransactionIdOwnFieldSR.TabIndex = 6;
            this.lblAllegroTransactionIdOwnFieldSR.Text = "Pole własne zawierające id transakcji na PA";
            // 
            // lblAllegroTransactionIdOwnFieldWS
            // 
            this.lblAllegroTransactionIdOwnFieldWS.Location = new System.Drawing.Point(20, 93);
            this.lblAllegroTransactionIdOwnFieldWS.Name = "lblAllegroTransactionIdOwnFieldWS";
            this.lblAllegroTransactionIdOwnFieldWS.Size = new System.Drawing.Size(211, 13);
            this.lblAllegroTransactionIdOwnFieldWS.TabIndex = 4;
            this.lblAllegroTransactionIdOwnFieldWS.Text = "Pole własne zawierające id transakcji na WZ";
            // 
            // lblAllegroTransactionIdOwnFieldSO
            // 
            this.lblAllegroTransactionIdOwnFieldSO.Location = new System.Drawing.Point(20, 63);
            this.lblAllegroTransactionIdOwnFieldSO.Name = "lblAllegroTransactionIdOwnFieldSO";
            this.lblAllegroTransactionIdOwnFieldSO.Size = new System.Drawing.Size(207, 13);
            this.lblAllegroTransactionIdOwnFieldSO.TabIndex = 2;
            this.lblAllegroTransactionIdOwnFieldSO.Text = "Pole własne zawierające id transakcji na ZK";
            // 
            // lblAllegroTransactionIdOwnFieldSI
            // 
            this.lblAllegroTransactionIdOwnFieldSI.Location = new System.Drawing.Point(20, 33);
            this.lblAllegroTransactionIdOwnFieldSI.Name = "lblAllegroTransactionIdOwnFieldSI";
            this.lblAllegroTransactionIdOwnFieldSI.Size = new System.Drawing.Size(207, 13);
            this.lblAllegroTransactionIdOwnFieldSI.TabIndex = 0;
            this.lblAllegroTransactionIdOwnFieldSI.Text = "Pole własne zawierające id transakcji na FS";
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.frtxtAllegroUserIdOwnFieldSI);
            this.groupControl14.Controls.Add(this.frtxtAllegroUserIdOwnFieldSR);
            this.groupControl14.Controls.Add(this.frtxtAllegroUserIdOwnFieldSO);
            this.groupControl14.Controls.Add(this.frtxtAllegroUserIdOwnFieldWS);
            this.groupControl14.Controls.Add(this.lblAllegroUserIdOwnFieldSR);
            this.groupControl14.Controls.Add(this.lblAllegroUserIdOwnFieldWS);
            this.groupControl14.Controls.Add(this.lblAllegroUserIdOwnFieldSO);
            this.groupControl14.Controls.Add(this.lblAllegroUserIdOwnFieldSI);
            this.groupControl14.Location = new System.Drawing.Point(4, 4);
            this.groupControl14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(502, 150);
            this.groupControl14.TabIndex = 0;
            this.groupControl14.Text = "ID użytkownika allegro";
            // 
            // frtxtAllegroUserIdOwnFieldSI
            // 
            this.frtxtAllegroUserIdOwnFieldSI.Location = new System.Drawing.Point(250, 30);
            this.frtxtAllegroUserIdOwnFieldSI.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroUserIdOwnFieldSI.Name = "frtxtAllegroUserIdOwnFieldSI";
            this.frtxtAllegroUserIdOwnFieldSI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions71, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroUserIdOwnFieldSI.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroUserIdOwnFieldSI.Properties.DataSource = this.bsOwnFieldsSI;
            this.frtxtAllegroUserIdOwnFieldSI.Properties.DisplayMember = "Name";
            this.frtxtAllegroUserIdOwnFieldSI.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroUserIdOwnFieldSI.Properties.ValueMember = "Name";
            this.frtxtAllegroUserIdOwnFieldSI.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroUserIdOwnFieldSI.TabIndex = 1;
            this.frtxtAllegroUserIdOwnFieldSI.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroUserIdOwnFieldSR
            // 
            this.frtxtAllegroUserIdOwnFieldSR.Location = new System.Drawing.Point(250, 120);
            this.frtxtAllegroUserIdOwnFieldSR.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroUserIdOwnFieldSR.Name = "frtxtAllegroUserIdOwnFieldSR";
            this.frtxtAllegroUserIdOwnFieldSR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions72, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject129, serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroUserIdOwnFieldSR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroUserIdOwnFieldSR.Properties.DataSource = this.bsOwnFieldBoS;
            this.frtxtAllegroUserIdOwnFieldSR.Properties.DisplayMember = "Name";
            this.frtxtAllegroUserIdOwnFieldSR.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroUserIdOwnFieldSR.Properties.ValueMember = "Name";
            this.frtxtAllegroUserIdOwnFieldSR.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroUserIdOwnFieldSR.TabIndex = 7;
            this.frtxtAllegroUserIdOwnFieldSR.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroUserIdOwnFieldSO
            // 
            this.frtxtAllegroUserIdOwnFieldSO.Location = new System.Drawing.Point(250, 60);
            this.frtxtAllegroUserIdOwnFieldSO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroUserIdOwnFieldSO.Name = "frtxtAllegroUserIdOwnFieldSO";
            this.frtxtAllegroUserIdOwnFieldSO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions73, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject133, serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroUserIdOwnFieldSO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroUserIdOwnFieldSO.Properties.DataSource = this.bsOwnFieldSO;
            this.frtxtAllegroUserIdOwnFieldSO.Properties.DisplayMember = "Name";
            this.frtxtAllegroUserIdOwnFieldSO.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroUserIdOwnFieldSO.Properties.ValueMember = "Name";
            this.frtxtAllegroUserIdOwnFieldSO.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroUserIdOwnFieldSO.TabIndex = 3;
            this.frtxtAllegroUserIdOwnFieldSO.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // frtxtAllegroUserIdOwnFieldWS
            // 
            this.frtxtAllegroUserIdOwnFieldWS.Location = new System.Drawing.Point(250, 90);
            this.frtxtAllegroUserIdOwnFieldWS.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAllegroUserIdOwnFieldWS.Name = "frtxtAllegroUserIdOwnFieldWS";
            this.frtxtAllegroUserIdOwnFieldWS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole", -1, true, true, false, editorButtonImageOptions74, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject137, serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, "Usuń wybrane pole", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frtxtAllegroUserIdOwnFieldWS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Pole własne", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtAllegroUserIdOwnFieldWS.Properties.DataSource = this.bsOwnFieldWS;
            this.frtxtAllegroUserIdOwnFieldWS.Properties.DisplayMember = "Name";
            this.frtxtAllegroUserIdOwnFieldWS.Properties.NullText = "Wybierz pole własne";
            this.frtxtAllegroUserIdOwnFieldWS.Properties.ValueMember = "Name";
            this.frtxtAllegroUserIdOwnFieldWS.Size = new System.Drawing.Size(228, 20);
            this.frtxtAllegroUserIdOwnFieldWS.TabIndex = 5;
            this.frtxtAllegroUserIdOwnFieldWS.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);
            // 
            // lblAllegroUserIdOwnFieldSR
            // 
            this.lblAllegroUserIdOwnFieldSR.Location = new System.Drawing.Point(20, 123);
            this.lblAllegroUserIdOwnFieldSR.Name = "lblAllegroUserIdOwnFieldSR";
            this.lblAllegroUserIdOwnFieldSR.Size = new System.Drawing.Size(221, 13);
            this.lblAllegroUserIdOwnFieldSR.TabIndex = 6;
            this.lblAllegroUserIdOwnFieldSR.Text = "Pole własne zawierające id użytkownika na PA";
            // 
            // lblAllegroUserIdOwnFieldWS
            // 
            this.lblAllegroUserIdOwnFieldWS.Location = new System.Drawing.Point(20, 93);
            this.lblAllegroUserIdOwnFieldWS.Name = "lblAllegroUserIdOwnFieldWS";
            this.lblAllegroUserIdOwnFieldWS.Size = new System.Drawing.Size(224, 13);
            this.lblAllegroUserIdOwnFieldWS.TabIndex = 4;
            this.lblAllegroUserIdOwnFieldWS.Text = "Pole własne zawierające id użytkownika na WZ";
            // 
            // lblAllegroUserIdOwnFieldSO
            // 
            this.lblAllegroUserIdOwnFieldSO.Location = new System.Drawing.Point(20, 63);
            this.lblAllegroUserIdOwnFieldSO.Name = "lblAllegroUserIdOwnFieldSO";
            this.lblAllegroUserIdOwnFieldSO.Size = new System.Drawing.Size(220, 13);
            this.lblAllegroUserIdOwnFieldSO.TabIndex = 2;
            this.lblAllegroUserIdOwnFieldSO.Text = "Pole własne zawierające id użytkownika na ZK";
            // 
            // lblAllegroUserIdOwnFieldSI
            // 
            this.lblAllegroUserIdOwnFieldSI.Location = new System.Drawing.Point(20, 33);
            this.lblAllegroUserIdOwnFieldSI.Name = "lblAllegroUserIdOwnFieldSI";
            this.lblAllegroUserIdOwnFieldSI.Size = new System.Drawing.Size(220, 13);
            this.lblAllegroUserIdOwnFieldSI.TabIndex = 0;
            this.lblAllegroUserIdOwnFieldSI.Text = "Pole własne zawierające id użytkownika na FS";
            // 
            // tabPRintSettingsInPost
            // 
            this.tabPRintSettingsInPost.Controls.Add(this.tbcPrinterSettingsInPost);
            this.tabPRintSettingsInPost.Name = "tabPRintSettingsInPost";
            this.tabPRintSettingsInPost.Size = new System.Drawing.Size(510, 542);
            this.tabPRintSettingsInPost.Text = "Wydruki";
            // 
            // tbcPrinterSettingsInPost
            // 
            this.tbcPrinterSettingsInPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcPrinterSettingsInPost.Controls.Add(this.frtxtPrinterWorkstationInPost);
            this.tbcPrinterSettingsInPost.Controls.Add(this.frbitPrintWorkstationEnabledInPost);
            this.tbcPrinterSettingsInPost.Controls.Add(this.frtxtPrinterInPost);
            this.tbcPrinterSettingsInPost.Controls.Add(this.frintChoosePrinterInPost);
            this.tbcPrinterSettingsInPost.Location = new System.Drawing.Point(4, 5);
            this.tbcPrinterSettingsInPost.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbcPrinterSettingsInPost.Name = "tbcPrinterSettingsInPost";
            this.tbcPrinterSettingsInPost.Size = new System.Drawing.Size(502, 134);
            this.tbcPrinterSettingsInPost.TabIndex = 7;
            this.tbcPrinterSettingsInPost.Text = "Drukarka etykiet";
            // 
            // frtxtPrinterWorkstationInPost
            // 
            this.frtxtPrinterWorkstationInPost.Enabled = false;
            this.frtxtPrinterWorkstationInPost.Location = new System.Drawing.Point(188, 96);
            this.frtxtPrinterWorkstationInPost.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtPrinterWorkstationInPost.Name = "frtxtPrinterWorkstationInPost";
            this.frtxtPrinterWorkstationInPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterWorkstationInPost.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterWorkstationInPost.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterWorkstationInPost.TabIndex = 7;
            this.frtxtPrinterWorkstationInPost.ToolTip = "Drukarka";
            // 
            // frbitPrintWorkstationEnabledInPost
            // 
            this.frbitPrintWorkstationEnabledInPost.Location = new System.Drawing.Point(15, 97);
            this.frbitPrintWorkstationEnabledInPost.Name = "frbitPrintWorkstationEnabledInPost";
            this.frbitPrintWorkstationEnabledInPost.Properties.Caption = "Na tym stanowisku drukuj na:";
            this.frbitPrintWorkstationEnabledInPost.Size = new System.Drawing.Size(168, 20);
            this.frbitPrintWorkstationEnabledInPost.TabIndex = 6;
            this.frbitPrintWorkstationEnabledInPost.CheckedChanged += new System.EventHandler(this.frbitPrintWorkstationEnabledInPost_CheckedChanged);
            // 
            // frtxtPrinterInPost
            // 
            this.frtxtPrinterInPost.Enabled = false;
            this.frtxtPrinterInPost.Location = new System.Drawing.Point(141, 66);
            this.frtxtPrinterInPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frtxtPrinterInPost.Name = "frtxtPrinterInPost";
            this.frtxtPrinterInPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPrinterInPost.Properties.NullText = "Wybierz drukarkę";
            this.frtxtPrinterInPost.Size = new System.Drawing.Size(221, 20);
            this.frtxtPrinterInPost.TabIndex = 5;
            this.frtxtPrinterInPost.ToolTip = "Drukarka";
            // 
            // frintChoosePrinterInPost
            // 
            this.frintChoosePrinterInPost.EditValue = 0;
            this.frintChoosePrinterInPost.Location = new System.Drawing.Point(12, 26);
            this.frintChoosePrinterInPost.Name = "frintChoosePrinterInPost";
            this.frintChoosePrinterInPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintChoosePrinterInPost.Properties.Appearance.Options.UseBackColor = true;
            this.frintChoosePrinterInPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintChoosePrinterInPost.Properties.Columns = 1;
            this.frintChoosePrinterInPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Drukuj na domyślnej drukarce systemowej (z Panelu Sterowania)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drukuj na drukarce:")});
            this.frintChoosePrinterInPost.Size = new System.Drawing.Size(347, 70);
            this.frintChoosePrinterInPost.TabIndex = 4;
            this.frintChoosePrinterInPost.EditValueChanged += new System.EventHandler(this.frintChoosePrinterInPost_EditValueChanged);
            // 
            // tabInPostEventLog
            // 
            this.tabInPostEventLog.Controls.Add(this.grpLogSettings);
            this.tabInPostEventLog.Name = "tabInPostEventLog";
            this.tabInPostEventLog.Size = new System.Drawing.Size(510, 542);
            this.tabInPostEventLog.Text = "Log zdarzeń";
            // 
            // grpLogSettings
            // 
            this.grpLogSettings.Controls.Add(this.cl_InfoIcon19);
            this.grpLogSettings.Controls.Add(this.frbitSaveLogDetailsInPost);
            this.grpLogSettings.Controls.Add(this.cl_InfoIcon18);
            this.grpLogSettings.Controls.Add(this.frbitSaveLogToDBInPost);
            this.grpLogSettings.Controls.Add(this.cl_InfoIcon16);
            this.grpLogSettings.Controls.Add(this.frbitSaveLogToEventLogInPost);
            this.grpLogSettings.Location = new System.Drawing.Point(4, 5);
            this.grpLogSettings.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.grpLogSettings.Name = "grpLogSettings";
            this.grpLogSettings.Size = new System.Drawing.Size(502, 119);
            this.grpLogSettings.TabIndex = 4;
            this.grpLogSettings.Text = "Ustawienia logowania";
            // 
            // cl_InfoIcon19
            // 
            this.cl_InfoIcon19.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon19.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon19.InfoText = "Po zaznaczeniu tej opcji, do każdego zapisanego log\'u dodana będzie informacja o" +
    " parametrach wejściowych oraz o zwróconym rezultacie metody API.\r\n";
            this.cl_InfoIcon19.InfoTitle = "";
            this.cl_InfoIcon19.Location = new System.Drawing.Point(169, 79);
            this.cl_InfoIcon19.Name = "cl_InfoIcon19";
            this.cl_InfoIcon19.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon19.TabIndex = 11;
            this.cl_InfoIcon19.TabStop = false;
            // 
            // frbitSaveLogDetailsInPost
            // 
            this.frbitSaveLogDetailsInPost.Location = new System.Drawing.Point(15, 77);
            this.frbitSaveLogDetailsInPost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.frbitSaveLogDetailsInPost.Name = "frbitSaveLogDetailsInPost";
            this.frbitSaveLogDetailsInPost.Properties.Caption = "Zapisuj szczegóły ustawień";
            this.frbitSaveLogDetailsInPost.Size = new System.Drawing.Size(155, 20);
            this.frbitSaveLogDetailsInPost.TabIndex = 10;
        }
    }
}
