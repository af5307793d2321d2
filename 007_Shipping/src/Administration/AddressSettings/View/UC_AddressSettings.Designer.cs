namespace Shipping.Administration.AddressSettings.View
{
    partial class UC_AddressSettings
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AddressSettings));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblPriorityDefaultAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblReceiptOwnField = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouseShipmentOwnField = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesInvoiceOwnField = new DevExpress.XtraEditors.LabelControl();
            this.vriPriorityDefaultAddress = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.cl_InfoIcon1 = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintAddressPriority = new DevExpress.XtraEditors.RadioGroup();
            this.frbitAdditionalAddresses = new DevExpress.XtraEditors.CheckEdit();
            this.lblSalesOrderOwnField = new DevExpress.XtraEditors.LabelControl();
            this.frintSalesOrderAddressOwnField = new DevExpress.XtraEditors.TextEdit();
            this.frintSalesInvoiceAddressOwnField = new DevExpress.XtraEditors.TextEdit();
            this.frintWarehouseShipmentAddressOwnField = new DevExpress.XtraEditors.TextEdit();
            this.frintReceiptAddressOwnField = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintAddressPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAdditionalAddresses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSalesOrderAddressOwnField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSalesInvoiceAddressOwnField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintWarehouseShipmentAddressOwnField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceiptAddressOwnField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblPriorityDefaultAddress);
            this.groupControl1.Controls.Add(this.lblReceiptOwnField);
            this.groupControl1.Controls.Add(this.lblWarehouseShipmentOwnField);
            this.groupControl1.Controls.Add(this.lblSalesInvoiceOwnField);
            this.groupControl1.Controls.Add(this.vriPriorityDefaultAddress);
            this.groupControl1.Controls.Add(this.cl_InfoIcon1);
            this.groupControl1.Controls.Add(this.frintAddressPriority);
            this.groupControl1.Controls.Add(this.frbitAdditionalAddresses);
            this.groupControl1.Controls.Add(this.lblSalesOrderOwnField);
            this.groupControl1.Controls.Add(this.frintSalesOrderAddressOwnField);
            this.groupControl1.Controls.Add(this.frintSalesInvoiceAddressOwnField);
            this.groupControl1.Controls.Add(this.frintWarehouseShipmentAddressOwnField);
            this.groupControl1.Controls.Add(this.frintReceiptAddressOwnField);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(479, 321);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Adresy dostawy";
            // 
            // lblPriorityDefaultAddress
            // 
            this.lblPriorityDefaultAddress.Location = new System.Drawing.Point(20, 183);
            this.lblPriorityDefaultAddress.Name = "lblPriorityDefaultAddress";
            this.lblPriorityDefaultAddress.Size = new System.Drawing.Size(142, 13);
            this.lblPriorityDefaultAddress.TabIndex = 0;
            this.lblPriorityDefaultAddress.Text = "Priorytet domyślnego adresu:";
            // 
            // lblReceiptOwnField
            // 
            this.lblReceiptOwnField.Location = new System.Drawing.Point(40, 153);
            this.lblReceiptOwnField.Name = "lblReceiptOwnField";
            this.lblReceiptOwnField.Size = new System.Drawing.Size(205, 13);
            this.lblReceiptOwnField.TabIndex = 9;
            this.lblReceiptOwnField.Text = "Pole własne z adresem na dokumencie PAi:";
            // 
            // lblWarehouseShipmentOwnField
            // 
            this.lblWarehouseShipmentOwnField.Location = new System.Drawing.Point(40, 93);
            this.lblWarehouseShipmentOwnField.Name = "lblWarehouseShipmentOwnField";
            this.lblWarehouseShipmentOwnField.Size = new System.Drawing.Size(206, 13);
            this.lblWarehouseShipmentOwnField.TabIndex = 7;
            this.lblWarehouseShipmentOwnField.Text = "Pole własne z adresem na dokumencie WZ:";
            // 
            // lblSalesInvoiceOwnField
            // 
            this.lblSalesInvoiceOwnField.Location = new System.Drawing.Point(40, 123);
            this.lblSalesInvoiceOwnField.Name = "lblSalesInvoiceOwnField";
            this.lblSalesInvoiceOwnField.Size = new System.Drawing.Size(202, 13);
            this.lblSalesInvoiceOwnField.TabIndex = 5;
            this.lblSalesInvoiceOwnField.Text = "Pole własne z adresem na dokumencie FS:";
            // 
            // vriPriorityDefaultAddress
            // 
            this.vriPriorityDefaultAddress.BackColor = System.Drawing.Color.Transparent;
            this.vriPriorityDefaultAddress.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriPriorityDefaultAddress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriPriorityDefaultAddress.InfoText = resources.GetString("vriPriorityDefaultAddress.InfoText");
            this.vriPriorityDefaultAddress.InfoTitle = "Priorytet domyślnego adresu";
            this.vriPriorityDefaultAddress.Location = new System.Drawing.Point(169, 183);
            this.vriPriorityDefaultAddress.Margin = new System.Windows.Forms.Padding(4);
            this.vriPriorityDefaultAddress.Name = "vriPriorityDefaultAddress";
            this.vriPriorityDefaultAddress.Size = new System.Drawing.Size(16, 16);
            this.vriPriorityDefaultAddress.TabIndex = 3;
            this.vriPriorityDefaultAddress.TabStop = false;
            // 
            // cl_InfoIcon1
            // 
            this.cl_InfoIcon1.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon1.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon1.InfoText = resources.GetString("cl_InfoIcon1.InfoText");
            this.cl_InfoIcon1.InfoTitle = "Obsługa wielu adresów";
            this.cl_InfoIcon1.Location = new System.Drawing.Point(275, 33);
            this.cl_InfoIcon1.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon1.Name = "cl_InfoIcon1";
            this.cl_InfoIcon1.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon1.TabIndex = 3;
            this.cl_InfoIcon1.TabStop = false;
            // 
            // frintAddressPriority
            // 
            this.frintAddressPriority.EditValue = 0;
            this.frintAddressPriority.Location = new System.Drawing.Point(32, 195);
            this.frintAddressPriority.Name = "frintAddressPriority";
            this.frintAddressPriority.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintAddressPriority.Properties.Appearance.Options.UseBackColor = true;
            this.frintAddressPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintAddressPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Podstawowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Dostawy -> Podstawowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Z dokumentu -> Dostawy -> Podstawowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dodatkowe adresy -> Dostawy -> Podstawowy", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Z pola własnego -> Dodatkowe adresy -> Dostawy -> Podstawowy", false)});
            this.frintAddressPriority.Size = new System.Drawing.Size(355, 128);
            this.frintAddressPriority.TabIndex = 2;
            // 
            // frbitAdditionalAddresses
            // 
            this.frbitAdditionalAddresses.Location = new System.Drawing.Point(20, 30);
            this.frbitAdditionalAddresses.Name = "frbitAdditionalAddresses";
            this.frbitAdditionalAddresses.Properties.Caption = "Integracja z inDodatki NAV - Dodatkowe adresy";
            this.frbitAdditionalAddresses.Size = new System.Drawing.Size(248, 19);
            this.frbitAdditionalAddresses.TabIndex = 1;
            this.frbitAdditionalAddresses.CheckedChanged += new System.EventHandler(this.frbitAdditionalAddresses_CheckedChanged);
            // 
            // lblSalesOrderOwnField
            // 
            this.lblSalesOrderOwnField.Location = new System.Drawing.Point(40, 63);
            this.lblSalesOrderOwnField.Name = "lblSalesOrderOwnField";
            this.lblSalesOrderOwnField.Size = new System.Drawing.Size(202, 13);
            this.lblSalesOrderOwnField.TabIndex = 0;
            this.lblSalesOrderOwnField.Text = "Pole własne z adresem na dokumencie ZK:";
            // 
            // frintSalesOrderAddressOwnField
            // 
            this.frintSalesOrderAddressOwnField.Location = new System.Drawing.Point(252, 60);
            this.frintSalesOrderAddressOwnField.Name = "frintSalesOrderAddressOwnField";
            this.frintSalesOrderAddressOwnField.Properties.NullText = "(Brak)";
            this.frintSalesOrderAddressOwnField.Properties.ReadOnly = true;
            this.frintSalesOrderAddressOwnField.Size = new System.Drawing.Size(214, 20);
            this.frintSalesOrderAddressOwnField.TabIndex = 4;
            this.frintSalesOrderAddressOwnField.ToolTip = "Nazwa pola";
            // 
            // frintSalesInvoiceAddressOwnField
            // 
            this.frintSalesInvoiceAddressOwnField.Location = new System.Drawing.Point(252, 120);
            this.frintSalesInvoiceAddressOwnField.Name = "frintSalesInvoiceAddressOwnField";
            this.frintSalesInvoiceAddressOwnField.Properties.NullText = "(Brak)";
            this.frintSalesInvoiceAddressOwnField.Properties.ReadOnly = true;
            this.frintSalesInvoiceAddressOwnField.Size = new System.Drawing.Size(214, 20);
            this.frintSalesInvoiceAddressOwnField.TabIndex = 6;
            this.frintSalesInvoiceAddressOwnField.ToolTip = "Nazwa pola";
            // 
            // frintWarehouseShipmentAddressOwnField
            // 
            this.frintWarehouseShipmentAddressOwnField.Location = new System.Drawing.Point(252, 90);
            this.frintWarehouseShipmentAddressOwnField.Name = "frintWarehouseShipmentAddressOwnField";
            this.frintWarehouseShipmentAddressOwnField.Properties.NullText = "(Brak)";
            this.frintWarehouseShipmentAddressOwnField.Properties.ReadOnly = true;
            this.frintWarehouseShipmentAddressOwnField.Size = new System.Drawing.Size(214, 20);
            this.frintWarehouseShipmentAddressOwnField.TabIndex = 8;
            this.frintWarehouseShipmentAddressOwnField.ToolTip = "Nazwa pola";
            // 
            // frintReceiptAddressOwnField
            // 
            this.frintReceiptAddressOwnField.Location = new System.Drawing.Point(252, 150);
            this.frintReceiptAddressOwnField.Name = "frintReceiptAddressOwnField";
            this.frintReceiptAddressOwnField.Properties.NullText = "(Brak)";
            this.frintReceiptAddressOwnField.Properties.ReadOnly = true;
            this.frintReceiptAddressOwnField.Size = new System.Drawing.Size(214, 20);
            this.frintReceiptAddressOwnField.TabIndex = 10;
            this.frintReceiptAddressOwnField.ToolTip = "Nazwa pola";
            // 
            // UC_AddressSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UC_AddressSettings";
            this.Size = new System.Drawing.Size(479, 321);
            this.Load += new System.EventHandler(this.UC_AddressSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintAddressPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAdditionalAddresses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSalesOrderAddressOwnField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSalesInvoiceAddressOwnField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintWarehouseShipmentAddressOwnField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceiptAddressOwnField.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSalesOrderOwnField;
        private DevExpress.XtraEditors.RadioGroup frintAddressPriority;
        private DevExpress.XtraEditors.CheckEdit frbitAdditionalAddresses;
        private DevExpress.XtraEditors.LabelControl lblPriorityDefaultAddress;
        private DevExpress.XtraEditors.LabelControl lblReceiptOwnField;
        private DevExpress.XtraEditors.LabelControl lblWarehouseShipmentOwnField;
        private DevExpress.XtraEditors.LabelControl lblSalesInvoiceOwnField;
        private DevExpress.XtraEditors.TextEdit frintSalesOrderAddressOwnField;
        private DevExpress.XtraEditors.TextEdit frintSalesInvoiceAddressOwnField;
        private DevExpress.XtraEditors.TextEdit frintWarehouseShipmentAddressOwnField;
        private DevExpress.XtraEditors.TextEdit frintReceiptAddressOwnField;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon cl_InfoIcon1;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon vriPriorityDefaultAddress;
    }
}
