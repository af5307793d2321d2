namespace Shipping.View.GLS
{
    internal partial class UC_ShipmentServicePPE_GLS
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcServicePPE = new DevExpress.XtraEditors.GroupControl();
            this.frinfoAdditionalServices = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frbitAddAdditionalService = new DevExpress.XtraEditors.CheckEdit();
            this.frintService = new DevExpress.XtraEditors.RadioGroup();
            this.gpcSendPlace = new DevExpress.XtraEditors.GroupControl();
            this.btnClearData = new DevExpress.XtraEditors.SimpleButton();
            this.btn_RewriteReceiverData = new DevExpress.XtraEditors.SimpleButton();
            this.btn_RewriteSenderData = new DevExpress.XtraEditors.SimpleButton();
            this.frintCountry = new Shipping.Controls.Cl_CountryLookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtPhone = new DevExpress.XtraEditors.TextEdit();
            this.frtxtStreet = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtFlat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtLastName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicePPE)).BeginInit();
            this.gpcServicePPE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAddAdditionalService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSendPlace)).BeginInit();
            this.gpcSendPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtFlat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcServicePPE
            // 
            this.gpcServicePPE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcServicePPE.Controls.Add(this.frinfoAdditionalServices);
            this.gpcServicePPE.Controls.Add(this.frbitAddAdditionalService);
            this.gpcServicePPE.Controls.Add(this.frintService);
            this.gpcServicePPE.Location = new System.Drawing.Point(4, 4);
            this.gpcServicePPE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcServicePPE.Name = "gpcServicePPE";
            this.gpcServicePPE.Size = new System.Drawing.Size(803, 152);
            this.gpcServicePPE.TabIndex = 0;
            this.gpcServicePPE.Text = "Usługa dodatkowa";
            // 
            // frinfoAdditionalServices
            // 
            this.frinfoAdditionalServices.BackColor = System.Drawing.Color.Transparent;
            this.frinfoAdditionalServices.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoAdditionalServices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoAdditionalServices.InfoText = "Usługi  PS, PR, SRS nie można łączyć z innymi usługami.\r\n";
            this.frinfoAdditionalServices.InfoTitle = "Usługi dodatkowe";
            this.frinfoAdditionalServices.Location = new System.Drawing.Point(122, 2);
            this.frinfoAdditionalServices.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoAdditionalServices.Name = "frinfoAdditionalServices";
            this.frinfoAdditionalServices.Size = new System.Drawing.Size(16, 16);
            this.frinfoAdditionalServices.TabIndex = 3;
            // 
            // frbitAddAdditionalService
            // 
            this.frbitAddAdditionalService.Location = new System.Drawing.Point(17, 31);
            this.frbitAddAdditionalService.Name = "frbitAddAdditionalService";
            this.frbitAddAdditionalService.Properties.Caption = "Dodaj usługę dodatkową";
            this.frbitAddAdditionalService.Size = new System.Drawing.Size(145, 20);
            this.frbitAddAdditionalService.TabIndex = 0;
            this.frbitAddAdditionalService.CheckedChanged += new System.EventHandler(this.frbitAdditionalService_CheckedChanged);
            // 
            // frintService
            // 
            this.frintService.Enabled = false;
            this.frintService.Location = new System.Drawing.Point(40, 49);
            this.frintService.Name = "frintService";
            this.frintService.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintService.Properties.Appearance.Options.UseBackColor = true;
            this.frintService.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintService.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "PS - odbiór paczki spod dowolnego adresu i dostarczenie jej do odbiorcy", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "PR - odbiór paczki spod dowolnego adresu i dostarczenie jej do firmy/osoby zlecającej usługę", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "SRS - zwrot paczki w dowolnym punkcie ParcelShop", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "EXC - wymiana towaru", false)});
            this.frintService.Size = new System.Drawing.Size(599, 106);
            this.frintService.TabIndex = 2;
            this.frintService.SelectedIndexChanged += new System.EventHandler(this.frintService_SelectedIndexChanged);
            // 
            // gpcSendPlace
            // 
            this.gpcSendPlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcSendPlace.Controls.Add(this.btnClearData);
            this.gpcSendPlace.Controls.Add(this.btn_RewriteReceiverData);
            this.gpcSendPlace.Controls.Add(this.btn_RewriteSenderData);
            this.gpcSendPlace.Controls.Add(this.frintCountry);
            this.gpcSendPlace.Controls.Add(this.labelControl17);
            this.gpcSendPlace.Controls.Add(this.frtxtEmail);
            this.gpcSendPlace.Controls.Add(this.labelControl9);
            this.gpcSendPlace.Controls.Add(this.frtxtCompany);
            this.gpcSendPlace.Controls.Add(this.labelControl12);
            this.gpcSendPlace.Controls.Add(this.labelControl4);
            this.gpcSendPlace.Controls.Add(this.frtxtCity);
            this.gpcSendPlace.Controls.Add(this.labelControl6);
            this.gpcSendPlace.Controls.Add(this.frtxtPhone);
            this.gpcSendPlace.Controls.Add(this.frtxtStreet);
            this.gpcSendPlace.Controls.Add(this.labelControl10);
            this.gpcSendPlace.Controls.Add(this.frtxtFlat);
            this.gpcSendPlace.Controls.Add(this.labelControl7);
            this.gpcSendPlace.Controls.Add(this.frtxtHouse);
            this.gpcSendPlace.Controls.Add(this.labelControl8);
            this.gpcSendPlace.Controls.Add(this.frtxtPostalCode);
            this.gpcSendPlace.Controls.Add(this.labelControl5);
            this.gpcSendPlace.Controls.Add(this.frtxtLastName);
            this.gpcSendPlace.Controls.Add(this.labelControl3);
            this.gpcSendPlace.Controls.Add(this.frtxtName);
            this.gpcSendPlace.Controls.Add(this.labelControl2);
            this.gpcSendPlace.Enabled = false;
            this.gpcSendPlace.Location = new System.Drawing.Point(4, 160);
            this.gpcSendPlace.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpcSendPlace.Name = "gpcSendPlace";
            this.gpcSendPlace.Size = new System.Drawing.Size(803, 145);
            this.gpcSendPlace.TabIndex = 1;
            this.gpcSendPlace.Text = "Dane nadawcy";
            // 
            // btnClearData
            // 
            this.btnClearData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearData.ImageOptions.Image = global::Shipping.Properties.Resources.cross_24;
            this.btnClearData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearData.Location = new System.Drawing.Point(760, 27);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(28, 28);
            this.btnClearData.TabIndex = 29;
            this.btnClearData.ToolTip = "Wyczyść dane";
            this.btnClearData.Click += new System.EventHandler(this.btn_ClerarSenderData_Click);
            // 
            // btn_RewriteReceiverData
            // 
            this.btn_RewriteReceiverData.Location = new System.Drawing.Point(584, 115);
            this.btn_RewriteReceiverData.Name = "btn_RewriteReceiverData";
            this.btn_RewriteReceiverData.Size = new System.Drawing.Size(155, 23);
            this.btn_RewriteReceiverData.TabIndex = 23;
            this.btn_RewriteReceiverData.Text = "Przepisz dane odbiorcy";
            this.btn_RewriteReceiverData.Click += new System.EventHandler(this.btn_RewriteReceiverData_Click);
            // 
            // btn_RewriteSenderData
            // 
            this.btn_RewriteSenderData.Location = new System.Drawing.Point(584, 85);
            this.btn_RewriteSenderData.Name = "btn_RewriteSenderData";
            this.btn_RewriteSenderData.Size = new System.Drawing.Size(155, 23);
            this.btn_RewriteSenderData.TabIndex = 22;
            this.btn_RewriteSenderData.Text = "Przepisz dane nadawcy";
            this.btn_RewriteSenderData.Click += new System.EventHandler(this.btn_RewriteSenderData_Click);
            // 
            // frintCountry
            // 
            this.frintCountry.Location = new System.Drawing.Point(584, 57);
            this.frintCountry.Name = "frintCountry";
            this.frintCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pa_Nazwa", "Państwo", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCountry.Properties.DisplayMember = "pa_Nazwa";
            this.frintCountry.Properties.NullText = "Wybierz państwo";
            this.frintCountry.Properties.ValueMember = "pa_Id";
            this.frintCountry.Size = new System.Drawing.Size(155, 20);
            this.frintCountry.TabIndex = 11;
            this.frintCountry.ToolTip = "Państwo";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(530, 60);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(45, 13);
            this.labelControl17.TabIndex = 10;
            this.labelControl17.Text = "Państwo:";
            // 
            // frtxtEmail
            // 
            this.frtxtEmail.Location = new System.Drawing.Point(348, 117);
            this.frtxtEmail.Name = "frtxtEmail";
            this.frtxtEmail.Properties.MaxLength = 50;
            this.frtxtEmail.Size = new System.Drawing.Size(155, 20);
            this.frtxtEmail.TabIndex = 21;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(271, 120);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "E-mail:";
            // 
            // frtxtCompany
            // 
            this.frtxtCompany.Location = new System.Drawing.Point(89, 27);
            this.frtxtCompany.Name = "frtxtCompany";
            this.frtxtCompany.Properties.MaxLength = 51;
            this.frtxtCompany.Size = new System.Drawing.Size(155, 20);
            this.frtxtCompany.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 30);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Firma:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Miejscowość:";
            // 
            // frtxtCity
            // 
            this.frtxtCity.Location = new System.Drawing.Point(89, 57);
            this.frtxtCity.Name = "frtxtCity";
            this.frtxtCity.Properties.MaxLength = 50;
            this.frtxtCity.Size = new System.Drawing.Size(155, 20);
            this.frtxtCity.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 90);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Ulica:";
            // 
            // frtxtPhone
            // 
            this.frtxtPhone.Location = new System.Drawing.Point(89, 117);
            this.frtxtPhone.Name = "frtxtPhone";
            this.frtxtPhone.Properties.MaxLength = 30;
            this.frtxtPhone.Size = new System.Drawing.Size(155, 20);
            this.frtxtPhone.TabIndex = 19;
            // 
            // frtxtStreet
            // 
            this.frtxtStreet.Location = new System.Drawing.Point(89, 87);
            this.frtxtStreet.Name = "frtxtStreet";
            this.frtxtStreet.Properties.MaxLength = 50;
            this.frtxtStreet.Size = new System.Drawing.Size(155, 20);
            this.frtxtStreet.TabIndex = 13;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 120);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Telefon:";
            // 
            // frtxtFlat
            // 
            this.frtxtFlat.Location = new System.Drawing.Point(448, 87);
            this.frtxtFlat.Name = "frtxtFlat";
            this.frtxtFlat.Properties.MaxLength = 20;
            this.frtxtFlat.Size = new System.Drawing.Size(55, 20);
            this.frtxtFlat.TabIndex = 17;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(414, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Lokal:";
            // 
            // frtxtHouse
            // 
            this.frtxtHouse.Location = new System.Drawing.Point(348, 87);
            this.frtxtHouse.Name = "frtxtHouse";
            this.frtxtHouse.Properties.MaxLength = 20;
            this.frtxtHouse.Size = new System.Drawing.Size(55, 20);
            this.frtxtHouse.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(271, 90);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(25, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Dom:";
            // 
            // frtxtPostalCode
            // 
            this.frtxtPostalCode.Location = new System.Drawing.Point(348, 57);
            this.frtxtPostalCode.Name = "frtxtPostalCode";
            this.frtxtPostalCode.Properties.MaxLength = 6;
            this.frtxtPostalCode.Size = new System.Drawing.Size(155, 20);
            this.frtxtPostalCode.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(271, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Kod pocztowy:";
            // 
            // frtxtLastName
            // 
            this.frtxtLastName.Location = new System.Drawing.Point(584, 27);
            this.frtxtLastName.Name = "frtxtLastName";
            this.frtxtLastName.Properties.MaxLength = 50;
            this.frtxtLastName.Size = new System.Drawing.Size(155, 20);
            this.frtxtLastName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(530, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Nazwisko:";
            // 
            // frtxtName
            // 
            this.frtxtName.Location = new System.Drawing.Point(348, 27);
            this.frtxtName.Name = "frtxtName";
            this.frtxtName.Properties.MaxLength = 50;
            this.frtxtName.Size = new System.Drawing.Size(155, 20);
            this.frtxtName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(271, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Imię:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentServicePPE_GLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcSendPlace);
            this.Controls.Add(this.gpcServicePPE);
            this.Name = "UC_ShipmentServicePPE_GLS";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(811, 311);
            ((System.ComponentModel.ISupportInitialize)(this.gpcServicePPE)).EndInit();
            this.gpcServicePPE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitAddAdditionalService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSendPlace)).EndInit();
            this.gpcSendPlace.ResumeLayout(false);
            this.gpcSendPlace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtFlat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcServicePPE;
        private DevExpress.XtraEditors.RadioGroup frintService;
        private DevExpress.XtraEditors.GroupControl gpcSendPlace;
        private Shipping.Controls.Cl_CountryLookUpEdit frintCountry;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit frtxtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit frtxtCompany;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit frtxtCity;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit frtxtPhone;
        private DevExpress.XtraEditors.TextEdit frtxtStreet;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit frtxtFlat;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit frtxtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit frtxtPostalCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit frtxtLastName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit frtxtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.CheckEdit frbitAddAdditionalService;
        private DevExpress.XtraEditors.SimpleButton btn_RewriteSenderData;
        private DevExpress.XtraEditors.SimpleButton btn_RewriteReceiverData;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoAdditionalServices;
        private DevExpress.XtraEditors.SimpleButton btnClearData;
    }
}
