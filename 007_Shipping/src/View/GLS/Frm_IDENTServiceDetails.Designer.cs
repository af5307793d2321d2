namespace Shipping.View.GLS
{
    partial class Frm_IDENTServiceDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpcRecipmentDetails = new DevExpress.XtraEditors.GroupControl();
            this.frtxtNationality = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frintDocumentType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frdatBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpcDocumentDetails = new DevExpress.XtraEditors.GroupControl();
            this.frintCopiesForRecipment = new DevExpress.XtraEditors.CalcEdit();
            this.frintCopiesForSender = new DevExpress.XtraEditors.CalcEdit();
            this.frintSignature = new DevExpress.XtraEditors.CalcEdit();
            this.frintPages = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecipmentDetails)).BeginInit();
            this.gpcRecipmentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatBirthDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDocumentDetails)).BeginInit();
            this.gpcDocumentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCopiesForRecipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCopiesForSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPages.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(225, 357);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSave.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(306, 357);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.TabIndex = 3;
            // 
            // gpcRecipmentDetails
            // 
            this.gpcRecipmentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcRecipmentDetails.Controls.Add(this.frtxtNationality);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl4);
            this.gpcRecipmentDetails.Controls.Add(this.frtxtDocumentNumber);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl3);
            this.gpcRecipmentDetails.Controls.Add(this.frintDocumentType);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl2);
            this.gpcRecipmentDetails.Controls.Add(this.frdatBirthDate);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl1);
            this.gpcRecipmentDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcRecipmentDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcRecipmentDetails.Name = "gpcRecipmentDetails";
            this.gpcRecipmentDetails.Size = new System.Drawing.Size(380, 192);
            this.gpcRecipmentDetails.TabIndex = 0;
            this.gpcRecipmentDetails.Text = "Dodatkowe dane odbiorcy";
            // 
            // frtxtNationality
            // 
            this.frtxtNationality.Location = new System.Drawing.Point(103, 57);
            this.frtxtNationality.Name = "frtxtNationality";
            this.frtxtNationality.Properties.MaxLength = 25;
            this.frtxtNationality.Size = new System.Drawing.Size(121, 20);
            this.frtxtNationality.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Obywatelstwo:";
            // 
            // frtxtDocumentNumber
            // 
            this.frtxtDocumentNumber.Enabled = false;
            this.frtxtDocumentNumber.Location = new System.Drawing.Point(254, 162);
            this.frtxtDocumentNumber.Name = "frtxtDocumentNumber";
            this.frtxtDocumentNumber.Properties.MaxLength = 20;
            this.frtxtDocumentNumber.Size = new System.Drawing.Size(115, 20);
            this.frtxtDocumentNumber.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 165);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(228, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Numer dokumentu potwiedzającego tożsamość:";
            // 
            // frintDocumentType
            // 
            this.frintDocumentType.Location = new System.Drawing.Point(15, 105);
            this.frintDocumentType.Name = "frintDocumentType";
            this.frintDocumentType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDocumentType.Properties.Appearance.Options.UseBackColor = true;
            this.frintDocumentType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDocumentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dowód osobisty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Paszport"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Prawo jazdy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Inny dokument")});
            this.frintDocumentType.Size = new System.Drawing.Size(317, 56);
            this.frintDocumentType.TabIndex = 5;
            this.frintDocumentType.SelectedIndexChanged += new System.EventHandler(this.frintDocumentType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(219, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Typ dokumentu potwierdzającego tożsamość:";
            // 
            // frdatBirthDate
            // 
            this.frdatBirthDate.EditValue = null;
            this.frdatBirthDate.Location = new System.Drawing.Point(103, 27);
            this.frdatBirthDate.Name = "frdatBirthDate";
            this.frdatBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatBirthDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatBirthDate.Size = new System.Drawing.Size(121, 20);
            this.frdatBirthDate.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data urodzenia:";
            // 
            // gpcDocumentDetails
            // 
            this.gpcDocumentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDocumentDetails.Controls.Add(this.frintCopiesForRecipment);
            this.gpcDocumentDetails.Controls.Add(this.frintCopiesForSender);
            this.gpcDocumentDetails.Controls.Add(this.frintSignature);
            this.gpcDocumentDetails.Controls.Add(this.frintPages);
            this.gpcDocumentDetails.Controls.Add(this.labelControl8);
            this.gpcDocumentDetails.Controls.Add(this.labelControl7);
            this.gpcDocumentDetails.Controls.Add(this.labelControl6);
            this.gpcDocumentDetails.Controls.Add(this.labelControl5);
            this.gpcDocumentDetails.Location = new System.Drawing.Point(4, 200);
            this.gpcDocumentDetails.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpcDocumentDetails.Name = "gpcDocumentDetails";
            this.gpcDocumentDetails.Size = new System.Drawing.Size(380, 145);
            this.gpcDocumentDetails.TabIndex = 1;
            this.gpcDocumentDetails.Text = "Dane dodatkowe dokumentów:";
            // 
            // frintCopiesForRecipment
            // 
            this.frintCopiesForRecipment.Location = new System.Drawing.Point(254, 111);
            this.frintCopiesForRecipment.Name = "frintCopiesForRecipment";
            this.frintCopiesForRecipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCopiesForRecipment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintCopiesForRecipment.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintCopiesForRecipment.Properties.Mask.EditMask = "n0";
            this.frintCopiesForRecipment.Properties.MaxLength = 9;
            this.frintCopiesForRecipment.Properties.Precision = 0;
            this.frintCopiesForRecipment.Size = new System.Drawing.Size(115, 20);
            this.frintCopiesForRecipment.TabIndex = 7;
            // 
            // frintCopiesForSender
            // 
            this.frintCopiesForSender.Location = new System.Drawing.Point(254, 84);
            this.frintCopiesForSender.Name = "frintCopiesForSender";
            this.frintCopiesForSender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCopiesForSender.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintCopiesForSender.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintCopiesForSender.Properties.Mask.EditMask = "n0";
            this.frintCopiesForSender.Properties.MaxLength = 9;
            this.frintCopiesForSender.Properties.Precision = 0;
            this.frintCopiesForSender.Size = new System.Drawing.Size(115, 20);
            this.frintCopiesForSender.TabIndex = 5;
            // 
            // frintSignature
            // 
            this.frintSignature.Location = new System.Drawing.Point(254, 57);
            this.frintSignature.Name = "frintSignature";
            this.frintSignature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintSignature.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintSignature.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintSignature.Properties.Mask.EditMask = "n0";
            this.frintSignature.Properties.MaxLength = 9;
            this.frintSignature.Properties.Precision = 0;
            this.frintSignature.Size = new System.Drawing.Size(115, 20);
            this.frintSignature.TabIndex = 3;
            // 
            // frintPages
            // 
            this.frintPages.Location = new System.Drawing.Point(254, 31);
            this.frintPages.Name = "frintPages";
            this.frintPages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintPages.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintPages.Properties.Mask.EditMask = "n0";
            this.frintPages.Properties.MaxLength = 9;
            this.frintPages.Properties.Precision = 0;
            this.frintPages.Size = new System.Drawing.Size(115, 20);
            this.frintPages.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 114);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(155, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Liczba kopii umowy dla odbiorcy:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(140, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Liczba kopii umowy nadawcy:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(115, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Łączna liczba podpisów:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(179, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Liczba wszystkich stron dokumentów:";
            // 
            // Frm_IDENTServiceDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 387);
            this.Controls.Add(this.gpcDocumentDetails);
            this.Controls.Add(this.gpcRecipmentDetails);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_IDENTServiceDetails";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Szczegóły";
            this.Controls.SetChildIndex(this.gpcRecipmentDetails, 0);
            this.Controls.SetChildIndex(this.gpcDocumentDetails, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecipmentDetails)).EndInit();
            this.gpcRecipmentDetails.ResumeLayout(false);
            this.gpcRecipmentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatBirthDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDocumentDetails)).EndInit();
            this.gpcDocumentDetails.ResumeLayout(false);
            this.gpcDocumentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCopiesForRecipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCopiesForSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPages.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gpcRecipmentDetails;
        private DevExpress.XtraEditors.DateEdit frdatBirthDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup frintDocumentType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit frtxtNationality;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit frtxtDocumentNumber;
        private DevExpress.XtraEditors.GroupControl gpcDocumentDetails;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit frintPages;
        private DevExpress.XtraEditors.CalcEdit frintCopiesForRecipment;
        private DevExpress.XtraEditors.CalcEdit frintCopiesForSender;
        private DevExpress.XtraEditors.CalcEdit frintSignature;
    }
}
