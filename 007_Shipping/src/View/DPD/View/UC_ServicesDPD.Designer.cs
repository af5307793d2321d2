namespace Shipping.View.DPD.View
{
    internal partial class UC_ServicesDPD
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcServicesDPD = new DevExpress.XtraEditors.GroupControl();
            this.infoBaselinkerOrderIdentifierOwnFieldSI = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frdecCodValueDPD = new DevExpress.XtraEditors.CalcEdit();
            this.lblReturnServiceDPD = new DevExpress.XtraEditors.LabelControl();
            this.lblCodValueDPD = new DevExpress.XtraEditors.LabelControl();
            this.frbitCarryInDPD = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryToOwnHandDPD = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDedictedDeliveryDPD = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDutyDPD = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCodDPD = new DevExpress.XtraEditors.CheckEdit();
            this.frintDeliveryCustomerKindDPD = new DevExpress.XtraEditors.RadioGroup();
            this.frintDeliveryKindDPD = new DevExpress.XtraEditors.RadioGroup();
            this.frdatDefineHourDPD = new DevExpress.XtraEditors.TimeEdit();
            this.lblServicesWayDPD = new DevExpress.XtraEditors.LabelControl();
            this.frintDeliveryTypeDPD = new DevExpress.XtraEditors.RadioGroup();
            this.lblDeliveryWayDPD = new DevExpress.XtraEditors.LabelControl();
            this.frintReturnServiceDPD = new DevExpress.XtraEditors.RadioGroup();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frintDeliveryPeriod = new Shipping.Utilities.DPD.Controls.View.Cl_DeliveryPeriodLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicesDPD)).BeginInit();
            this.gpcServicesDPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCodValueDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryInDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToOwnHandDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDedictedDeliveryDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDutyDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCodDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryCustomerKindDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryKindDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDefineHourDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryTypeDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReturnServiceDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcServicesDPD
            // 
            this.gpcServicesDPD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcServicesDPD.Controls.Add(this.infoBaselinkerOrderIdentifierOwnFieldSI);
            this.gpcServicesDPD.Controls.Add(this.frintDeliveryPeriod);
            this.gpcServicesDPD.Controls.Add(this.frdecCodValueDPD);
            this.gpcServicesDPD.Controls.Add(this.lblReturnServiceDPD);
            this.gpcServicesDPD.Controls.Add(this.lblCodValueDPD);
            this.gpcServicesDPD.Controls.Add(this.frbitCarryInDPD);
            this.gpcServicesDPD.Controls.Add(this.frbitDeliveryToOwnHandDPD);
            this.gpcServicesDPD.Controls.Add(this.frbitDedictedDeliveryDPD);
            this.gpcServicesDPD.Controls.Add(this.frbitDutyDPD);
            this.gpcServicesDPD.Controls.Add(this.frbitCodDPD);
            this.gpcServicesDPD.Controls.Add(this.frintDeliveryCustomerKindDPD);
            this.gpcServicesDPD.Controls.Add(this.frintDeliveryKindDPD);
            this.gpcServicesDPD.Controls.Add(this.frdatDefineHourDPD);
            this.gpcServicesDPD.Controls.Add(this.lblServicesWayDPD);
            this.gpcServicesDPD.Controls.Add(this.frintDeliveryTypeDPD);
            this.gpcServicesDPD.Controls.Add(this.lblDeliveryWayDPD);
            this.gpcServicesDPD.Controls.Add(this.frintReturnServiceDPD);
            this.gpcServicesDPD.Location = new System.Drawing.Point(3, 3);
            this.gpcServicesDPD.Name = "gpcServicesDPD";
            this.gpcServicesDPD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.gpcServicesDPD.Size = new System.Drawing.Size(805, 261);
            this.gpcServicesDPD.TabIndex = 0;
            this.gpcServicesDPD.Text = "Usługi";
            // 
            // infoBaselinkerOrderIdentifierOwnFieldSI
            // 
            this.infoBaselinkerOrderIdentifierOwnFieldSI.BackColor = System.Drawing.Color.Transparent;
            this.infoBaselinkerOrderIdentifierOwnFieldSI.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.infoBaselinkerOrderIdentifierOwnFieldSI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoBaselinkerOrderIdentifierOwnFieldSI.InfoText = "Wartość COD podana jest w walucie kraju doręczenia";
            this.infoBaselinkerOrderIdentifierOwnFieldSI.InfoTitle = "";
            this.infoBaselinkerOrderIdentifierOwnFieldSI.Location = new System.Drawing.Point(764, 176);
            this.infoBaselinkerOrderIdentifierOwnFieldSI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoBaselinkerOrderIdentifierOwnFieldSI.Name = "infoBaselinkerOrderIdentifierOwnFieldSI";
            this.infoBaselinkerOrderIdentifierOwnFieldSI.Size = new System.Drawing.Size(22, 20);
            this.infoBaselinkerOrderIdentifierOwnFieldSI.TabIndex = 16;
            this.infoBaselinkerOrderIdentifierOwnFieldSI.TabStop = false;
            // 
            // frdecCodValueDPD
            // 
            this.frdecCodValueDPD.Enabled = false;
            this.frdecCodValueDPD.Location = new System.Drawing.Point(659, 177);
            this.frdecCodValueDPD.Name = "frdecCodValueDPD";
            this.frdecCodValueDPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecCodValueDPD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCodValueDPD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCodValueDPD.Properties.Mask.EditMask = " \\d+(\\R.\\d{0,2})?";
            this.frdecCodValueDPD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.frdecCodValueDPD.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.frdecCodValueDPD.Properties.MaskSettings.Set("mask", " \\d+(\\R.\\d{0,2})?");
            this.frdecCodValueDPD.Properties.Precision = 2;
            this.frdecCodValueDPD.Size = new System.Drawing.Size(100, 20);
            this.frdecCodValueDPD.TabIndex = 15;
            // 
            // lblReturnServiceDPD
            // 
            this.lblReturnServiceDPD.Location = new System.Drawing.Point(365, 33);
            this.lblReturnServiceDPD.Name = "lblReturnServiceDPD";
            this.lblReturnServiceDPD.Size = new System.Drawing.Size(79, 13);
            this.lblReturnServiceDPD.TabIndex = 4;
            this.lblReturnServiceDPD.Text = "Usługa zwrotna:";
            // 
            // lblCodValueDPD
            // 
            this.lblCodValueDPD.Location = new System.Drawing.Point(609, 180);
            this.lblCodValueDPD.Name = "lblCodValueDPD";
            this.lblCodValueDPD.Size = new System.Drawing.Size(44, 13);
            this.lblCodValueDPD.TabIndex = 14;
            this.lblCodValueDPD.Text = "Wartość:";
            // 
            // frbitCarryInDPD
            // 
            this.frbitCarryInDPD.Location = new System.Drawing.Point(589, 120);
            this.frbitCarryInDPD.Name = "frbitCarryInDPD";
            this.frbitCarryInDPD.Properties.Caption = "Wniesienie";
            this.frbitCarryInDPD.Size = new System.Drawing.Size(93, 20);
            this.frbitCarryInDPD.TabIndex = 12;
            // 
            // frbitDeliveryToOwnHandDPD
            // 
            this.frbitDeliveryToOwnHandDPD.Location = new System.Drawing.Point(589, 90);
            this.frbitDeliveryToOwnHandDPD.Name = "frbitDeliveryToOwnHandDPD";
            this.frbitDeliveryToOwnHandDPD.Properties.Caption = "Doręczenie do rąk własnych";
            this.frbitDeliveryToOwnHandDPD.Size = new System.Drawing.Size(173, 20);
            this.frbitDeliveryToOwnHandDPD.TabIndex = 11;
            // 
            // frbitDedictedDeliveryDPD
            // 
            this.frbitDedictedDeliveryDPD.Location = new System.Drawing.Point(589, 60);
            this.frbitDedictedDeliveryDPD.Name = "frbitDedictedDeliveryDPD";
            this.frbitDedictedDeliveryDPD.Properties.Caption = "Dedykowane doręczenie";
            this.frbitDedictedDeliveryDPD.Size = new System.Drawing.Size(159, 20);
            this.frbitDedictedDeliveryDPD.TabIndex = 10;
            this.frbitDedictedDeliveryDPD.CheckedChanged += new System.EventHandler(this.frbitDedictedDeliveryDPD_CheckedChanged);
            // 
            // frbitDutyDPD
            // 
            this.frbitDutyDPD.Enabled = false;
            this.frbitDutyDPD.Location = new System.Drawing.Point(589, 30);
            this.frbitDutyDPD.Name = "frbitDutyDPD";
            this.frbitDutyDPD.Properties.Caption = "Odprawa celna (Duty)";
            this.frbitDutyDPD.Size = new System.Drawing.Size(150, 20);
            this.frbitDutyDPD.TabIndex = 9;
            // 
            // frbitCodDPD
            // 
            this.frbitCodDPD.Location = new System.Drawing.Point(589, 150);
            this.frbitCodDPD.Margin = new System.Windows.Forms.Padding(28, 3, 3, 3);
            this.frbitCodDPD.Name = "frbitCodDPD";
            this.frbitCodDPD.Properties.Caption = "Pobranie przy doręczeniu (COD)";
            this.frbitCodDPD.Size = new System.Drawing.Size(194, 20);
            this.frbitCodDPD.TabIndex = 13;
            this.frbitCodDPD.CheckedChanged += new System.EventHandler(this.frbitCodDPD_CheckedChanged);
            // 
            // frintDeliveryCustomerKindDPD
            // 
            this.frintDeliveryCustomerKindDPD.EditValue = 0;
            this.frintDeliveryCustomerKindDPD.Enabled = false;
            this.frintDeliveryCustomerKindDPD.Location = new System.Drawing.Point(385, 203);
            this.frintDeliveryCustomerKindDPD.Name = "frintDeliveryCustomerKindDPD";
            this.frintDeliveryCustomerKindDPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDeliveryCustomerKindDPD.Properties.Appearance.Options.UseBackColor = true;
            this.frintDeliveryCustomerKindDPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDeliveryCustomerKindDPD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Osoba prywatna"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Firma")});
            this.frintDeliveryCustomerKindDPD.Size = new System.Drawing.Size(158, 58);
            this.frintDeliveryCustomerKindDPD.TabIndex = 8;
            // 
            // frintDeliveryKindDPD
            // 
            this.frintDeliveryKindDPD.EditValue = 0;
            this.frintDeliveryKindDPD.Location = new System.Drawing.Point(385, 150);
            this.frintDeliveryKindDPD.Name = "frintDeliveryKindDPD";
            this.frintDeliveryKindDPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDeliveryKindDPD.Properties.Appearance.Options.UseBackColor = true;
            this.frintDeliveryKindDPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDeliveryKindDPD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Doręczenie na adres prywatny"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Odbiór własny w oddziale DPD")});
            this.frintDeliveryKindDPD.Size = new System.Drawing.Size(195, 58);
            this.frintDeliveryKindDPD.TabIndex = 7;
            this.frintDeliveryKindDPD.EditValueChanged += new System.EventHandler(this.frintDeliveryKindDPD_EditValueChanged);
            // 
            // frdatDefineHourDPD
            // 
            this.frdatDefineHourDPD.EditValue = new System.DateTime(2016, 8, 24, 12, 0, 0, 0);
            this.frdatDefineHourDPD.Enabled = false;
            this.frdatDefineHourDPD.Location = new System.Drawing.Point(228, 179);
            this.frdatDefineHourDPD.Name = "frdatDefineHourDPD";
            this.frdatDefineHourDPD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDefineHourDPD.Properties.Mask.EditMask = "t";
            this.frdatDefineHourDPD.Properties.MaskSettings.Set("mask", "t");
            this.frdatDefineHourDPD.Size = new System.Drawing.Size(65, 20);
            this.frdatDefineHourDPD.TabIndex = 2;
            // 
            // lblServicesWayDPD
            // 
            this.lblServicesWayDPD.Location = new System.Drawing.Point(365, 131);
            this.lblServicesWayDPD.Name = "lblServicesWayDPD";
            this.lblServicesWayDPD.Size = new System.Drawing.Size(94, 13);
            this.lblServicesWayDPD.TabIndex = 6;
            this.lblServicesWayDPD.Text = "Sposób doręczenia:";
            // 
            // frintDeliveryTypeDPD
            // 
            this.frintDeliveryTypeDPD.EditValue = -1;
            this.frintDeliveryTypeDPD.Location = new System.Drawing.Point(35, 52);
            this.frintDeliveryTypeDPD.Name = "frintDeliveryTypeDPD";
            this.frintDeliveryTypeDPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDeliveryTypeDPD.Properties.Appearance.Options.UseBackColor = true;
            this.frintDeliveryTypeDPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDeliveryTypeDPD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Dostarczenie standardowe"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Doręczenie gwarantowane do godziny 9:30 (zimą 10:30)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Doręczenie gwarantowane do godziny 12:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Doręczenie w sobotę"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Gwarant dla paczek międzynarodowych", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Doręczenie na określoną godzinę"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Doręczenie w przedziale czasu od"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Doręczenie następnego dnia")});
            this.frintDeliveryTypeDPD.Size = new System.Drawing.Size(322, 206);
            this.frintDeliveryTypeDPD.TabIndex = 1;
            this.frintDeliveryTypeDPD.EditValueChanged += new System.EventHandler(this.frintDeliveryTypeDPD_EditValueChanged);
            // 
            // lblDeliveryWayDPD
            // 
            this.lblDeliveryWayDPD.Location = new System.Drawing.Point(20, 33);
            this.lblDeliveryWayDPD.Name = "lblDeliveryWayDPD";
            this.lblDeliveryWayDPD.Size = new System.Drawing.Size(103, 13);
            this.lblDeliveryWayDPD.TabIndex = 0;
            this.lblDeliveryWayDPD.Text = "Sposób dostarczenia:";
            // 
            // frintReturnServiceDPD
            // 
            this.frintReturnServiceDPD.EditValue = 0;
            this.frintReturnServiceDPD.Location = new System.Drawing.Point(386, 45);
            this.frintReturnServiceDPD.Name = "frintReturnServiceDPD";
            this.frintReturnServiceDPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintReturnServiceDPD.Properties.Appearance.Options.UseBackColor = true;
            this.frintReturnServiceDPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintReturnServiceDPD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Brak"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Przesyłka zwrotna (CUD)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dokument zwrotny (ROD)")});
            this.frintReturnServiceDPD.Size = new System.Drawing.Size(158, 86);
            this.frintReturnServiceDPD.TabIndex = 5;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // frintDeliveryPeriod
            // 
            this.frintDeliveryPeriod.Enabled = false;
            this.frintDeliveryPeriod.Location = new System.Drawing.Point(228, 202);
            this.frintDeliveryPeriod.Name = "frintDeliveryPeriod";
            this.frintDeliveryPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintDeliveryPeriod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Okres", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDeliveryPeriod.Properties.DisplayMember = "TypeName";
            this.frintDeliveryPeriod.Properties.NullText = "Wybierz okres";
            this.frintDeliveryPeriod.Properties.ValueMember = "TypeValue";
            this.frintDeliveryPeriod.Size = new System.Drawing.Size(107, 20);
            this.frintDeliveryPeriod.TabIndex = 3;
            this.frintDeliveryPeriod.ToolTip = "Okres";
            // 
            // UC_ServicesDPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcServicesDPD);
            this.Name = "UC_ServicesDPD";
            this.Size = new System.Drawing.Size(811, 267);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicesDPD)).EndInit();
            this.gpcServicesDPD.ResumeLayout(false);
            this.gpcServicesDPD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCodValueDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCarryInDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToOwnHandDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDedictedDeliveryDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDutyDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCodDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryCustomerKindDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryKindDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDefineHourDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryTypeDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReturnServiceDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDeliveryPeriod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcServicesDPD;
        private DevExpress.XtraEditors.CheckEdit frbitDutyDPD;
        private DevExpress.XtraEditors.CheckEdit frbitCodDPD;
        private DevExpress.XtraEditors.RadioGroup frintDeliveryCustomerKindDPD;
        private DevExpress.XtraEditors.RadioGroup frintDeliveryKindDPD;
        private DevExpress.XtraEditors.TimeEdit frdatDefineHourDPD;
        private DevExpress.XtraEditors.LabelControl lblServicesWayDPD;
        private DevExpress.XtraEditors.RadioGroup frintDeliveryTypeDPD;
        private DevExpress.XtraEditors.LabelControl lblDeliveryWayDPD;
        private DevExpress.XtraEditors.CheckEdit frbitCarryInDPD;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryToOwnHandDPD;
        private DevExpress.XtraEditors.CheckEdit frbitDedictedDeliveryDPD;
        private DevExpress.XtraEditors.LabelControl lblReturnServiceDPD;
        private DevExpress.XtraEditors.LabelControl lblCodValueDPD;
        private DevExpress.XtraEditors.RadioGroup frintReturnServiceDPD;
        private DevExpress.XtraEditors.CalcEdit frdecCodValueDPD;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private Shipping.Utilities.DPD.Controls.View.Cl_DeliveryPeriodLookUpEdit frintDeliveryPeriod;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon infoBaselinkerOrderIdentifierOwnFieldSI;
    }
}
