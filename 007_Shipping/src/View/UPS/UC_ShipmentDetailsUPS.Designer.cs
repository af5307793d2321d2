namespace Shipping.View.UPS
{
   partial class UC_ShipmentDetailsUPS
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
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
         this.gpcDetails = new DevExpress.XtraEditors.GroupControl();
         this.frdecCOD = new DevExpress.XtraEditors.CalcEdit();
         this.frtxtDesc = new DevExpress.XtraEditors.TextEdit();
         this.frbitEmailConfirmation = new DevExpress.XtraEditors.CheckEdit();
         this.frbitCarbonNeutral = new DevExpress.XtraEditors.CheckEdit();
         this.frbitSaturdayDelivery = new DevExpress.XtraEditors.CheckEdit();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.frbitReturnDocument = new DevExpress.XtraEditors.CheckEdit();
         this.frbitDeliveryConfirmation = new DevExpress.XtraEditors.CheckEdit();
         this.frdecValue = new DevExpress.XtraEditors.CalcEdit();
         this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).BeginInit();
         this.gpcDetails.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitEmailConfirmation.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitCarbonNeutral.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitSaturdayDelivery.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryConfirmation.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
         this.SuspendLayout();
         // 
         // gpcDetails
         // 
         this.gpcDetails.Controls.Add(this.frdecCOD);
         this.gpcDetails.Controls.Add(this.frtxtDesc);
         this.gpcDetails.Controls.Add(this.frbitEmailConfirmation);
         this.gpcDetails.Controls.Add(this.frbitCarbonNeutral);
         this.gpcDetails.Controls.Add(this.frbitSaturdayDelivery);
         this.gpcDetails.Controls.Add(this.labelControl1);
         this.gpcDetails.Controls.Add(this.labelControl2);
         this.gpcDetails.Controls.Add(this.labelControl3);
         this.gpcDetails.Controls.Add(this.frbitReturnDocument);
         this.gpcDetails.Controls.Add(this.frbitDeliveryConfirmation);
         this.gpcDetails.Controls.Add(this.frdecValue);
         this.gpcDetails.Dock = System.Windows.Forms.DockStyle.Top;
         this.gpcDetails.Location = new System.Drawing.Point(4, 4);
         this.gpcDetails.Margin = new System.Windows.Forms.Padding(0);
         this.gpcDetails.Name = "gpcDetails";
         this.gpcDetails.ShowCaption = false;
         this.gpcDetails.Size = new System.Drawing.Size(744, 150);
         this.gpcDetails.TabIndex = 0;
         this.gpcDetails.Text = "Dane szczegółowe";
         // 
         // frdecCOD
         // 
         this.frdecCOD.Location = new System.Drawing.Point(105, 50);
         this.frdecCOD.Name = "frdecCOD";
         this.frdecCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.frdecCOD.Properties.DisplayFormat.FormatString = "f2";
         this.frdecCOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecCOD.Properties.EditFormat.FormatString = "f2";
         this.frdecCOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecCOD.Properties.MaskSettings.Set("mask", "f2");
         this.frdecCOD.Properties.MaxLength = 8;
         this.frdecCOD.Properties.NullText = "Kwota pobrania";
         this.frdecCOD.Size = new System.Drawing.Size(198, 20);
         this.frdecCOD.TabIndex = 11;
         this.frdecCOD.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCOD_ButtonPressed_1);
         this.frdecCOD.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecCOD_EditValueChanging);
         // 
         // frtxtDesc
         // 
         this.frtxtDesc.Location = new System.Drawing.Point(105, 20);
         this.frtxtDesc.Name = "frtxtDesc";
         this.frtxtDesc.Properties.MaxLength = 35;
         this.frtxtDesc.Size = new System.Drawing.Size(583, 20);
         this.frtxtDesc.TabIndex = 1;
         // 
         // frbitEmailConfirmation
         // 
         this.frbitEmailConfirmation.Location = new System.Drawing.Point(562, 81);
         this.frbitEmailConfirmation.Name = "frbitEmailConfirmation";
         this.frbitEmailConfirmation.Properties.Caption = "Powiadomienia e-mail";
         this.frbitEmailConfirmation.Size = new System.Drawing.Size(126, 20);
         this.frbitEmailConfirmation.TabIndex = 8;
         this.frbitEmailConfirmation.Visible = false;
         // 
         // frbitCarbonNeutral
         // 
         this.frbitCarbonNeutral.Location = new System.Drawing.Point(17, 81);
         this.frbitCarbonNeutral.Name = "frbitCarbonNeutral";
         this.frbitCarbonNeutral.Properties.Caption = "Zneutralizuj wpływ tej przesyłki na środowisko (UPS carbon neutral)";
         this.frbitCarbonNeutral.Size = new System.Drawing.Size(351, 20);
         this.frbitCarbonNeutral.TabIndex = 6;
         // 
         // frbitSaturdayDelivery
         // 
         this.frbitSaturdayDelivery.Location = new System.Drawing.Point(395, 111);
         this.frbitSaturdayDelivery.Name = "frbitSaturdayDelivery";
         this.frbitSaturdayDelivery.Properties.Caption = "Doręczenie w sobotę";
         this.frbitSaturdayDelivery.Size = new System.Drawing.Size(161, 20);
         this.frbitSaturdayDelivery.TabIndex = 10;
         // 
         // labelControl1
         // 
         this.labelControl1.Location = new System.Drawing.Point(20, 23);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(25, 13);
         this.labelControl1.TabIndex = 0;
         this.labelControl1.Text = "Opis:";
         // 
         // labelControl2
         // 
         this.labelControl2.Location = new System.Drawing.Point(397, 53);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(89, 13);
         this.labelControl2.TabIndex = 4;
         this.labelControl2.Text = "Wartość przesyłki:";
         this.labelControl2.Visible = false;
         // 
         // labelControl3
         // 
         this.labelControl3.Location = new System.Drawing.Point(20, 53);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(79, 13);
         this.labelControl3.TabIndex = 2;
         this.labelControl3.Text = "Kwota pobrania:";
         // 
         // frbitReturnDocument
         // 
         this.frbitReturnDocument.Location = new System.Drawing.Point(17, 111);
         this.frbitReturnDocument.Name = "frbitReturnDocument";
         this.frbitReturnDocument.Properties.Caption = "Zwrot dokumentów";
         this.frbitReturnDocument.Size = new System.Drawing.Size(161, 20);
         this.frbitReturnDocument.TabIndex = 9;
         // 
         // frbitDeliveryConfirmation
         // 
         this.frbitDeliveryConfirmation.Location = new System.Drawing.Point(395, 81);
         this.frbitDeliveryConfirmation.Name = "frbitDeliveryConfirmation";
         this.frbitDeliveryConfirmation.Properties.Caption = "Potwierdzenie doręczenia";
         this.frbitDeliveryConfirmation.Size = new System.Drawing.Size(161, 20);
         this.frbitDeliveryConfirmation.TabIndex = 7;
         // 
         // frdecValue
         // 
         this.frdecValue.Location = new System.Drawing.Point(492, 50);
         this.frdecValue.Name = "frdecValue";
         this.frdecValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.frdecValue.Properties.DisplayFormat.FormatString = "c2";
         this.frdecValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecValue.Properties.EditFormat.FormatString = "c2";
         this.frdecValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frdecValue.Properties.Mask.EditMask = "c2";
         this.frdecValue.Properties.MaxLength = 8;
         this.frdecValue.Properties.NullText = "Wartość przesyłki";
         this.frdecValue.Size = new System.Drawing.Size(196, 20);
         this.frdecValue.TabIndex = 5;
         this.frdecValue.Visible = false;
         this.frdecValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecValue_ButtonPressed);
         // 
         // epvError
         // 
         this.epvError.ContainerControl = this;
         // 
         // UC_ShipmentDetailsUPS
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.gpcDetails);
         this.Name = "UC_ShipmentDetailsUPS";
         this.Padding = new System.Windows.Forms.Padding(4);
         this.Size = new System.Drawing.Size(752, 281);
         ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).EndInit();
         this.gpcDetails.ResumeLayout(false);
         this.gpcDetails.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitEmailConfirmation.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitCarbonNeutral.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitSaturdayDelivery.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryConfirmation.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private DevExpress.XtraEditors.GroupControl gpcDetails;
      private DevExpress.XtraEditors.LabelControl labelControl2;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraEditors.CheckEdit frbitReturnDocument;
      private DevExpress.XtraEditors.CheckEdit frbitDeliveryConfirmation;
      private DevExpress.XtraEditors.CheckEdit frbitEmailConfirmation;
      private DevExpress.XtraEditors.CheckEdit frbitCarbonNeutral;
      private DevExpress.XtraEditors.CheckEdit frbitSaturdayDelivery;
      private DevExpress.XtraEditors.CalcEdit frdecValue;
      private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private DevExpress.XtraEditors.TextEdit frtxtDesc;
      private DevExpress.XtraEditors.CalcEdit frdecCOD;
   }
}
