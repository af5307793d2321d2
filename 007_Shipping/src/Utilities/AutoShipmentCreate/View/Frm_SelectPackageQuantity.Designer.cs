namespace Shipping.Utilities.AutoShipmentCreate.View
{
    partial class Frm_SelectPackageQuantity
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.AutoValueCalcutlationInfo = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frdecQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecQuantity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.AutoValueCalcutlationInfo);
            this.groupControl1.Controls.Add(this.frdecQuantity);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(258, 50);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // AutoValueCalcutlationInfo
            // 
            this.AutoValueCalcutlationInfo.BackColor = System.Drawing.Color.Transparent;
            this.AutoValueCalcutlationInfo.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.AutoValueCalcutlationInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AutoValueCalcutlationInfo.InfoText = "Maksymalna ilość tworzonych paczek może \r\nróżnić się w zależności od przewożnika.\r\n\r\nDla przesyłek paczkomatowych InPost - \r\nniezależnie od podanej ilości zostanie utworzona \r\njedna paczka.";
            this.AutoValueCalcutlationInfo.InfoTitle = "";
            this.AutoValueCalcutlationInfo.Location = new System.Drawing.Point(234, 18);
            this.AutoValueCalcutlationInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AutoValueCalcutlationInfo.Name = "AutoValueCalcutlationInfo";
            this.AutoValueCalcutlationInfo.Size = new System.Drawing.Size(15, 16);
            this.AutoValueCalcutlationInfo.TabIndex = 18;
            this.AutoValueCalcutlationInfo.TabStop = false;
            // 
            // frdecQuantity
            // 
            this.frdecQuantity.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frdecQuantity.Location = new System.Drawing.Point(88, 16);
            this.frdecQuantity.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frdecQuantity.Name = "frdecQuantity";
            this.frdecQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecQuantity.Properties.DisplayFormat.FormatString = "N0";
            this.frdecQuantity.Properties.EditFormat.FormatString = "N0";
            this.frdecQuantity.Properties.Mask.EditMask = "N0";
            this.frdecQuantity.Properties.MaxLength = 6;
            this.frdecQuantity.Properties.Precision = 0;
            this.frdecQuantity.Size = new System.Drawing.Size(139, 20);
            this.frdecQuantity.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ilość paczek:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(106, 64);
            this.btnOK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(187, 64);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Anuluj";
            // 
            // Frm_SelectPackageQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(266, 94);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SelectPackageQuantity";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dane Przesyłki";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecQuantity.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CalcEdit frdecQuantity;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon AutoValueCalcutlationInfo;
    }
}
