namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        /// <summary>
        /// FedEx tab: its page group and the main settings page (accounts, payment, default
        /// parcel). The controls themselves are created in InitializeComponent.
        /// </summary>
        private void InitializeComponentPart11()
        {
            // 
            // tabFedEx
            // 
            this.tabFedEx.Controls.Add(this.tabFedExGroup);
            // 
            // tabFedExGroup
            // 
            this.tabFedExGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFedExGroup.Name = "tabFedExGroup";
            this.tabFedExGroup.SelectedTabPage = this.tabFedExMainSettings;
            this.tabFedExGroup.Size = new System.Drawing.Size(512, 567);
            this.tabFedExGroup.TabIndex = 0;
            this.tabFedExGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFedExMainSettings,
            this.tabFedExSettings,
            this.tabFedExServices,
            this.tabFedExAutomaticOperation,
            this.tabPrintSettingsFedEx});
            // 
            // tabFedExMainSettings
            // 
            this.tabFedExMainSettings.Controls.Add(this.groupControl9);
            this.tabFedExMainSettings.Controls.Add(this.vruFedExPaymentSettings);
            this.tabFedExMainSettings.Controls.Add(this.gpcDefaultParcelsSettingsFedEx);
            this.tabFedExMainSettings.Name = "tabFedExMainSettings";
            this.tabFedExMainSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabFedExMainSettings.Size = new System.Drawing.Size(510, 542);
            this.tabFedExMainSettings.Text = "Ustawienia główne";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.simpleButton4);
            this.groupControl9.Controls.Add(this.cl_FormButton4);
            this.groupControl9.Controls.Add(this.uC_CourierAccountListsFedex);
            this.groupControl9.Location = new System.Drawing.Point(4, 7);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(502, 257);
            this.groupControl9.TabIndex = 0;
            this.groupControl9.Text = "Lista kont";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(6, 226);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(111, 23);
            this.simpleButton4.TabIndex = 8;
            this.simpleButton4.Text = "Sprawdź połączenie";
            this.simpleButton4.Click += new System.EventHandler(this.cl_FormButton1_Click);
            // 
            // cl_FormButton4
            // 
            this.cl_FormButton4.Location = new System.Drawing.Point(457, 168);
            this.cl_FormButton4.Name = "cl_FormButton4";
            this.cl_FormButton4.Size = new System.Drawing.Size(38, 36);
            this.cl_FormButton4.TabIndex = 6;
            this.cl_FormButton4.ToolTip = "Ustaw jako domyślny";
            this.cl_FormButton4.Click += new System.EventHandler(this.btnDefaultAccount_Click);
            // 
            // uC_CourierAccountListsFedex
            // 
            this.uC_CourierAccountListsFedex._courierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx;
            this.uC_CourierAccountListsFedex.DataSource = null;
            this.uC_CourierAccountListsFedex.Location = new System.Drawing.Point(2, 23);
            this.uC_CourierAccountListsFedex.Name = "uC_CourierAccountListsFedex";
            this.uC_CourierAccountListsFedex.Size = new System.Drawing.Size(497, 197);
            this.uC_CourierAccountListsFedex.TabIndex = 0;
            // 
            // vruFedExPaymentSettings
            // 
            this.vruFedExPaymentSettings.IsPaymentCard = false;
            this.vruFedExPaymentSettings.IsPaymentCredit = false;
            this.vruFedExPaymentSettings.Location = new System.Drawing.Point(4, 366);
            this.vruFedExPaymentSettings.Name = "vruFedExPaymentSettings";
            this.vruFedExPaymentSettings.PaymentCard = 0;
            this.vruFedExPaymentSettings.PaymentCredit = 0;
            this.vruFedExPaymentSettings.Size = new System.Drawing.Size(502, 90);
            this.vruFedExPaymentSettings.TabIndex = 2;
            // 
            // gpcDefaultParcelsSettingsFedEx
            // 
            this.gpcDefaultParcelsSettingsFedEx.Controls.Add(this.labelControl83);
            this.gpcDefaultParcelsSettingsFedEx.Controls.Add(this.frintFedExDefaultParcelType);
            this.gpcDefaultParcelsSettingsFedEx.Controls.Add(this.labelControl84);
            this.gpcDefaultParcelsSettingsFedEx.Controls.Add(this.frintFedExPackageType);
            this.gpcDefaultParcelsSettingsFedEx.Controls.Add(this.labelControl25);
            this.gpcDefaultParcelsSettingsFedEx.Controls.Add(this.btn_FedExDefaultSettings);
            this.gpcDefaultParcelsSettingsFedEx.Location = new System.Drawing.Point(4, 270);
            this.gpcDefaultParcelsSettingsFedEx.Name = "gpcDefaultParcelsSettingsFedEx";
            this.gpcDefaultParcelsSettingsFedEx.Size = new System.Drawing.Size(502, 90);
            this.gpcDefaultParcelsSettingsFedEx.TabIndex = 1;
            this.gpcDefaultParcelsSettingsFedEx.Text = "Domyślne ustawienia przesyłek";
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(20, 33);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Text = "Domyślny typ przesyłki:";
            // 
            // frintFedExDefaultParcelType
            // 
            this.frintFedExDefaultParcelType.Location = new System.Drawing.Point(136, 30);
            this.frintFedExDefaultParcelType.Name = "frintFedExDefaultParcelType";
            this.frintFedExDefaultParcelType.Properties.DataSource = this.bsFedExParcelType;
            this.frintFedExDefaultParcelType.Properties.DisplayMember = "xv_name";
            this.frintFedExDefaultParcelType.Properties.NullText = "(Brak)";
            this.frintFedExDefaultParcelType.Properties.ValueMember = "xv_obid";
            this.frintFedExDefaultParcelType.Size = new System.Drawing.Size(153, 20);
            this.frintFedExDefaultParcelType.TabIndex = 1;
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(20, 63);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Text = "Domyślne opakowanie:";
            // 
            // frintFedExPackageType
            // 
            this.frintFedExPackageType.Location = new System.Drawing.Point(136, 60);
            this.frintFedExPackageType.Name = "frintFedExPackageType";
            this.frintFedExPackageType.Properties.DataSource = this.bsFedExPackageType;
            this.frintFedExPackageType.Properties.DisplayMember = "xv_name";
            this.frintFedExPackageType.Properties.NullText = "(Brak)";
            this.frintFedExPackageType.Properties.ValueMember = "xv_obid";
            this.frintFedExPackageType.Size = new System.Drawing.Size(153, 20);
            this.frintFedExPackageType.TabIndex = 2;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(308, 33);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "Domyślne wartości:";
            // 
            // btn_FedExDefaultSettings
            // 
            this.btn_FedExDefaultSettings.Location = new System.Drawing.Point(407, 28);
            this.btn_FedExDefaultSettings.Name = "btn_FedExDefaultSettings";
            this.btn_FedExDefaultSettings.Size = new System.Drawing.Size(62, 23);
            this.btn_FedExDefaultSettings.TabIndex = 3;
            this.btn_FedExDefaultSettings.Text = "Edytuj";
            this.btn_FedExDefaultSettings.Click += new System.EventHandler(this.btnFedExDefaultSettings_Click);
        }
    }
}
