namespace Shipping.Administration.View.CourierAccounts.View
{
  partial class Frm_CourierAccount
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.gpcSenderDataDpd = new DevExpress.XtraEditors.GroupControl();
      this.lblBankAccountAO = new DevExpress.XtraEditors.LabelControl();
      this.frtxtBankAccount = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderLocalNumber = new DevExpress.XtraEditors.TextEdit();
      this.lblSenderLocalNumberAO = new DevExpress.XtraEditors.LabelControl();
      this.frtxtSenderEmail = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderHouseNumber = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderPostCode = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderSurname = new DevExpress.XtraEditors.TextEdit();
      this.lblSenderEmailAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderHouseNumberAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderPostCodeAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderSurnameAO = new DevExpress.XtraEditors.LabelControl();
      this.frtxtSenderPhone = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderStreet = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderCity = new DevExpress.XtraEditors.TextEdit();
      this.frtxtSenderName = new DevExpress.XtraEditors.TextEdit();
      this.lblSenderPhoneAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderStreetAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderCityAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderNameAO = new DevExpress.XtraEditors.LabelControl();
      this.lblSenderCompanyNameAO = new DevExpress.XtraEditors.LabelControl();
      this.frtxtSenderCompanyName = new DevExpress.XtraEditors.TextEdit();
      this.grcDefault = new DevExpress.XtraEditors.GroupControl();
      this.frtxtPassword = new DevExpress.XtraEditors.TextEdit();
      this.frtxtAdditionalField2 = new DevExpress.XtraEditors.TextEdit();
      this.lblAdditionalField2 = new DevExpress.XtraEditors.LabelControl();
      this.frtxtLogin = new DevExpress.XtraEditors.TextEdit();
      this.lblLogin = new DevExpress.XtraEditors.LabelControl();
      this.frtxtAdditionalField1 = new DevExpress.XtraEditors.TextEdit();
      this.lblAdditionalField1 = new DevExpress.XtraEditors.LabelControl();
      this.lblPassword = new DevExpress.XtraEditors.LabelControl();
      this.frtxtAccountName = new DevExpress.XtraEditors.TextEdit();
      this.lblName = new DevExpress.XtraEditors.LabelControl();
      this.frbitIsParcelServiceAPI = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.gpcSenderDataDpd)).BeginInit();
      this.gpcSenderDataDpd.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtBankAccount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderLocalNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderEmail.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderHouseNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPostCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderSurname.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPhone.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderStreet.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCity.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCompanyName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcDefault)).BeginInit();
      this.grcDefault.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtAdditionalField2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtLogin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtAdditionalField1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtAccountName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frbitIsParcelServiceAPI.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnSave
      // 
      this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
      this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
      this.btnSave.Appearance.Options.UseBackColor = true;
      this.btnSave.Location = new System.Drawing.Point(323, 361);
      this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
      // 
      // btnCancel
      // 
      this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
      this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
      this.btnCancel.Appearance.Options.UseBackColor = true;
      this.btnCancel.Location = new System.Drawing.Point(404, 361);
      this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
      // 
      // gpcSenderDataDpd
      // 
      this.gpcSenderDataDpd.Controls.Add(this.lblBankAccountAO);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtBankAccount);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderLocalNumber);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderLocalNumberAO);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderEmail);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderHouseNumber);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderPostCode);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderSurname);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderEmailAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderHouseNumberAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderPostCodeAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderSurnameAO);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderPhone);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderStreet);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderCity);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderName);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderPhoneAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderStreetAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderCityAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderNameAO);
      this.gpcSenderDataDpd.Controls.Add(this.lblSenderCompanyNameAO);
      this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderCompanyName);
      this.gpcSenderDataDpd.Location = new System.Drawing.Point(4, 145);
      this.gpcSenderDataDpd.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.gpcSenderDataDpd.Name = "gpcSenderDataDpd";
      this.gpcSenderDataDpd.Size = new System.Drawing.Size(483, 208);
      this.gpcSenderDataDpd.TabIndex = 7;
      this.gpcSenderDataDpd.Text = "Dane nadawcy";
      // 
      // lblBankAccountAO
      // 
      this.lblBankAccountAO.Location = new System.Drawing.Point(20, 183);
      this.lblBankAccountAO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.lblBankAccountAO.Name = "lblBankAccountAO";
      this.lblBankAccountAO.Size = new System.Drawing.Size(116, 13);
      this.lblBankAccountAO.TabIndex = 21;
      this.lblBankAccountAO.Text = "Nr rachunku bankowego";
      // 
      // frtxtBankAccount
      // 
      this.frtxtBankAccount.Location = new System.Drawing.Point(142, 180);
      this.frtxtBankAccount.Name = "frtxtBankAccount";
      this.frtxtBankAccount.Properties.MaskSettings.Set("isAutoComplete", false);
      this.frtxtBankAccount.Properties.MaskSettings.Set("isOptimistic", false);
      this.frtxtBankAccount.Size = new System.Drawing.Size(330, 20);
      this.frtxtBankAccount.TabIndex = 20;
      // 
      // frtxtSenderLocalNumber
      // 
      this.frtxtSenderLocalNumber.Location = new System.Drawing.Point(428, 90);
      this.frtxtSenderLocalNumber.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtSenderLocalNumber.Name = "frtxtSenderLocalNumber";
      this.frtxtSenderLocalNumber.Size = new System.Drawing.Size(44, 20);
      this.frtxtSenderLocalNumber.TabIndex = 11;
      // 
      // lblSenderLocalNumberAO
      // 
      this.lblSenderLocalNumberAO.Location = new System.Drawing.Point(358, 93);
      this.lblSenderLocalNumberAO.Name = "lblSenderLocalNumberAO";
      this.lblSenderLocalNumberAO.Size = new System.Drawing.Size(65, 13);
      this.lblSenderLocalNumberAO.TabIndex = 10;
      this.lblSenderLocalNumberAO.Text = "Numer lokalu:";
      // 
      // frtxtSenderEmail
      // 
      this.frtxtSenderEmail.Location = new System.Drawing.Point(310, 150);
      this.frtxtSenderEmail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.frtxtSenderEmail.Name = "frtxtSenderEmail";
      this.frtxtSenderEmail.Properties.MaskSettings.Set("isAutoComplete", false);
      this.frtxtSenderEmail.Properties.MaskSettings.Set("isOptimistic", false);
      this.frtxtSenderEmail.Size = new System.Drawing.Size(162, 20);
      this.frtxtSenderEmail.TabIndex = 19;
      // 
      // frtxtSenderHouseNumber
      // 
      this.frtxtSenderHouseNumber.Location = new System.Drawing.Point(310, 90);
      this.frtxtSenderHouseNumber.Name = "frtxtSenderHouseNumber";
      this.frtxtSenderHouseNumber.Size = new System.Drawing.Size(42, 20);
      this.frtxtSenderHouseNumber.TabIndex = 9;
      // 
      // frtxtSenderPostCode
      // 
      this.frtxtSenderPostCode.Location = new System.Drawing.Point(310, 120);
      this.frtxtSenderPostCode.Name = "frtxtSenderPostCode";
      this.frtxtSenderPostCode.Size = new System.Drawing.Size(162, 20);
      this.frtxtSenderPostCode.TabIndex = 15;
      // 
      // frtxtSenderSurname
      // 
      this.frtxtSenderSurname.Location = new System.Drawing.Point(310, 60);
      this.frtxtSenderSurname.Name = "frtxtSenderSurname";
      this.frtxtSenderSurname.Properties.MaxLength = 50;
      this.frtxtSenderSurname.Size = new System.Drawing.Size(162, 20);
      this.frtxtSenderSurname.TabIndex = 5;
      // 
      // lblSenderEmailAO
      // 
      this.lblSenderEmailAO.Location = new System.Drawing.Point(229, 153);
      this.lblSenderEmailAO.Name = "lblSenderEmailAO";
      this.lblSenderEmailAO.Size = new System.Drawing.Size(32, 13);
      this.lblSenderEmailAO.TabIndex = 18;
      this.lblSenderEmailAO.Text = "E-mail:";
      // 
      // lblSenderHouseNumberAO
      // 
      this.lblSenderHouseNumberAO.Location = new System.Drawing.Point(229, 93);
      this.lblSenderHouseNumberAO.Name = "lblSenderHouseNumberAO";
      this.lblSenderHouseNumberAO.Size = new System.Drawing.Size(64, 13);
      this.lblSenderHouseNumberAO.TabIndex = 8;
      this.lblSenderHouseNumberAO.Text = "Numer domu:";
      // 
      // lblSenderPostCodeAO
      // 
      this.lblSenderPostCodeAO.Location = new System.Drawing.Point(229, 123);
      this.lblSenderPostCodeAO.Name = "lblSenderPostCodeAO";
      this.lblSenderPostCodeAO.Size = new System.Drawing.Size(71, 13);
      this.lblSenderPostCodeAO.TabIndex = 14;
      this.lblSenderPostCodeAO.Text = "Kod pocztowy:";
      // 
      // lblSenderSurnameAO
      // 
      this.lblSenderSurnameAO.Location = new System.Drawing.Point(229, 63);
      this.lblSenderSurnameAO.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.lblSenderSurnameAO.Name = "lblSenderSurnameAO";
      this.lblSenderSurnameAO.Size = new System.Drawing.Size(48, 13);
      this.lblSenderSurnameAO.TabIndex = 4;
      this.lblSenderSurnameAO.Text = "Nazwisko:";
      // 
      // frtxtSenderPhone
      // 
      this.frtxtSenderPhone.Location = new System.Drawing.Point(89, 150);
      this.frtxtSenderPhone.Name = "frtxtSenderPhone";
      this.frtxtSenderPhone.Properties.MaskSettings.Set("isAutoComplete", false);
      this.frtxtSenderPhone.Properties.MaskSettings.Set("isOptimistic", false);
      this.frtxtSenderPhone.Properties.MaxLength = 13;
      this.frtxtSenderPhone.Size = new System.Drawing.Size(120, 20);
      this.frtxtSenderPhone.TabIndex = 17;
      // 
      // frtxtSenderStreet
      // 
      this.frtxtSenderStreet.Location = new System.Drawing.Point(89, 90);
      this.frtxtSenderStreet.Name = "frtxtSenderStreet";
      this.frtxtSenderStreet.Properties.MaxLength = 100;
      this.frtxtSenderStreet.Size = new System.Drawing.Size(120, 20);
      this.frtxtSenderStreet.TabIndex = 7;
      // 
      // frtxtSenderCity
      // 
      this.frtxtSenderCity.Location = new System.Drawing.Point(89, 120);
      this.frtxtSenderCity.Name = "frtxtSenderCity";
      this.frtxtSenderCity.Properties.MaxLength = 100;
      this.frtxtSenderCity.Size = new System.Drawing.Size(120, 20);
      this.frtxtSenderCity.TabIndex = 13;
      // 
      // frtxtSenderName
      // 
      this.frtxtSenderName.Location = new System.Drawing.Point(89, 60);
      this.frtxtSenderName.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.frtxtSenderName.Name = "frtxtSenderName";
      this.frtxtSenderName.Properties.MaxLength = 50;
      this.frtxtSenderName.Size = new System.Drawing.Size(120, 20);
      this.frtxtSenderName.TabIndex = 3;
      // 
      // lblSenderPhoneAO
      // 
      this.lblSenderPhoneAO.Location = new System.Drawing.Point(20, 153);
      this.lblSenderPhoneAO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.lblSenderPhoneAO.Name = "lblSenderPhoneAO";
      this.lblSenderPhoneAO.Size = new System.Drawing.Size(40, 13);
      this.lblSenderPhoneAO.TabIndex = 16;
      this.lblSenderPhoneAO.Text = "Telefon:";
      // 
      // lblSenderStreetAO
      // 
      this.lblSenderStreetAO.Location = new System.Drawing.Point(20, 93);
      this.lblSenderStreetAO.Name = "lblSenderStreetAO";
      this.lblSenderStreetAO.Size = new System.Drawing.Size(26, 13);
      this.lblSenderStreetAO.TabIndex = 6;
      this.lblSenderStreetAO.Text = "Ulica:";
      // 
      // lblSenderCityAO
      // 
      this.lblSenderCityAO.Location = new System.Drawing.Point(20, 123);
      this.lblSenderCityAO.Name = "lblSenderCityAO";
      this.lblSenderCityAO.Size = new System.Drawing.Size(63, 13);
      this.lblSenderCityAO.TabIndex = 12;
      this.lblSenderCityAO.Text = "Miejscowość:";
      // 
      // lblSenderNameAO
      // 
      this.lblSenderNameAO.Location = new System.Drawing.Point(20, 63);
      this.lblSenderNameAO.Name = "lblSenderNameAO";
      this.lblSenderNameAO.Size = new System.Drawing.Size(24, 13);
      this.lblSenderNameAO.TabIndex = 2;
      this.lblSenderNameAO.Text = "Imię:";
      // 
      // lblSenderCompanyNameAO
      // 
      this.lblSenderCompanyNameAO.Location = new System.Drawing.Point(20, 33);
      this.lblSenderCompanyNameAO.Name = "lblSenderCompanyNameAO";
      this.lblSenderCompanyNameAO.Size = new System.Drawing.Size(30, 13);
      this.lblSenderCompanyNameAO.TabIndex = 0;
      this.lblSenderCompanyNameAO.Text = "Firma:";
      // 
      // frtxtSenderCompanyName
      // 
      this.frtxtSenderCompanyName.Location = new System.Drawing.Point(89, 30);
      this.frtxtSenderCompanyName.Name = "frtxtSenderCompanyName";
      this.frtxtSenderCompanyName.Properties.MaxLength = 100;
      this.frtxtSenderCompanyName.Size = new System.Drawing.Size(383, 20);
      this.frtxtSenderCompanyName.TabIndex = 1;
      // 
      // grcDefault
      // 
      this.grcDefault.Controls.Add(this.frbitIsParcelServiceAPI);
      this.grcDefault.Controls.Add(this.frtxtPassword);
      this.grcDefault.Controls.Add(this.frtxtAdditionalField2);
      this.grcDefault.Controls.Add(this.lblAdditionalField2);
      this.grcDefault.Controls.Add(this.frtxtLogin);
      this.grcDefault.Controls.Add(this.lblLogin);
      this.grcDefault.Controls.Add(this.frtxtAdditionalField1);
      this.grcDefault.Controls.Add(this.lblAdditionalField1);
      this.grcDefault.Controls.Add(this.lblPassword);
      this.grcDefault.Controls.Add(this.frtxtAccountName);
      this.grcDefault.Controls.Add(this.lblName);
      this.grcDefault.Location = new System.Drawing.Point(4, 4);
      this.grcDefault.Name = "grcDefault";
      this.grcDefault.Size = new System.Drawing.Size(483, 135);
      this.grcDefault.TabIndex = 6;
      this.grcDefault.Text = "Podstawowe";
      // 
      // frtxtPassword
      // 
      this.frtxtPassword.Location = new System.Drawing.Point(106, 82);
      this.frtxtPassword.Name = "frtxtPassword";
      this.frtxtPassword.Properties.UseSystemPasswordChar = true;
      this.frtxtPassword.Size = new System.Drawing.Size(171, 20);
      this.frtxtPassword.TabIndex = 11;
      // 
      // frtxtAdditionalField2
      // 
      this.frtxtAdditionalField2.Location = new System.Drawing.Point(284, 108);
      this.frtxtAdditionalField2.Name = "frtxtAdditionalField2";
      this.frtxtAdditionalField2.Properties.UseSystemPasswordChar = true;
      this.frtxtAdditionalField2.Size = new System.Drawing.Size(188, 20);
      this.frtxtAdditionalField2.TabIndex = 10;
      // 
      // lblAdditionalField2
      // 
      this.lblAdditionalField2.Location = new System.Drawing.Point(284, 85);
      this.lblAdditionalField2.Name = "lblAdditionalField2";
      this.lblAdditionalField2.Size = new System.Drawing.Size(74, 13);
      this.lblAdditionalField2.TabIndex = 9;
      this.lblAdditionalField2.Text = "Nazwa_param2";
      // 
      // frtxtLogin
      // 
      this.frtxtLogin.Location = new System.Drawing.Point(106, 56);
      this.frtxtLogin.Name = "frtxtLogin";
      this.frtxtLogin.Properties.MaxLength = 50;
      this.frtxtLogin.Size = new System.Drawing.Size(171, 20);
      this.frtxtLogin.TabIndex = 8;
      // 
      // lblLogin
      // 
      this.lblLogin.Location = new System.Drawing.Point(20, 59);
      this.lblLogin.Name = "lblLogin";
      this.lblLogin.Size = new System.Drawing.Size(29, 13);
      this.lblLogin.TabIndex = 7;
      this.lblLogin.Text = "Login:";
      // 
      // frtxtAdditionalField1
      // 
      this.frtxtAdditionalField1.Location = new System.Drawing.Point(106, 108);
      this.frtxtAdditionalField1.Name = "frtxtAdditionalField1";
      this.frtxtAdditionalField1.Properties.UseSystemPasswordChar = true;
      this.frtxtAdditionalField1.Size = new System.Drawing.Size(171, 20);
      this.frtxtAdditionalField1.TabIndex = 6;
      // 
      // lblAdditionalField1
      // 
      this.lblAdditionalField1.Location = new System.Drawing.Point(20, 111);
      this.lblAdditionalField1.Name = "lblAdditionalField1";
      this.lblAdditionalField1.Size = new System.Drawing.Size(68, 13);
      this.lblAdditionalField1.TabIndex = 5;
      this.lblAdditionalField1.Text = "Nazwa_param";
      // 
      // lblPassword
      // 
      this.lblPassword.Location = new System.Drawing.Point(20, 85);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.Size = new System.Drawing.Size(31, 13);
      this.lblPassword.TabIndex = 3;
      this.lblPassword.Text = "Hasło:";
      // 
      // frtxtAccountName
      // 
      this.frtxtAccountName.Location = new System.Drawing.Point(106, 30);
      this.frtxtAccountName.Name = "frtxtAccountName";
      this.frtxtAccountName.Properties.MaxLength = 50;
      this.frtxtAccountName.Size = new System.Drawing.Size(171, 20);
      this.frtxtAccountName.TabIndex = 2;
      // 
      // lblName
      // 
      this.lblName.Location = new System.Drawing.Point(20, 33);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(36, 13);
      this.lblName.TabIndex = 1;
      this.lblName.Text = "Nazwa:";
      // 
      // frbitIsParcelServiceAPI
      // 
      this.frbitIsParcelServiceAPI.Location = new System.Drawing.Point(284, 30);
      this.frbitIsParcelServiceAPI.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.frbitIsParcelServiceAPI.Name = "frbitIsParcelServiceAPI";
      this.frbitIsParcelServiceAPI.Properties.Caption = "Automaty paczkowe";
      this.frbitIsParcelServiceAPI.Size = new System.Drawing.Size(188, 20);
      this.frbitIsParcelServiceAPI.TabIndex = 12;
      // 
      // Frm_CourierAccount
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(491, 392);
      this.Controls.Add(this.gpcSenderDataDpd);
      this.Controls.Add(this.grcDefault);
      this.IconOptions.ShowIcon = false;
      this.Name = "Frm_CourierAccount";
      this.Text = "Konto kuriera - ";
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.btnSave, 0);
      this.Controls.SetChildIndex(this.grcDefault, 0);
      this.Controls.SetChildIndex(this.gpcSenderDataDpd, 0);
      ((System.ComponentModel.ISupportInitialize)(this.gpcSenderDataDpd)).EndInit();
      this.gpcSenderDataDpd.ResumeLayout(false);
      this.gpcSenderDataDpd.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtBankAccount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderLocalNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderEmail.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderHouseNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPostCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderSurname.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPhone.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderStreet.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCity.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCompanyName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcDefault)).EndInit();
      this.grcDefault.ResumeLayout(false);
      this.grcDefault.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtAdditionalField2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtLogin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtAdditionalField1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtAccountName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frbitIsParcelServiceAPI.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.GroupControl gpcSenderDataDpd;
    private DevExpress.XtraEditors.LabelControl lblBankAccountAO;
    private DevExpress.XtraEditors.TextEdit frtxtBankAccount;
    private DevExpress.XtraEditors.TextEdit frtxtSenderLocalNumber;
    private DevExpress.XtraEditors.LabelControl lblSenderLocalNumberAO;
    private DevExpress.XtraEditors.TextEdit frtxtSenderEmail;
    private DevExpress.XtraEditors.TextEdit frtxtSenderHouseNumber;
    private DevExpress.XtraEditors.TextEdit frtxtSenderPostCode;
    private DevExpress.XtraEditors.TextEdit frtxtSenderSurname;
    private DevExpress.XtraEditors.LabelControl lblSenderEmailAO;
    private DevExpress.XtraEditors.LabelControl lblSenderHouseNumberAO;
    private DevExpress.XtraEditors.LabelControl lblSenderPostCodeAO;
    private DevExpress.XtraEditors.LabelControl lblSenderSurnameAO;
    private DevExpress.XtraEditors.TextEdit frtxtSenderPhone;
    private DevExpress.XtraEditors.TextEdit frtxtSenderStreet;
    private DevExpress.XtraEditors.TextEdit frtxtSenderCity;
    private DevExpress.XtraEditors.TextEdit frtxtSenderName;
    private DevExpress.XtraEditors.LabelControl lblSenderPhoneAO;
    private DevExpress.XtraEditors.LabelControl lblSenderStreetAO;
    private DevExpress.XtraEditors.LabelControl lblSenderCityAO;
    private DevExpress.XtraEditors.LabelControl lblSenderNameAO;
    private DevExpress.XtraEditors.LabelControl lblSenderCompanyNameAO;
    private DevExpress.XtraEditors.TextEdit frtxtSenderCompanyName;
    private DevExpress.XtraEditors.GroupControl grcDefault;
    private DevExpress.XtraEditors.TextEdit frtxtAdditionalField1;
    private DevExpress.XtraEditors.LabelControl lblAdditionalField1;
    private DevExpress.XtraEditors.LabelControl lblPassword;
    private DevExpress.XtraEditors.TextEdit frtxtAccountName;
    private DevExpress.XtraEditors.LabelControl lblName;
    private DevExpress.XtraEditors.TextEdit frtxtLogin;
    private DevExpress.XtraEditors.LabelControl lblLogin;
    private DevExpress.XtraEditors.TextEdit frtxtAdditionalField2;
    private DevExpress.XtraEditors.LabelControl lblAdditionalField2;
    private DevExpress.XtraEditors.TextEdit frtxtPassword;
    private DevExpress.XtraEditors.CheckEdit frbitIsParcelServiceAPI;
  }
}
