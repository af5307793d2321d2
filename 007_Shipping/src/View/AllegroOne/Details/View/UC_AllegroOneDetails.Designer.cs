namespace Shipping.View.AllegroOne.Details.View
{
  partial class UC_AllegroOneDetails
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
      this.gpcAllegroOneDetails = new DevExpress.XtraEditors.GroupControl();
      this.frbitCodExpress = new DevExpress.XtraEditors.CheckEdit();
      this.frintPickupPoint = new DevExpress.XtraEditors.TextEdit();
      this.frintReceivingPoint = new DevExpress.XtraEditors.TextEdit();
      this.lblPickupPointAO = new DevExpress.XtraEditors.LabelControl();
      this.lblReceivingPointAO = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.frtxtReferenceNumber = new DevExpress.XtraEditors.TextEdit();
      this.lblCod = new DevExpress.XtraEditors.LabelControl();
      this.frdecCOD = new DevExpress.XtraEditors.CalcEdit();
      this.gpcAdditionalServices = new DevExpress.XtraEditors.GroupControl();
      this.vruAllegroOneShipmentServicesList = new UC_AllegroOneShipmentServicesList();
      ((System.ComponentModel.ISupportInitialize)(this.gpcAllegroOneDetails)).BeginInit();
      this.gpcAllegroOneDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frbitCodExpress.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frintPickupPoint.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtReferenceNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gpcAdditionalServices)).BeginInit();
      this.gpcAdditionalServices.SuspendLayout();
      this.SuspendLayout();
      // 
      // gpcAllegroOneDetails
      // 
      this.gpcAllegroOneDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcAllegroOneDetails.Controls.Add(this.frbitCodExpress);
      this.gpcAllegroOneDetails.Controls.Add(this.frintPickupPoint);
      this.gpcAllegroOneDetails.Controls.Add(this.frintReceivingPoint);
      this.gpcAllegroOneDetails.Controls.Add(this.lblPickupPointAO);
      this.gpcAllegroOneDetails.Controls.Add(this.lblReceivingPointAO);
      this.gpcAllegroOneDetails.Controls.Add(this.labelControl5);
      this.gpcAllegroOneDetails.Controls.Add(this.frtxtReferenceNumber);
      this.gpcAllegroOneDetails.Controls.Add(this.lblCod);
      this.gpcAllegroOneDetails.Controls.Add(this.frdecCOD);
      this.gpcAllegroOneDetails.Location = new System.Drawing.Point(4, 5);
      this.gpcAllegroOneDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.gpcAllegroOneDetails.Name = "gpcAllegroOneDetails";
      this.gpcAllegroOneDetails.Size = new System.Drawing.Size(757, 94);
      this.gpcAllegroOneDetails.TabIndex = 4;
      this.gpcAllegroOneDetails.Text = "Dane szczegółowe";
      // 
      // frbitCodExpress
      // 
      this.frbitCodExpress.Enabled = false;
      this.frbitCodExpress.Location = new System.Drawing.Point(279, 60);
      this.frbitCodExpress.Name = "frbitCodExpress";
      this.frbitCodExpress.Properties.Caption = "Pobranie expresss";
      this.frbitCodExpress.Size = new System.Drawing.Size(132, 20);
      this.frbitCodExpress.TabIndex = 36;
      // 
      // frintPickupPoint
      // 
      this.frintPickupPoint.Location = new System.Drawing.Point(528, 60);
      this.frintPickupPoint.Name = "frintPickupPoint";
      this.frintPickupPoint.Properties.MaxLength = 30;
      this.frintPickupPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.frintPickupPoint.Size = new System.Drawing.Size(180, 20);
      this.frintPickupPoint.TabIndex = 35;
      // 
      // frintReceivingPoint
      // 
      this.frintReceivingPoint.Location = new System.Drawing.Point(526, 30);
      this.frintReceivingPoint.Name = "frintReceivingPoint";
      this.frintReceivingPoint.Properties.MaxLength = 30;
      this.frintReceivingPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.frintReceivingPoint.Size = new System.Drawing.Size(182, 20);
      this.frintReceivingPoint.TabIndex = 34;
      // 
      // lblPickupPointAO
      // 
      this.lblPickupPointAO.Location = new System.Drawing.Point(450, 63);
      this.lblPickupPointAO.Name = "lblPickupPointAO";
      this.lblPickupPointAO.Size = new System.Drawing.Size(72, 13);
      this.lblPickupPointAO.TabIndex = 33;
      this.lblPickupPointAO.Text = "Punkt nadania:";
      // 
      // lblReceivingPointAO
      // 
      this.lblReceivingPointAO.Location = new System.Drawing.Point(450, 33);
      this.lblReceivingPointAO.Name = "lblReceivingPointAO";
      this.lblReceivingPointAO.Size = new System.Drawing.Size(70, 13);
      this.lblReceivingPointAO.TabIndex = 30;
      this.lblReceivingPointAO.Text = "Punkt odbioru:";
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
      this.frtxtReferenceNumber.Location = new System.Drawing.Point(125, 30);
      this.frtxtReferenceNumber.Name = "frtxtReferenceNumber";
      this.frtxtReferenceNumber.Properties.MaxLength = 30;
      this.frtxtReferenceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.frtxtReferenceNumber.Size = new System.Drawing.Size(139, 20);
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
      this.frdecCOD.Location = new System.Drawing.Point(125, 60);
      this.frdecCOD.Name = "frdecCOD";
      this.frdecCOD.Properties.BeepOnError = false;
      this.frdecCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.frdecCOD.Properties.DisplayFormat.FormatString = "f";
      this.frdecCOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.frdecCOD.Properties.EditFormat.FormatString = "f";
      this.frdecCOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.frdecCOD.Properties.MaskSettings.Set("mask", "f");
      this.frdecCOD.Properties.MaxLength = 8;
      this.frdecCOD.Properties.NullText = "Kwota pobrania";
      this.frdecCOD.Size = new System.Drawing.Size(139, 20);
      this.frdecCOD.TabIndex = 5;
      this.frdecCOD.EditValueChanged += new System.EventHandler(this.frdecCOD_EditValueChanged);
      // 
      // gpcAdditionalServices
      // 
      this.gpcAdditionalServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.gpcAdditionalServices.Controls.Add(this.vruAllegroOneShipmentServicesList);
      this.gpcAdditionalServices.Location = new System.Drawing.Point(4, 103);
      this.gpcAdditionalServices.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.gpcAdditionalServices.Name = "gpcAdditionalServices";
      this.gpcAdditionalServices.Size = new System.Drawing.Size(757, 205);
      this.gpcAdditionalServices.TabIndex = 5;
      this.gpcAdditionalServices.Text = "Usługi dodatkowe";
      // 
      // vruAllegroOneShipmentServicesList
      // 
      this.vruAllegroOneShipmentServicesList.DataSource = null;
      this.vruAllegroOneShipmentServicesList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vruAllegroOneShipmentServicesList.FullGrid = true;
      this.vruAllegroOneShipmentServicesList.Location = new System.Drawing.Point(2, 23);
      this.vruAllegroOneShipmentServicesList.Name = "vruAllegroOneShipmentServicesList";
      this.vruAllegroOneShipmentServicesList.Size = new System.Drawing.Size(753, 180);
      this.vruAllegroOneShipmentServicesList.TabIndex = 0;
      // 
      // UC_AllegroOneDetails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gpcAdditionalServices);
      this.Controls.Add(this.gpcAllegroOneDetails);
      this.Name = "UC_AllegroOneDetails";
      this.Size = new System.Drawing.Size(765, 311);
      ((System.ComponentModel.ISupportInitialize)(this.gpcAllegroOneDetails)).EndInit();
      this.gpcAllegroOneDetails.ResumeLayout(false);
      this.gpcAllegroOneDetails.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frbitCodExpress.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frintPickupPoint.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtReferenceNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gpcAdditionalServices)).EndInit();
      this.gpcAdditionalServices.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.GroupControl gpcAllegroOneDetails;
    private DevExpress.XtraEditors.LabelControl lblReceivingPointAO;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.TextEdit frtxtReferenceNumber;
    private DevExpress.XtraEditors.LabelControl lblCod;
    private DevExpress.XtraEditors.CalcEdit frdecCOD;
    private DevExpress.XtraEditors.GroupControl gpcAdditionalServices;
    private UC_AllegroOneShipmentServicesList vruAllegroOneShipmentServicesList;
    private DevExpress.XtraEditors.LabelControl lblPickupPointAO;
    private DevExpress.XtraEditors.TextEdit frintPickupPoint;
    private DevExpress.XtraEditors.TextEdit frintReceivingPoint;
    private DevExpress.XtraEditors.CheckEdit frbitCodExpress;
  }
}
