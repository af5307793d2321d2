namespace Shipping.Administration.View.AllegroOne.Account.View
{
    partial class Frm_Account
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.grcDefault = new DevExpress.XtraEditors.GroupControl();
            this.frtxtClientSecret = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtClientId = new DevExpress.XtraEditors.TextEdit();
            this.lblClientId = new DevExpress.XtraEditors.LabelControl();
            this.frtxtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.gpcDeliveriesMethods = new DevExpress.XtraEditors.GroupControl();
            this.vruAccountDeliveries = new Shipping.Administration.View.AllegroOne.AccountDeliveries.View.UC_AccountDeliveriesList();
            this.gpcSenderDataDpd = new DevExpress.XtraEditors.GroupControl();
            this.lblBankAccountAO = new DevExpress.XtraEditors.LabelControl();
            this.frtxtBankAccountAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderLocalNumberAO = new DevExpress.XtraEditors.TextEdit();
            this.lblSenderLocalNumberAO = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSenderEmailAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderHouseNumberAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderPostCodeAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderSurnameAO = new DevExpress.XtraEditors.TextEdit();
            this.lblSenderEmailAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderHouseNumberAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderPostCodeAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderSurnameAO = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSenderPhoneAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderStreetAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderCityAO = new DevExpress.XtraEditors.TextEdit();
            this.frtxtSenderNameAO = new DevExpress.XtraEditors.TextEdit();
            this.lblSenderPhoneAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderStreetAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderCityAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderNameAO = new DevExpress.XtraEditors.LabelControl();
            this.lblSenderCompanyNameAO = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSenderCompanyNameAO = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grcDefault)).BeginInit();
            this.grcDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtClientSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDeliveriesMethods)).BeginInit();
            this.gpcDeliveriesMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSenderDataDpd)).BeginInit();
            this.gpcSenderDataDpd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtBankAccountAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderLocalNumberAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderEmailAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderHouseNumberAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPostCodeAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderSurnameAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPhoneAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderStreetAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCityAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderNameAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCompanyNameAO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(324, 596);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(405, 596);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // grcDefault
            // 
            this.grcDefault.Controls.Add(this.frtxtClientSecret);
            this.grcDefault.Controls.Add(this.labelControl1);
            this.grcDefault.Controls.Add(this.frtxtClientId);
            this.grcDefault.Controls.Add(this.lblClientId);
            this.grcDefault.Controls.Add(this.frtxtAccountName);
            this.grcDefault.Controls.Add(this.lblAccountName);
            this.grcDefault.Location = new System.Drawing.Point(4, 4);
            this.grcDefault.Name = "grcDefault";
            this.grcDefault.Size = new System.Drawing.Size(483, 122);
            this.grcDefault.TabIndex = 3;
            this.grcDefault.Text = "Podstawowe";
            // 
            // frtxtClientSecret
            // 
            this.frtxtClientSecret.Location = new System.Drawing.Point(90, 90);
            this.frtxtClientSecret.Name = "frtxtClientSecret";
            this.frtxtClientSecret.Properties.UseSystemPasswordChar = true;
            this.frtxtClientSecret.Size = new System.Drawing.Size(382, 20);
            this.frtxtClientSecret.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Client secret:";
            // 
            // frtxtClientId
            // 
            this.frtxtClientId.Location = new System.Drawing.Point(90, 60);
            this.frtxtClientId.Name = "frtxtClientId";
            this.frtxtClientId.Size = new System.Drawing.Size(382, 20);
            this.frtxtClientId.TabIndex = 4;
            // 
            // lblClientId
            // 
            this.lblClientId.Location = new System.Drawing.Point(20, 63);
            this.lblClientId.Name = "lblClientId";
            this.lblClientId.Size = new System.Drawing.Size(44, 13);
            this.lblClientId.TabIndex = 3;
            this.lblClientId.Text = "Client Id:";
            // 
            // frtxtAccountName
            // 
            this.frtxtAccountName.Location = new System.Drawing.Point(90, 30);
            this.frtxtAccountName.Name = "frtxtAccountName";
            this.frtxtAccountName.Properties.MaxLength = 50;
            this.frtxtAccountName.Size = new System.Drawing.Size(156, 20);
            this.frtxtAccountName.TabIndex = 2;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(20, 33);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(36, 13);
            this.lblAccountName.TabIndex = 1;
            this.lblAccountName.Text = "Nazwa:";
            // 
            // gpcDeliveriesMethods
            // 
            this.gpcDeliveriesMethods.Controls.Add(this.vruAccountDeliveries);
            this.gpcDeliveriesMethods.Location = new System.Drawing.Point(4, 346);
            this.gpcDeliveriesMethods.Name = "gpcDeliveriesMethods";
            this.gpcDeliveriesMethods.Size = new System.Drawing.Size(483, 238);
            this.gpcDeliveriesMethods.TabIndex = 4;
            this.gpcDeliveriesMethods.Text = "Metody dostawy";
            // 
            // vruAccountDeliveries
            // 
            this.vruAccountDeliveries.DataSource = null;
            this.vruAccountDeliveries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruAccountDeliveries.FullGrid = true;
            this.vruAccountDeliveries.Location = new System.Drawing.Point(2, 23);
            this.vruAccountDeliveries.Name = "vruAccountDeliveries";
            this.vruAccountDeliveries.Size = new System.Drawing.Size(479, 213);
            this.vruAccountDeliveries.TabIndex = 0;
            // 
            // gpcSenderDataDpd
            // 
            this.gpcSenderDataDpd.Controls.Add(this.lblBankAccountAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtBankAccountAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderLocalNumberAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderLocalNumberAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderEmailAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderHouseNumberAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderPostCodeAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderSurnameAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderEmailAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderHouseNumberAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderPostCodeAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderSurnameAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderPhoneAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderStreetAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderCityAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderNameAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderPhoneAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderStreetAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderCityAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderNameAO);
            this.gpcSenderDataDpd.Controls.Add(this.lblSenderCompanyNameAO);
            this.gpcSenderDataDpd.Controls.Add(this.frtxtSenderCompanyNameAO);
            this.gpcSenderDataDpd.Location = new System.Drawing.Point(4, 132);
            this.gpcSenderDataDpd.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcSenderDataDpd.Name = "gpcSenderDataDpd";
            this.gpcSenderDataDpd.Size = new System.Drawing.Size(483, 208);
            this.gpcSenderDataDpd.TabIndex = 5;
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
            // frtxtBankAccountAO
            // 
            this.frtxtBankAccountAO.Location = new System.Drawing.Point(142, 180);
            this.frtxtBankAccountAO.Name = "frtxtBankAccountAO";
            this.frtxtBankAccountAO.Properties.MaskSettings.Set("isAutoComplete", false);
            this.frtxtBankAccountAO.Properties.MaskSettings.Set("isOptimistic", false);
            this.frtxtBankAccountAO.Size = new System.Drawing.Size(330, 20);
            this.frtxtBankAccountAO.TabIndex = 20;
            // 
            // frtxtSenderLocalNumberAO
            // 
            this.frtxtSenderLocalNumberAO.Location = new System.Drawing.Point(428, 90);
            this.frtxtSenderLocalNumberAO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtSenderLocalNumberAO.Name = "frtxtSenderLocalNumberAO";
            this.frtxtSenderLocalNumberAO.Size = new System.Drawing.Size(44, 20);
            this.frtxtSenderLocalNumberAO.TabIndex = 11;
            // 
            // lblSenderLocalNumberAO
            // 
            this.lblSenderLocalNumberAO.Location = new System.Drawing.Point(358, 93);
            this.lblSenderLocalNumberAO.Name = "lblSenderLocalNumberAO";
            this.lblSenderLocalNumberAO.Size = new System.Drawing.Size(65, 13);
            this.lblSenderLocalNumberAO.TabIndex = 10;
            this.lblSenderLocalNumberAO.Text = "Numer lokalu:";
            // 
            // frtxtSenderEmailAO
            // 
            this.frtxtSenderEmailAO.Location = new System.Drawing.Point(310, 150);
            this.frtxtSenderEmailAO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frtxtSenderEmailAO.Name = "frtxtSenderEmailAO";
            this.frtxtSenderEmailAO.Properties.MaskSettings.Set("isAutoComplete", false);
            this.frtxtSenderEmailAO.Properties.MaskSettings.Set("isOptimistic", false);
            this.frtxtSenderEmailAO.Size = new System.Drawing.Size(162, 20);
            this.frtxtSenderEmailAO.TabIndex = 19;
            // 
            // frtxtSenderHouseNumberAO
            // 
            this.frtxtSenderHouseNumberAO.Location = new System.Drawing.Point(310, 90);
            this.frtxtSenderHouseNumberAO.Name = "frtxtSenderHouseNumberAO";
            this.frtxtSenderHouseNumberAO.Size = new System.Drawing.Size(42, 20);
            this.frtxtSenderHouseNumberAO.TabIndex = 9;
            // 
            // frtxtSenderPostCodeAO
            // 
            this.frtxtSenderPostCodeAO.Location = new System.Drawing.Point(310, 120);
            this.frtxtSenderPostCodeAO.Name = "frtxtSenderPostCodeAO";
            this.frtxtSenderPostCodeAO.Size = new System.Drawing.Size(162, 20);
            this.frtxtSenderPostCodeAO.TabIndex = 15;
            // 
            // frtxtSenderSurnameAO
            // 
            this.frtxtSenderSurnameAO.Location = new System.Drawing.Point(310, 60);
            this.frtxtSenderSurnameAO.Name = "frtxtSenderSurnameAO";
            this.frtxtSenderSurnameAO.Properties.MaxLength = 50;
            this.frtxtSenderSurnameAO.Size = new System.Drawing.Size(162, 20);
            this.frtxtSenderSurnameAO.TabIndex = 5;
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
            // frtxtSenderPhoneAO
            // 
            this.frtxtSenderPhoneAO.Location = new System.Drawing.Point(89, 150);
            this.frtxtSenderPhoneAO.Name = "frtxtSenderPhoneAO";
            this.frtxtSenderPhoneAO.Properties.MaskSettings.Set("isAutoComplete", false);
            this.frtxtSenderPhoneAO.Properties.MaskSettings.Set("isOptimistic", false);
            this.frtxtSenderPhoneAO.Properties.MaxLength = 13;
            this.frtxtSenderPhoneAO.Size = new System.Drawing.Size(120, 20);
            this.frtxtSenderPhoneAO.TabIndex = 17;
            // 
            // frtxtSenderStreetAO
            // 
            this.frtxtSenderStreetAO.Location = new System.Drawing.Point(89, 90);
            this.frtxtSenderStreetAO.Name = "frtxtSenderStreetAO";
            this.frtxtSenderStreetAO.Properties.MaxLength = 100;
            this.frtxtSenderStreetAO.Size = new System.Drawing.Size(120, 20);
            this.frtxtSenderStreetAO.TabIndex = 7;
            // 
            // frtxtSenderCityAO
            // 
            this.frtxtSenderCityAO.Location = new System.Drawing.Point(89, 120);
            this.frtxtSenderCityAO.Name = "frtxtSenderCityAO";
            this.frtxtSenderCityAO.Properties.MaxLength = 100;
            this.frtxtSenderCityAO.Size = new System.Drawing.Size(120, 20);
            this.frtxtSenderCityAO.TabIndex = 13;
            // 
            // frtxtSenderNameAO
            // 
            this.frtxtSenderNameAO.Location = new System.Drawing.Point(89, 60);
            this.frtxtSenderNameAO.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frtxtSenderNameAO.Name = "frtxtSenderNameAO";
            this.frtxtSenderNameAO.Properties.MaxLength = 50;
            this.frtxtSenderNameAO.Size = new System.Drawing.Size(120, 20);
            this.frtxtSenderNameAO.TabIndex = 3;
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
            // frtxtSenderCompanyNameAO
            // 
            this.frtxtSenderCompanyNameAO.Location = new System.Drawing.Point(89, 30);
            this.frtxtSenderCompanyNameAO.Name = "frtxtSenderCompanyNameAO";
            this.frtxtSenderCompanyNameAO.Properties.MaxLength = 100;
            this.frtxtSenderCompanyNameAO.Size = new System.Drawing.Size(383, 20);
            this.frtxtSenderCompanyNameAO.TabIndex = 1;
            // 
            // Frm_Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 627);
            this.Controls.Add(this.gpcSenderDataDpd);
            this.Controls.Add(this.gpcDeliveriesMethods);
            this.Controls.Add(this.grcDefault);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Account";
            this.Text = "Konto Allegro";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grcDefault, 0);
            this.Controls.SetChildIndex(this.gpcDeliveriesMethods, 0);
            this.Controls.SetChildIndex(this.gpcSenderDataDpd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcDefault)).EndInit();
            this.grcDefault.ResumeLayout(false);
            this.grcDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtClientSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtClientId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDeliveriesMethods)).EndInit();
            this.gpcDeliveriesMethods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcSenderDataDpd)).EndInit();
            this.gpcSenderDataDpd.ResumeLayout(false);
            this.gpcSenderDataDpd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtBankAccountAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderLocalNumberAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderEmailAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderHouseNumberAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPostCodeAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderSurnameAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderPhoneAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderStreetAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCityAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderNameAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSenderCompanyNameAO.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grcDefault;
        private DevExpress.XtraEditors.TextEdit frtxtClientSecret;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit frtxtClientId;
        private DevExpress.XtraEditors.LabelControl lblClientId;
        private DevExpress.XtraEditors.TextEdit frtxtAccountName;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.GroupControl gpcDeliveriesMethods;
        private AccountDeliveries.View.UC_AccountDeliveriesList vruAccountDeliveries;
        private DevExpress.XtraEditors.GroupControl gpcSenderDataDpd;
        private DevExpress.XtraEditors.TextEdit frtxtSenderLocalNumberAO;
        private DevExpress.XtraEditors.LabelControl lblSenderLocalNumberAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderEmailAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderHouseNumberAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderPostCodeAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderSurnameAO;
        private DevExpress.XtraEditors.LabelControl lblSenderEmailAO;
        private DevExpress.XtraEditors.LabelControl lblSenderHouseNumberAO;
        private DevExpress.XtraEditors.LabelControl lblSenderPostCodeAO;
        private DevExpress.XtraEditors.LabelControl lblSenderSurnameAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderPhoneAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderStreetAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderCityAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderNameAO;
        private DevExpress.XtraEditors.LabelControl lblSenderPhoneAO;
        private DevExpress.XtraEditors.LabelControl lblSenderStreetAO;
        private DevExpress.XtraEditors.LabelControl lblSenderCityAO;
        private DevExpress.XtraEditors.LabelControl lblSenderNameAO;
        private DevExpress.XtraEditors.LabelControl lblSenderCompanyNameAO;
        private DevExpress.XtraEditors.TextEdit frtxtSenderCompanyNameAO;
        private DevExpress.XtraEditors.LabelControl lblBankAccountAO;
        private DevExpress.XtraEditors.TextEdit frtxtBankAccountAO;
    }
}
