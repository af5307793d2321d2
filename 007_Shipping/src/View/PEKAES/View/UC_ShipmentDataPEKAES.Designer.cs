namespace Shipping.View.PEKAES.View
{
	partial class UC_ShipmentDataPEKAES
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
			this.gpcShipmentDataPEKAES = new DevExpress.XtraEditors.GroupControl();
			this.txtRefNumber = new DevExpress.XtraEditors.TextEdit();
			this.lblRefNumber = new DevExpress.XtraEditors.LabelControl();
			this.frbitHomeBranch = new DevExpress.XtraEditors.CheckEdit();
			this.frbitOnlyPackageReturn = new DevExpress.XtraEditors.CheckEdit();
			this.frbitStackable = new DevExpress.XtraEditors.CheckEdit();
			this.frbitReceiveFromTerminal = new DevExpress.XtraEditors.CheckEdit();
			this.frbitDeliveryToTerminal = new DevExpress.XtraEditors.CheckEdit();
			this.frdateDeliveryDate = new DevExpress.XtraEditors.DateEdit();
			this.lblDelliveryDate = new DevExpress.XtraEditors.LabelControl();
			this.frdatReceiveDate = new DevExpress.XtraEditors.DateEdit();
			this.lblReceiveDate = new DevExpress.XtraEditors.LabelControl();
			this.gpcRecipientData = new DevExpress.XtraEditors.GroupControl();
			this.frtxtRecipientContactPersonPhone = new DevExpress.XtraEditors.TextEdit();
			this.lblRecipientContactPersonName = new DevExpress.XtraEditors.LabelControl();
			this.frtxtRecipientContactPersonEmail = new DevExpress.XtraEditors.TextEdit();
			this.lblRecipientContactPersonLastName = new DevExpress.XtraEditors.LabelControl();
			this.frtxtRecipientContactPersonLastName = new DevExpress.XtraEditors.TextEdit();
			this.lblRecipientContactPersonEmail = new DevExpress.XtraEditors.LabelControl();
			this.frtxtRecipientContactPersonName = new DevExpress.XtraEditors.TextEdit();
			this.lblRecipientContactPersonPhone = new DevExpress.XtraEditors.LabelControl();
			this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gpcShipmentDataPEKAES)).BeginInit();
			this.gpcShipmentDataPEKAES.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRefNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitHomeBranch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitOnlyPackageReturn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitStackable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitReceiveFromTerminal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToTerminal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdateDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdateDeliveryDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatReceiveDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatReceiveDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcRecipientData)).BeginInit();
			this.gpcRecipientData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonLastName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
			this.SuspendLayout();
			// 
			// gpcShipmentDataPEKAES
			// 
			this.gpcShipmentDataPEKAES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gpcShipmentDataPEKAES.Controls.Add(this.txtRefNumber);
			this.gpcShipmentDataPEKAES.Controls.Add(this.lblRefNumber);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frbitHomeBranch);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frbitOnlyPackageReturn);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frbitStackable);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frbitReceiveFromTerminal);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frbitDeliveryToTerminal);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frdateDeliveryDate);
			this.gpcShipmentDataPEKAES.Controls.Add(this.lblDelliveryDate);
			this.gpcShipmentDataPEKAES.Controls.Add(this.frdatReceiveDate);
			this.gpcShipmentDataPEKAES.Controls.Add(this.lblReceiveDate);
			this.gpcShipmentDataPEKAES.Location = new System.Drawing.Point(4, 4);
			this.gpcShipmentDataPEKAES.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.gpcShipmentDataPEKAES.Name = "gpcShipmentDataPEKAES";
			this.gpcShipmentDataPEKAES.Size = new System.Drawing.Size(811, 150);
			this.gpcShipmentDataPEKAES.TabIndex = 1;
			this.gpcShipmentDataPEKAES.Text = "Dane ogólne";
			// 
			// txtRefNumber
			// 
			this.txtRefNumber.Location = new System.Drawing.Point(92, 30);
			this.txtRefNumber.Name = "txtRefNumber";
			this.txtRefNumber.Size = new System.Drawing.Size(154, 20);
			this.txtRefNumber.TabIndex = 10;
			// 
			// lblRefNumber
			// 
			this.lblRefNumber.Location = new System.Drawing.Point(20, 33);
			this.lblRefNumber.Name = "lblRefNumber";
			this.lblRefNumber.Size = new System.Drawing.Size(36, 13);
			this.lblRefNumber.TabIndex = 9;
			this.lblRefNumber.Text = "Nr ref.:";
			// 
			// frbitHomeBranch
			// 
			this.frbitHomeBranch.Enabled = false;
			this.frbitHomeBranch.Location = new System.Drawing.Point(202, 121);
			this.frbitHomeBranch.Margin = new System.Windows.Forms.Padding(27, 3, 0, 3);
			this.frbitHomeBranch.Name = "frbitHomeBranch";
			this.frbitHomeBranch.Properties.Caption = "Zwrot do oddziału macierzystego";
			this.frbitHomeBranch.Size = new System.Drawing.Size(181, 20);
			this.frbitHomeBranch.TabIndex = 7;
			// 
			// frbitOnlyPackageReturn
			// 
			this.frbitOnlyPackageReturn.Location = new System.Drawing.Point(202, 91);
			this.frbitOnlyPackageReturn.Margin = new System.Windows.Forms.Padding(27, 3, 3, 3);
			this.frbitOnlyPackageReturn.Name = "frbitOnlyPackageReturn";
			this.frbitOnlyPackageReturn.Properties.Caption = "Tylko zwrot palet";
			this.frbitOnlyPackageReturn.Size = new System.Drawing.Size(133, 20);
			this.frbitOnlyPackageReturn.TabIndex = 6;
			this.frbitOnlyPackageReturn.CheckedChanged += new System.EventHandler(this.frbitOnlyPackageReturn_CheckedChanged);
			// 
			// frbitStackable
			// 
			this.frbitStackable.Location = new System.Drawing.Point(404, 91);
			this.frbitStackable.Margin = new System.Windows.Forms.Padding(27, 3, 0, 3);
			this.frbitStackable.Name = "frbitStackable";
			this.frbitStackable.Properties.Caption = "Przesyłka spiętrowana";
			this.frbitStackable.Size = new System.Drawing.Size(133, 20);
			this.frbitStackable.TabIndex = 8;
			// 
			// frbitReceiveFromTerminal
			// 
			this.frbitReceiveFromTerminal.Location = new System.Drawing.Point(17, 121);
			this.frbitReceiveFromTerminal.Name = "frbitReceiveFromTerminal";
			this.frbitReceiveFromTerminal.Properties.Caption = "Odbiór w terminalu PEKAES";
			this.frbitReceiveFromTerminal.Size = new System.Drawing.Size(158, 20);
			this.frbitReceiveFromTerminal.TabIndex = 5;
			// 
			// frbitDeliveryToTerminal
			// 
			this.frbitDeliveryToTerminal.Location = new System.Drawing.Point(17, 91);
			this.frbitDeliveryToTerminal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.frbitDeliveryToTerminal.Name = "frbitDeliveryToTerminal";
			this.frbitDeliveryToTerminal.Properties.Caption = "Dowóz do terminala PEKAES";
			this.frbitDeliveryToTerminal.Size = new System.Drawing.Size(158, 20);
			this.frbitDeliveryToTerminal.TabIndex = 4;
			// 
			// frdateDeliveryDate
			// 
			this.frdateDeliveryDate.EditValue = new System.DateTime(2016, 9, 2, 0, 0, 0, 0);
			this.frdateDeliveryDate.Location = new System.Drawing.Point(363, 60);
			this.frdateDeliveryDate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.frdateDeliveryDate.Name = "frdateDeliveryDate";
			this.frdateDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdateDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdateDeliveryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.frdateDeliveryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.frdateDeliveryDate.Size = new System.Drawing.Size(154, 20);
			this.frdateDeliveryDate.TabIndex = 3;
			// 
			// lblDelliveryDate
			// 
			this.lblDelliveryDate.Location = new System.Drawing.Point(266, 63);
			this.lblDelliveryDate.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			this.lblDelliveryDate.Name = "lblDelliveryDate";
			this.lblDelliveryDate.Size = new System.Drawing.Size(91, 13);
			this.lblDelliveryDate.TabIndex = 2;
			this.lblDelliveryDate.Text = "Data dostarczenia:";
			// 
			// frdatReceiveDate
			// 
			this.frdatReceiveDate.EditValue = new System.DateTime(2016, 9, 2, 0, 0, 0, 0);
			this.frdatReceiveDate.Location = new System.Drawing.Point(92, 60);
			this.frdatReceiveDate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.frdatReceiveDate.Name = "frdatReceiveDate";
			this.frdatReceiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdatReceiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frdatReceiveDate.Size = new System.Drawing.Size(154, 20);
			this.frdatReceiveDate.TabIndex = 1;
			this.frdatReceiveDate.EditValueChanged += new System.EventHandler(this.frdatReceiveDate_EditValueChanged);
			// 
			// lblReceiveDate
			// 
			this.lblReceiveDate.Location = new System.Drawing.Point(20, 63);
			this.lblReceiveDate.Name = "lblReceiveDate";
			this.lblReceiveDate.Size = new System.Drawing.Size(66, 13);
			this.lblReceiveDate.TabIndex = 0;
			this.lblReceiveDate.Text = "Data odbioru:";
			// 
			// gpcRecipientData
			// 
			this.gpcRecipientData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gpcRecipientData.Controls.Add(this.frtxtRecipientContactPersonPhone);
			this.gpcRecipientData.Controls.Add(this.lblRecipientContactPersonName);
			this.gpcRecipientData.Controls.Add(this.frtxtRecipientContactPersonEmail);
			this.gpcRecipientData.Controls.Add(this.lblRecipientContactPersonLastName);
			this.gpcRecipientData.Controls.Add(this.frtxtRecipientContactPersonLastName);
			this.gpcRecipientData.Controls.Add(this.lblRecipientContactPersonEmail);
			this.gpcRecipientData.Controls.Add(this.frtxtRecipientContactPersonName);
			this.gpcRecipientData.Controls.Add(this.lblRecipientContactPersonPhone);
			this.gpcRecipientData.Location = new System.Drawing.Point(4, 158);
			this.gpcRecipientData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.gpcRecipientData.Name = "gpcRecipientData";
			this.gpcRecipientData.Size = new System.Drawing.Size(811, 90);
			this.gpcRecipientData.TabIndex = 3;
			this.gpcRecipientData.Text = "Dane odbiorcy";
			// 
			// frtxtRecipientContactPersonPhone
			// 
			this.frtxtRecipientContactPersonPhone.Location = new System.Drawing.Point(479, 60);
			this.frtxtRecipientContactPersonPhone.Name = "frtxtRecipientContactPersonPhone";
			this.frtxtRecipientContactPersonPhone.Properties.MaxLength = 20;
			this.frtxtRecipientContactPersonPhone.Size = new System.Drawing.Size(157, 20);
			this.frtxtRecipientContactPersonPhone.TabIndex = 7;
			// 
			// lblRecipientContactPersonName
			// 
			this.lblRecipientContactPersonName.Location = new System.Drawing.Point(20, 33);
			this.lblRecipientContactPersonName.Name = "lblRecipientContactPersonName";
			this.lblRecipientContactPersonName.Size = new System.Drawing.Size(118, 13);
			this.lblRecipientContactPersonName.TabIndex = 0;
			this.lblRecipientContactPersonName.Text = "Imię osoby kontaktowej:";
			// 
			// frtxtRecipientContactPersonEmail
			// 
			this.frtxtRecipientContactPersonEmail.Location = new System.Drawing.Point(144, 60);
			this.frtxtRecipientContactPersonEmail.Name = "frtxtRecipientContactPersonEmail";
			this.frtxtRecipientContactPersonEmail.Properties.MaxLength = 100;
			this.frtxtRecipientContactPersonEmail.Size = new System.Drawing.Size(157, 20);
			this.frtxtRecipientContactPersonEmail.TabIndex = 5;
			// 
			// lblRecipientContactPersonLastName
			// 
			this.lblRecipientContactPersonLastName.Location = new System.Drawing.Point(331, 33);
			this.lblRecipientContactPersonLastName.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
			this.lblRecipientContactPersonLastName.Name = "lblRecipientContactPersonLastName";
			this.lblRecipientContactPersonLastName.Size = new System.Drawing.Size(142, 13);
			this.lblRecipientContactPersonLastName.TabIndex = 2;
			this.lblRecipientContactPersonLastName.Text = "Nazwisko osoby kontaktowej:";
			// 
			// frtxtRecipientContactPersonLastName
			// 
			this.frtxtRecipientContactPersonLastName.Location = new System.Drawing.Point(479, 30);
			this.frtxtRecipientContactPersonLastName.Name = "frtxtRecipientContactPersonLastName";
			this.frtxtRecipientContactPersonLastName.Properties.MaxLength = 255;
			this.frtxtRecipientContactPersonLastName.Size = new System.Drawing.Size(157, 20);
			this.frtxtRecipientContactPersonLastName.TabIndex = 3;
			// 
			// lblRecipientContactPersonEmail
			// 
			this.lblRecipientContactPersonEmail.Location = new System.Drawing.Point(20, 63);
			this.lblRecipientContactPersonEmail.Name = "lblRecipientContactPersonEmail";
			this.lblRecipientContactPersonEmail.Size = new System.Drawing.Size(32, 13);
			this.lblRecipientContactPersonEmail.TabIndex = 4;
			this.lblRecipientContactPersonEmail.Text = "E-mail:";
			// 
			// frtxtRecipientContactPersonName
			// 
			this.frtxtRecipientContactPersonName.Location = new System.Drawing.Point(144, 30);
			this.frtxtRecipientContactPersonName.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.frtxtRecipientContactPersonName.Name = "frtxtRecipientContactPersonName";
			this.frtxtRecipientContactPersonName.Properties.MaxLength = 255;
			this.frtxtRecipientContactPersonName.Size = new System.Drawing.Size(157, 20);
			this.frtxtRecipientContactPersonName.TabIndex = 1;
			// 
			// lblRecipientContactPersonPhone
			// 
			this.lblRecipientContactPersonPhone.Location = new System.Drawing.Point(331, 63);
			this.lblRecipientContactPersonPhone.Name = "lblRecipientContactPersonPhone";
			this.lblRecipientContactPersonPhone.Size = new System.Drawing.Size(40, 13);
			this.lblRecipientContactPersonPhone.TabIndex = 6;
			this.lblRecipientContactPersonPhone.Text = "Telefon:";
			// 
			// epvError
			// 
			this.epvError.ContainerControl = this;
			// 
			// UC_ShipmentDataPEKAES
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gpcRecipientData);
			this.Controls.Add(this.gpcShipmentDataPEKAES);
			this.Name = "UC_ShipmentDataPEKAES";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.Size = new System.Drawing.Size(819, 254);
			((System.ComponentModel.ISupportInitialize)(this.gpcShipmentDataPEKAES)).EndInit();
			this.gpcShipmentDataPEKAES.ResumeLayout(false);
			this.gpcShipmentDataPEKAES.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRefNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitHomeBranch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitOnlyPackageReturn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitStackable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitReceiveFromTerminal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryToTerminal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdateDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdateDeliveryDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatReceiveDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frdatReceiveDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcRecipientData)).EndInit();
			this.gpcRecipientData.ResumeLayout(false);
			this.gpcRecipientData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonLastName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtRecipientContactPersonName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.GroupControl gpcShipmentDataPEKAES;
		private DevExpress.XtraEditors.DateEdit frdatReceiveDate;
		private DevExpress.XtraEditors.LabelControl lblReceiveDate;
		private DevExpress.XtraEditors.DateEdit frdateDeliveryDate;
		private DevExpress.XtraEditors.LabelControl lblDelliveryDate;
		private DevExpress.XtraEditors.CheckEdit frbitHomeBranch;
		private DevExpress.XtraEditors.CheckEdit frbitOnlyPackageReturn;
		private DevExpress.XtraEditors.CheckEdit frbitStackable;
		private DevExpress.XtraEditors.CheckEdit frbitReceiveFromTerminal;
		private DevExpress.XtraEditors.CheckEdit frbitDeliveryToTerminal;
		private DevExpress.XtraEditors.GroupControl gpcRecipientData;
		private DevExpress.XtraEditors.TextEdit frtxtRecipientContactPersonPhone;
		private DevExpress.XtraEditors.LabelControl lblRecipientContactPersonName;
		private DevExpress.XtraEditors.TextEdit frtxtRecipientContactPersonEmail;
		private DevExpress.XtraEditors.LabelControl lblRecipientContactPersonLastName;
		private DevExpress.XtraEditors.TextEdit frtxtRecipientContactPersonLastName;
		private DevExpress.XtraEditors.LabelControl lblRecipientContactPersonEmail;
		private DevExpress.XtraEditors.TextEdit frtxtRecipientContactPersonName;
		private DevExpress.XtraEditors.LabelControl lblRecipientContactPersonPhone;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
		private DevExpress.XtraEditors.TextEdit txtRefNumber;
		private DevExpress.XtraEditors.LabelControl lblRefNumber;
	}
}
