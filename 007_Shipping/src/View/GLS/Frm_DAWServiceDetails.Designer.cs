namespace Shipping.View.GLS
{
    partial class Frm_DAWServiceDetails
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Czyszczenie wszelkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcRecipmentDetails = new DevExpress.XtraEditors.GroupControl();
            this.frtxtRoom = new DevExpress.XtraEditors.TextEdit();
            this.frtxtFloor = new DevExpress.XtraEditors.TextEdit();
            this.frtxtBuilding = new DevExpress.XtraEditors.TextEdit();
            this.frtxtPhone = new DevExpress.XtraEditors.TextEdit();
            this.frtxtAlternativeRecipient = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecipmentDetails)).BeginInit();
            this.gpcRecipmentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAlternativeRecipient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(121, 191);
            this.btnSave.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(202, 191);
            this.btnCancel.TabIndex = 2;
            // 
            // gpcRecipmentDetails
            // 
            this.gpcRecipmentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcRecipmentDetails.Controls.Add(this.frtxtRoom);
            this.gpcRecipmentDetails.Controls.Add(this.frtxtFloor);
            this.gpcRecipmentDetails.Controls.Add(this.frtxtBuilding);
            this.gpcRecipmentDetails.Controls.Add(this.frtxtPhone);
            this.gpcRecipmentDetails.Controls.Add(this.frtxtAlternativeRecipient);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl5);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl4);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl3);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl2);
            this.gpcRecipmentDetails.Controls.Add(this.labelControl1);
            this.gpcRecipmentDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcRecipmentDetails.Margin = new System.Windows.Forms.Padding(0);
            this.gpcRecipmentDetails.Name = "gpcRecipmentDetails";
            this.gpcRecipmentDetails.Size = new System.Drawing.Size(276, 177);
            this.gpcRecipmentDetails.TabIndex = 0;
            this.gpcRecipmentDetails.Text = "Miejsce doręczenia";
            // 
            // frtxtRoom
            // 
            this.frtxtRoom.Location = new System.Drawing.Point(140, 87);
            this.frtxtRoom.Name = "frtxtRoom";
            this.frtxtRoom.Properties.MaxLength = 15;
            this.frtxtRoom.Size = new System.Drawing.Size(131, 20);
            this.frtxtRoom.TabIndex = 5;
            // 
            // frtxtFloor
            // 
            this.frtxtFloor.Location = new System.Drawing.Point(140, 57);
            this.frtxtFloor.Name = "frtxtFloor";
            this.frtxtFloor.Properties.MaxLength = 25;
            this.frtxtFloor.Size = new System.Drawing.Size(131, 20);
            this.frtxtFloor.TabIndex = 3;
            // 
            // frtxtBuilding
            // 
            this.frtxtBuilding.Location = new System.Drawing.Point(140, 27);
            this.frtxtBuilding.Name = "frtxtBuilding";
            this.frtxtBuilding.Properties.MaxLength = 25;
            this.frtxtBuilding.Size = new System.Drawing.Size(131, 20);
            this.frtxtBuilding.TabIndex = 1;
            // 
            // frtxtPhone
            // 
            this.frtxtPhone.Location = new System.Drawing.Point(140, 117);
            this.frtxtPhone.Name = "frtxtPhone";
            this.frtxtPhone.Properties.MaxLength = 30;
            this.frtxtPhone.Size = new System.Drawing.Size(131, 20);
            this.frtxtPhone.TabIndex = 7;
            // 
            // frtxtAlternativeRecipient
            // 
            this.frtxtAlternativeRecipient.Location = new System.Drawing.Point(140, 147);
            this.frtxtAlternativeRecipient.Name = "frtxtAlternativeRecipient";
            this.frtxtAlternativeRecipient.Properties.MaxLength = 100;
            this.frtxtAlternativeRecipient.Size = new System.Drawing.Size(131, 20);
            this.frtxtAlternativeRecipient.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 150);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Odbiorca alternatywny:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Telefon:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Pokój:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Piętro:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Budynek:";
            // 
            // Frm_DAWServiceDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 221);
            this.Controls.Add(this.gpcRecipmentDetails);
            this.Name = "Frm_DAWServiceDetails";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Szczegóły";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.gpcRecipmentDetails, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecipmentDetails)).EndInit();
            this.gpcRecipmentDetails.ResumeLayout(false);
            this.gpcRecipmentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAlternativeRecipient.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcRecipmentDetails;
        private DevExpress.XtraEditors.TextEdit frtxtBuilding;
        private DevExpress.XtraEditors.TextEdit frtxtPhone;
        private DevExpress.XtraEditors.TextEdit frtxtAlternativeRecipient;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit frtxtRoom;
        private DevExpress.XtraEditors.TextEdit frtxtFloor;
    }
}
