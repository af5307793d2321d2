namespace Shipping.View.Ruch.View
{
    partial class UC_ServicesRuch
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcServicesRuch = new DevExpress.XtraEditors.GroupControl();
            this.frdecCODAmountRuch = new DevExpress.XtraEditors.CalcEdit();
            this.frbitInsuranceRuch = new DevExpress.XtraEditors.CheckEdit();
            this.lblCODAmountRuch = new DevExpress.XtraEditors.LabelControl();
            this.frbitCODRuch = new DevExpress.XtraEditors.CheckEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gpcReceivingPointRuch = new DevExpress.XtraEditors.GroupControl();
            this.lblAlternativeReceivingPointRuch = new DevExpress.XtraEditors.LabelControl();
            this.lblDefaultReceivingPointRuchelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtAlternativeReceivingPointRuch = new DevExpress.XtraEditors.ButtonEdit();
            this.frtxtDefaultReceivingPointRuch = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicesRuch)).BeginInit();
            this.gpcServicesRuch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCODAmountRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInsuranceRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCODRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcReceivingPointRuch)).BeginInit();
            this.gpcReceivingPointRuch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAlternativeReceivingPointRuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDefaultReceivingPointRuch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcServicesRuch
            // 
            this.gpcServicesRuch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcServicesRuch.Controls.Add(this.frdecCODAmountRuch);
            this.gpcServicesRuch.Controls.Add(this.frbitInsuranceRuch);
            this.gpcServicesRuch.Controls.Add(this.lblCODAmountRuch);
            this.gpcServicesRuch.Controls.Add(this.frbitCODRuch);
            this.gpcServicesRuch.Location = new System.Drawing.Point(3, 3);
            this.gpcServicesRuch.Name = "gpcServicesRuch";
            this.gpcServicesRuch.Size = new System.Drawing.Size(594, 117);
            this.gpcServicesRuch.TabIndex = 0;
            this.gpcServicesRuch.Text = "Usługi";
            // 
            // frdecCODAmountRuch
            // 
            this.frdecCODAmountRuch.Enabled = false;
            this.frdecCODAmountRuch.Location = new System.Drawing.Point(86, 60);
            this.frdecCODAmountRuch.Name = "frdecCODAmountRuch";
            this.frdecCODAmountRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecCODAmountRuch.Properties.DisplayFormat.FormatString = "n2";
            this.frdecCODAmountRuch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCODAmountRuch.Properties.EditFormat.FormatString = "n2";
            this.frdecCODAmountRuch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCODAmountRuch.Properties.Mask.EditMask = "n2";
            this.frdecCODAmountRuch.Size = new System.Drawing.Size(104, 20);
            this.frdecCODAmountRuch.TabIndex = 3;
            // 
            // frbitInsuranceRuch
            // 
            this.frbitInsuranceRuch.Location = new System.Drawing.Point(17, 91);
            this.frbitInsuranceRuch.Name = "frbitInsuranceRuch";
            this.frbitInsuranceRuch.Properties.Caption = "Ubezpieczenie przesyłki";
            this.frbitInsuranceRuch.Size = new System.Drawing.Size(145, 20);
            this.frbitInsuranceRuch.TabIndex = 2;
            // 
            // lblCODAmountRuch
            // 
            this.lblCODAmountRuch.Location = new System.Drawing.Point(40, 63);
            this.lblCODAmountRuch.Name = "lblCODAmountRuch";
            this.lblCODAmountRuch.Size = new System.Drawing.Size(40, 13);
            this.lblCODAmountRuch.TabIndex = 1;
            this.lblCODAmountRuch.Text = "Wartość";
            // 
            // frbitCODRuch
            // 
            this.frbitCODRuch.Location = new System.Drawing.Point(17, 31);
            this.frbitCODRuch.Name = "frbitCODRuch";
            this.frbitCODRuch.Properties.Caption = "Pobranie przy doręczeniu (COD)";
            this.frbitCODRuch.Size = new System.Drawing.Size(185, 20);
            this.frbitCODRuch.TabIndex = 0;
            this.frbitCODRuch.CheckedChanged += new System.EventHandler(this.frbitCODRuch_CheckedChanged);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // gpcReceivingPointRuch
            // 
            this.gpcReceivingPointRuch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcReceivingPointRuch.Controls.Add(this.lblAlternativeReceivingPointRuch);
            this.gpcReceivingPointRuch.Controls.Add(this.lblDefaultReceivingPointRuchelControl1);
            this.gpcReceivingPointRuch.Controls.Add(this.frtxtAlternativeReceivingPointRuch);
            this.gpcReceivingPointRuch.Controls.Add(this.frtxtDefaultReceivingPointRuch);
            this.gpcReceivingPointRuch.Location = new System.Drawing.Point(3, 124);
            this.gpcReceivingPointRuch.Name = "gpcReceivingPointRuch";
            this.gpcReceivingPointRuch.Size = new System.Drawing.Size(594, 90);
            this.gpcReceivingPointRuch.TabIndex = 1;
            this.gpcReceivingPointRuch.Text = "Punkt odbioru";
            // 
            // lblAlternativeReceivingPointRuch
            // 
            this.lblAlternativeReceivingPointRuch.Location = new System.Drawing.Point(20, 63);
            this.lblAlternativeReceivingPointRuch.Name = "lblAlternativeReceivingPointRuch";
            this.lblAlternativeReceivingPointRuch.Size = new System.Drawing.Size(134, 13);
            this.lblAlternativeReceivingPointRuch.TabIndex = 3;
            this.lblAlternativeReceivingPointRuch.Text = "Alternatywny punkt odbioru";
            // 
            // lblDefaultReceivingPointRuchelControl1
            // 
            this.lblDefaultReceivingPointRuchelControl1.Location = new System.Drawing.Point(20, 33);
            this.lblDefaultReceivingPointRuchelControl1.Name = "lblDefaultReceivingPointRuchelControl1";
            this.lblDefaultReceivingPointRuchelControl1.Size = new System.Drawing.Size(115, 13);
            this.lblDefaultReceivingPointRuchelControl1.TabIndex = 2;
            this.lblDefaultReceivingPointRuchelControl1.Text = "Domyślny punkt odbioru";
            // 
            // frtxtAlternativeReceivingPointRuch
            // 
            this.frtxtAlternativeReceivingPointRuch.EditValue = "Wybierz punkt odbioru";
            this.frtxtAlternativeReceivingPointRuch.Location = new System.Drawing.Point(160, 60);
            this.frtxtAlternativeReceivingPointRuch.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtAlternativeReceivingPointRuch.Name = "frtxtAlternativeReceivingPointRuch";
            this.frtxtAlternativeReceivingPointRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtAlternativeReceivingPointRuch.Size = new System.Drawing.Size(420, 20);
            this.frtxtAlternativeReceivingPointRuch.TabIndex = 1;
            this.frtxtAlternativeReceivingPointRuch.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtAlternativeReceivingPointRuch_ButtonPressed);
            // 
            // frtxtDefaultReceivingPointRuch
            // 
            this.frtxtDefaultReceivingPointRuch.EditValue = "Wybierz punkt odbioru";
            this.frtxtDefaultReceivingPointRuch.Location = new System.Drawing.Point(160, 30);
            this.frtxtDefaultReceivingPointRuch.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtDefaultReceivingPointRuch.Name = "frtxtDefaultReceivingPointRuch";
            this.frtxtDefaultReceivingPointRuch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtDefaultReceivingPointRuch.Size = new System.Drawing.Size(418, 20);
            this.frtxtDefaultReceivingPointRuch.TabIndex = 0;
            this.frtxtDefaultReceivingPointRuch.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtDefaultReceivingPointRuch_ButtonPressed);
            // 
            // UC_ServicesRuch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcReceivingPointRuch);
            this.Controls.Add(this.gpcServicesRuch);
            this.Name = "UC_ServicesRuch";
            this.Size = new System.Drawing.Size(600, 218);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicesRuch)).EndInit();
            this.gpcServicesRuch.ResumeLayout(false);
            this.gpcServicesRuch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCODAmountRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInsuranceRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCODRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcReceivingPointRuch)).EndInit();
            this.gpcReceivingPointRuch.ResumeLayout(false);
            this.gpcReceivingPointRuch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAlternativeReceivingPointRuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDefaultReceivingPointRuch.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcServicesRuch;
        private DevExpress.XtraEditors.CheckEdit frbitCODRuch;
        private DevExpress.XtraEditors.CheckEdit frbitInsuranceRuch;
        private DevExpress.XtraEditors.LabelControl lblCODAmountRuch;
        private DevExpress.XtraEditors.CalcEdit frdecCODAmountRuch;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.GroupControl gpcReceivingPointRuch;
        private DevExpress.XtraEditors.ButtonEdit frtxtAlternativeReceivingPointRuch;
        private DevExpress.XtraEditors.ButtonEdit frtxtDefaultReceivingPointRuch;
        private DevExpress.XtraEditors.LabelControl lblAlternativeReceivingPointRuch;
        private DevExpress.XtraEditors.LabelControl lblDefaultReceivingPointRuchelControl1;
    }
}
