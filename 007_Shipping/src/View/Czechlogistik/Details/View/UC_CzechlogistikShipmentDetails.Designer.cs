namespace Shipping.View.Czechlogistik.Details.View
{
   partial class UC_CzechlogistikShipmentDetails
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
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
         this.gpcFedExDetails = new DevExpress.XtraEditors.GroupControl();
         this.frinfoDeliveryPoint = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
         this.frintReceivingPoint = new DevExpress.XtraEditors.ButtonEdit();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.frdecInsuranceValue = new DevExpress.XtraEditors.CalcEdit();
         this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
         this.frtxtReferenceNumber = new DevExpress.XtraEditors.TextEdit();
         this.lblCod = new DevExpress.XtraEditors.LabelControl();
         this.frdecCOD = new DevExpress.XtraEditors.CalcEdit();
         ((System.ComponentModel.ISupportInitialize)(this.gpcFedExDetails)).BeginInit();
         this.gpcFedExDetails.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frtxtReferenceNumber.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // gpcFedExDetails
         // 
         this.gpcFedExDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.gpcFedExDetails.Controls.Add(this.frinfoDeliveryPoint);
         this.gpcFedExDetails.Controls.Add(this.frintReceivingPoint);
         this.gpcFedExDetails.Controls.Add(this.labelControl1);
         this.gpcFedExDetails.Controls.Add(this.frdecInsuranceValue);
         this.gpcFedExDetails.Controls.Add(this.labelControl6);
         this.gpcFedExDetails.Controls.Add(this.labelControl5);
         this.gpcFedExDetails.Controls.Add(this.frtxtReferenceNumber);
         this.gpcFedExDetails.Controls.Add(this.lblCod);
         this.gpcFedExDetails.Controls.Add(this.frdecCOD);
         this.gpcFedExDetails.Location = new System.Drawing.Point(4, 4);
         this.gpcFedExDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
         this.gpcFedExDetails.Name = "gpcFedExDetails";
         this.gpcFedExDetails.Size = new System.Drawing.Size(757, 126);
         this.gpcFedExDetails.TabIndex = 3;
         this.gpcFedExDetails.Text = "Dane szczegółowe";
         // 
         // frinfoDeliveryPoint
         // 
         this.frinfoDeliveryPoint.BackColor = System.Drawing.Color.Transparent;
         this.frinfoDeliveryPoint.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
         this.frinfoDeliveryPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.frinfoDeliveryPoint.InfoText = "Wybierając punkt odbioru przesyłka trafi do wybranego\r\n punktu i będzie oczekiwać na odbiór";
         this.frinfoDeliveryPoint.InfoTitle = "Punkt odbioru";
         this.frinfoDeliveryPoint.Location = new System.Drawing.Point(699, 30);
         this.frinfoDeliveryPoint.Margin = new System.Windows.Forms.Padding(4);
         this.frinfoDeliveryPoint.Name = "frinfoDeliveryPoint";
         this.frinfoDeliveryPoint.Size = new System.Drawing.Size(16, 16);
         this.frinfoDeliveryPoint.TabIndex = 32;
         // 
         // frintReceivingPoint
         // 
         this.frintReceivingPoint.Location = new System.Drawing.Point(474, 30);
         this.frintReceivingPoint.Name = "frintReceivingPoint";
         this.frintReceivingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Dodaj punkt odbioru", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń punkt odbioru", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.frintReceivingPoint.Properties.NullText = "(Brak punktu odbioru)";
         this.frintReceivingPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         this.frintReceivingPoint.Size = new System.Drawing.Size(218, 20);
         this.frintReceivingPoint.TabIndex = 31;
         this.frintReceivingPoint.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintReceivingPoint_ButtonClick);
         // 
         // labelControl1
         // 
         this.labelControl1.Location = new System.Drawing.Point(398, 33);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(70, 13);
         this.labelControl1.TabIndex = 30;
         this.labelControl1.Text = "Punkt odbioru:";
         // 
         // frdecInsuranceValue
         // 
         this.frdecInsuranceValue.Location = new System.Drawing.Point(147, 90);
         this.frdecInsuranceValue.Name = "frdecInsuranceValue";
         this.frdecInsuranceValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.frdecInsuranceValue.Properties.DisplayFormat.FormatString = "f";
         this.frdecInsuranceValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecInsuranceValue.Properties.EditFormat.FormatString = "f";
         this.frdecInsuranceValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecInsuranceValue.Properties.MaskSettings.Set("mask", "f");
         this.frdecInsuranceValue.Properties.MaxLength = 8;
         this.frdecInsuranceValue.Properties.NullText = "Kwota ubezpieczenia";
         this.frdecInsuranceValue.Size = new System.Drawing.Size(220, 20);
         this.frdecInsuranceValue.TabIndex = 18;
         // 
         // labelControl6
         // 
         this.labelControl6.Location = new System.Drawing.Point(19, 93);
         this.labelControl6.Name = "labelControl6";
         this.labelControl6.Size = new System.Drawing.Size(72, 13);
         this.labelControl6.TabIndex = 16;
         this.labelControl6.Text = "Ubezpieczenie:";
         // 
         // labelControl5
         // 
         this.labelControl5.Location = new System.Drawing.Point(19, 33);
         this.labelControl5.Name = "labelControl5";
         this.labelControl5.Size = new System.Drawing.Size(100, 13);
         this.labelControl5.TabIndex = 13;
         this.labelControl5.Text = "Numer referencyjny:";
         // 
         // frtxtReferenceNumber
         // 
         this.frtxtReferenceNumber.Location = new System.Drawing.Point(147, 30);
         this.frtxtReferenceNumber.Name = "frtxtReferenceNumber";
         this.frtxtReferenceNumber.Properties.MaxLength = 30;
         this.frtxtReferenceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.frtxtReferenceNumber.Size = new System.Drawing.Size(220, 20);
         this.frtxtReferenceNumber.TabIndex = 12;
         // 
         // lblCod
         // 
         this.lblCod.Location = new System.Drawing.Point(19, 63);
         this.lblCod.Name = "lblCod";
         this.lblCod.Size = new System.Drawing.Size(79, 13);
         this.lblCod.TabIndex = 4;
         this.lblCod.Text = "Kwota pobrania:";
         // 
         // frdecCOD
         // 
         this.frdecCOD.Location = new System.Drawing.Point(147, 60);
         this.frdecCOD.Name = "frdecCOD";
         this.frdecCOD.Properties.BeepOnError = false;
         this.frdecCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.frdecCOD.Properties.DisplayFormat.FormatString = "f";
         this.frdecCOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecCOD.Properties.EditFormat.FormatString = "f";
         this.frdecCOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecCOD.Properties.MaskSettings.Set("mask", "f");
         this.frdecCOD.Properties.MaxLength = 8;
         this.frdecCOD.Properties.NullText = "Kwota pobrania";
         this.frdecCOD.Size = new System.Drawing.Size(220, 20);
         this.frdecCOD.TabIndex = 5;
         // 
         // UC_CzechlogistikShipmentDetails
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.gpcFedExDetails);
         this.Name = "UC_CzechlogistikShipmentDetails";
         this.Size = new System.Drawing.Size(765, 311);
         ((System.ComponentModel.ISupportInitialize)(this.gpcFedExDetails)).EndInit();
         this.gpcFedExDetails.ResumeLayout(false);
         this.gpcFedExDetails.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frtxtReferenceNumber.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private DevExpress.XtraEditors.GroupControl gpcFedExDetails;
      private DevExpress.XtraEditors.CalcEdit frdecInsuranceValue;
      private DevExpress.XtraEditors.LabelControl labelControl6;
      private DevExpress.XtraEditors.LabelControl labelControl5;
      private DevExpress.XtraEditors.TextEdit frtxtReferenceNumber;
      private DevExpress.XtraEditors.LabelControl lblCod;
      private DevExpress.XtraEditors.CalcEdit frdecCOD;
      private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoDeliveryPoint;
      private DevExpress.XtraEditors.ButtonEdit frintReceivingPoint;
      private DevExpress.XtraEditors.LabelControl labelControl1;
   }
}
