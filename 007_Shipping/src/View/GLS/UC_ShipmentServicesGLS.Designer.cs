namespace Shipping.View.GLS
{
    partial class UC_ShipmentServicesGLS
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frbitReturnDocument = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.frbitRecipientIdentification = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryToCompanyOrRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryTo10 = new DevExpress.XtraEditors.CheckEdit();
            this.frbitDeliveryTo12 = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSaturdayDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.frbitPickUpInGLSBranch = new DevExpress.XtraEditors.CheckEdit();
            this.frbitParcelReturn = new DevExpress.XtraEditors.CheckEdit();
            this.btnIDENT = new DevExpress.XtraEditors.SimpleButton();
            this.btnDAW = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRecipientIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToCompanyOrRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryTo10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryTo12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSaturdayDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPickUpInGLSBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitParcelReturn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frbitReturnDocument
            // 
            this.frbitReturnDocument.Location = new System.Drawing.Point(12, 12);
            this.frbitReturnDocument.Name = "frbitReturnDocument";
            this.frbitReturnDocument.Properties.Caption = "ROD - zwrot dokumentów";
            this.frbitReturnDocument.Size = new System.Drawing.Size(260, 20);
            this.frbitReturnDocument.TabIndex = 0;
            // 
            // frbitDeliveryConfirmation
            // 
            this.frbitDeliveryConfirmation.Location = new System.Drawing.Point(12, 38);
            this.frbitDeliveryConfirmation.Name = "frbitDeliveryConfirmation";
            this.frbitDeliveryConfirmation.Properties.Caption = "POD - potwierdzenie doręczenia";
            this.frbitDeliveryConfirmation.Size = new System.Drawing.Size(260, 20);
            this.frbitDeliveryConfirmation.TabIndex = 1;
            // 
            // frbitRecipientIdentification
            // 
            this.frbitRecipientIdentification.Location = new System.Drawing.Point(12, 64);
            this.frbitRecipientIdentification.Name = "frbitRecipientIdentification";
            this.frbitRecipientIdentification.Properties.Caption = "IDENT - identyfikacja odbiorcy";
            this.frbitRecipientIdentification.Size = new System.Drawing.Size(260, 20);
            this.frbitRecipientIdentification.TabIndex = 2;
            // 
            // frbitDeliveryToCompanyOrRecipient
            // 
            this.frbitDeliveryToCompanyOrRecipient.Location = new System.Drawing.Point(12, 90);
            this.frbitDeliveryToCompanyOrRecipient.Name = "frbitDeliveryToCompanyOrRecipient";
            this.frbitDeliveryToCompanyOrRecipient.Properties.Caption = "DAW - doręczenie do rąk własnych";
            this.frbitDeliveryToCompanyOrRecipient.Size = new System.Drawing.Size(260, 20);
            this.frbitDeliveryToCompanyOrRecipient.TabIndex = 3;
            // 
            // frbitDeliveryTo10
            // 
            this.frbitDeliveryTo10.Location = new System.Drawing.Point(12, 116);
            this.frbitDeliveryTo10.Name = "frbitDeliveryTo10";
            this.frbitDeliveryTo10.Properties.Caption = "Doręczenie do 10:00";
            this.frbitDeliveryTo10.Size = new System.Drawing.Size(260, 20);
            this.frbitDeliveryTo10.TabIndex = 4;
            // 
            // frbitDeliveryTo12
            // 
            this.frbitDeliveryTo12.Location = new System.Drawing.Point(12, 142);
            this.frbitDeliveryTo12.Name = "frbitDeliveryTo12";
            this.frbitDeliveryTo12.Properties.Caption = "Doręczenie do 12:00";
            this.frbitDeliveryTo12.Size = new System.Drawing.Size(260, 20);
            this.frbitDeliveryTo12.TabIndex = 5;
            // 
            // frbitSaturdayDelivery
            // 
            this.frbitSaturdayDelivery.Location = new System.Drawing.Point(12, 168);
            this.frbitSaturdayDelivery.Name = "frbitSaturdayDelivery";
            this.frbitSaturdayDelivery.Properties.Caption = "SAT - doręczenie w sobotę";
            this.frbitSaturdayDelivery.Size = new System.Drawing.Size(260, 20);
            this.frbitSaturdayDelivery.TabIndex = 6;
            // 
            // frbitPickUpInGLSBranch
            // 
            this.frbitPickUpInGLSBranch.Location = new System.Drawing.Point(12, 194);
            this.frbitPickUpInGLSBranch.Name = "frbitPickUpInGLSBranch";
            this.frbitPickUpInGLSBranch.Properties.Caption = "OW - odbiór własny w oddziale GLS";
            this.frbitPickUpInGLSBranch.Size = new System.Drawing.Size(260, 20);
            this.frbitPickUpInGLSBranch.TabIndex = 7;
            // 
            // frbitParcelReturn
            // 
            this.frbitParcelReturn.Location = new System.Drawing.Point(12, 220);
            this.frbitParcelReturn.Name = "frbitParcelReturn";
            this.frbitParcelReturn.Properties.Caption = "SRS - zwrot paczki";
            this.frbitParcelReturn.Size = new System.Drawing.Size(260, 20);
            this.frbitParcelReturn.TabIndex = 8;
            // 
            // btnIDENT
            // 
            this.btnIDENT.Location = new System.Drawing.Point(280, 62);
            this.btnIDENT.Name = "btnIDENT";
            this.btnIDENT.Size = new System.Drawing.Size(110, 22);
            this.btnIDENT.TabIndex = 9;
            this.btnIDENT.Text = "Szczegóły IDENT";
            this.btnIDENT.Click += new System.EventHandler(this.btnIDENT_Click);
            // 
            // btnDAW
            // 
            this.btnDAW.Location = new System.Drawing.Point(280, 88);
            this.btnDAW.Name = "btnDAW";
            this.btnDAW.Size = new System.Drawing.Size(110, 22);
            this.btnDAW.TabIndex = 10;
            this.btnDAW.Text = "Szczegóły DAW";
            this.btnDAW.Click += new System.EventHandler(this.btnDAW_Click);
            // 
            // UC_ShipmentServicesGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnIDENT);
            this.Controls.Add(this.btnDAW);
            this.Controls.Add(this.frbitReturnDocument);
            this.Controls.Add(this.frbitDeliveryConfirmation);
            this.Controls.Add(this.frbitRecipientIdentification);
            this.Controls.Add(this.frbitDeliveryToCompanyOrRecipient);
            this.Controls.Add(this.frbitDeliveryTo10);
            this.Controls.Add(this.frbitDeliveryTo12);
            this.Controls.Add(this.frbitSaturdayDelivery);
            this.Controls.Add(this.frbitPickUpInGLSBranch);
            this.Controls.Add(this.frbitParcelReturn);
            this.Name = "UC_ShipmentServicesGLS";
            this.epvError.ContainerControl = this;
            this.Size = new System.Drawing.Size(410, 250);
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitRecipientIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToCompanyOrRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryTo10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryTo12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSaturdayDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPickUpInGLSBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitParcelReturn.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit frbitReturnDocument;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryConfirmation;
        private DevExpress.XtraEditors.CheckEdit frbitRecipientIdentification;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryToCompanyOrRecipient;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryTo10;
        private DevExpress.XtraEditors.CheckEdit frbitDeliveryTo12;
        private DevExpress.XtraEditors.CheckEdit frbitSaturdayDelivery;
        private DevExpress.XtraEditors.CheckEdit frbitPickUpInGLSBranch;
        private DevExpress.XtraEditors.CheckEdit frbitParcelReturn;
        private DevExpress.XtraEditors.SimpleButton btnIDENT;
        private DevExpress.XtraEditors.SimpleButton btnDAW;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    }
}
