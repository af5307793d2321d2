/*
 * Presents delivery-address settings in a user control and exposes them through I_AddressSettings:
 * a default-address priority chosen in a radio group, a flag for additional addresses, and four
 * own-field editors where zero means an empty editor. At runtime the constructor checks whether
 * additional addresses are available and disables the checkbox if they are not. It also hides or
 * rearranges controls for the inFakturka license. Toggling the checkbox enables or disables the
 * last two priority options and the own-field editors, and Load fills the editor texts from
 * reloaded parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using Shipping.Administration.AddressSettings.Interface;
using Shipping.Administration.AddressSettings.Utilities;
using Shipping.Business;
using Shipping.Properties;
using ShippingCommon;
using ShippingCommon.Utilities;

namespace Shipping.Administration.AddressSettings.View
{
    public partial class UC_AddressSettings : XtraUserControl, I_AddressSettings
    {
        /// <summary>
        /// Set only in the constructor and otherwise false. It gates both the AdditionalAddresses
        /// setter and the loading of own-field names.
        /// </summary>
        private Boolean vrcAdditionalAddressesAvaliable ;
        public UC_AddressSettings()
        {
            InitializeComponent();
            // Only at runtime: the designer never creates Cl_AdditionalAddresses or reads the
            // current license.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                try
                {
                    var addAddresses = new Cl_AdditionalAddresses();
                    vrcAdditionalAddressesAvaliable = addAddresses.AditionalAddressesAvaliable;
                    if (!vrcAdditionalAddressesAvaliable)
                        frbitAdditionalAddresses.Enabled = false;
                }
                catch
                {
                    // A failure while checking leaves the flag at its default false, so the
                    // checkbox is disabled just as when the feature is reported unavailable.
                    frbitAdditionalAddresses.Enabled = false;
                }
                AdditionalAddressesControlsVisible();
            }
        }

        private void AdditionalAddressesCheckedChanged()
        {
            if (frbitAdditionalAddresses.Checked)
            {
                // Indices 3 and 4 are the two options that depend on additional addresses; the
                // designer creates them disabled, so checking the box is what makes them
                // selectable.
                frintAddressPriority.Properties.Items[3].Enabled = true;
                frintAddressPriority.Properties.Items[4].Enabled = true;
                frintSalesOrderAddressOwnField.Enabled = true;
                frintSalesInvoiceAddressOwnField.Enabled = true;
                frintWarehouseShipmentAddressOwnField.Enabled = true;
                frintReceiptAddressOwnField.Enabled = true;
            }
            else
            {
                // Before items 3 and 4 are disabled, a selection on either falls back to index 1,
                // the delivery-then-base option, so no disabled item stays selected.
                if (frintAddressPriority.SelectedIndex == 3 || frintAddressPriority.SelectedIndex == 4)
                    frintAddressPriority.SelectedIndex = 1;

                frintAddressPriority.Properties.Items[3].Enabled = false;
                frintAddressPriority.Properties.Items[4].Enabled = false;
                frintSalesOrderAddressOwnField.Enabled = false;
                frintSalesInvoiceAddressOwnField.Enabled = false;
                frintWarehouseShipmentAddressOwnField.Enabled = false;
                frintReceiptAddressOwnField.Enabled = false;
            }
        }

        /// <summary>
        /// Maps the enum to a radio-group position. Item values run 0, 1, 4, 2, 3 in index order,
        /// so the position can't be taken from the value; e.g. FromDocument gives index 2, the item
        /// whose value is 4.
        /// </summary>
        private int ChooseIndex(E_DefaultAddressPriority vrpAddressPriority)
        {
            switch (vrpAddressPriority)
            {
                case E_DefaultAddressPriority.BaseFirst:
                    return 0;
                case E_DefaultAddressPriority.DefaultDeliveryFirst:
                    return 1;
                case E_DefaultAddressPriority.FromDocument:
                    return 2;
                case E_DefaultAddressPriority.AdditionalAddresses:
                    return 3;
                case E_DefaultAddressPriority.OwnFieldOnDocument:
                    return 4;
                default:
                    // Any value other than the five listed throws, so a new priority needs a case
                    // here as well as a radio item.
                    throw new InvalidOperationException("Błędnie wybrany Priorytet adresu");
            }
        }

        private void AdditionalAddressesControlsVisible()
        {
            // Every license system except inFakturka shows the additional-address checkbox, its
            // info icon and the sales-order own-field row.
            if (Cl_Common.Common.CurrentLicense.System != E_SystemType.inFakturka)
            {
                frintSalesOrderAddressOwnField.Visible = true;
                frbitAdditionalAddresses.Visible = true;
                cl_InfoIcon1.Visible = true;
                lblSalesOrderOwnField.Visible = true;
            }
            else
            {
                frintSalesOrderAddressOwnField.Visible = false;
                frbitAdditionalAddresses.Visible = false;
                cl_InfoIcon1.Visible = false;
                lblSalesOrderOwnField.Visible = false;

                // With the upper rows hidden, the priority label, radio group and info icon move
                // up, and the group shrinks to 120 pixels high so no gap is left above them.
                lblPriorityDefaultAddress.Location = new Point(20, 30);
                frintAddressPriority.Location = new Point(22, 49);
                groupControl1.Size = new Size(479, 120);
                vriPriorityDefaultAddress.Location = new Point(168, 29);

                frintReceiptAddressOwnField.Visible = false;
                frintSalesInvoiceAddressOwnField.Visible = false;
                frintWarehouseShipmentAddressOwnField.Visible = false;

                lblReceiptOwnField.Visible = false;
                lblSalesInvoiceOwnField.Visible = false;
                lblWarehouseShipmentOwnField.Visible = false;
            }
        }

        #region I_AddressSettings Members

        public E_DefaultAddressPriority AddressPriority
        {
            // Casts the radio group's EditValue to the enum, so the result is the selected item's
            // value, not its index.
            get { return (E_DefaultAddressPriority)frintAddressPriority.EditValue; }
            set
            {
                frintAddressPriority.EditValue = value;
                frintAddressPriority.SelectedIndex = ChooseIndex(value);
            }
        }

        public int SalesOrderAddressOwnField
        {
            // Zero stands for no own field: the setter stores null for zero so the editor shows
            // its "(Brak)" NullText, and the getter turns null back into 0; setting 5 stores 5 and
            // reads back 5. The other three own-field properties follow the same rule.
            get { return frintSalesOrderAddressOwnField.EditValue != null ? Convert.ToInt32(frintSalesOrderAddressOwnField.EditValue) : 0; }
            set
            {
                if (value != 0)
                    frintSalesOrderAddressOwnField.EditValue = value;
                else
                    frintSalesOrderAddressOwnField.EditValue = null;
            }
        }
        public int SalesInvoiceAddressOwnField
        {
            get { return frintSalesInvoiceAddressOwnField.EditValue != null ? Convert.ToInt32(frintSalesInvoiceAddressOwnField.EditValue) : 0; }
            set
            {
                if (value != 0)
                    frintSalesInvoiceAddressOwnField.EditValue = value;
                else
                    frintSalesInvoiceAddressOwnField.EditValue = null;
            }
        }
        public int WarehouseShipmentAddressOwnField
        {
            get { return frintWarehouseShipmentAddressOwnField.EditValue != null ? Convert.ToInt32(frintWarehouseShipmentAddressOwnField.EditValue) : 0; }
            set
            {
                if (value != 0)
                    frintWarehouseShipmentAddressOwnField.EditValue = value;
                else
                    frintWarehouseShipmentAddressOwnField.EditValue = null;
            }
        }
        public int ReceiptAddressOwnField
        {
            get { return frintReceiptAddressOwnField.EditValue != null ? Convert.ToInt32(frintReceiptAddressOwnField.EditValue) : 0; }
            set
            {
                if (value != 0)
                    frintReceiptAddressOwnField.EditValue = value;
                else
                    frintReceiptAddressOwnField.EditValue = null;
            }
        }
        public bool AdditionalAddresses 
        {
            get { return frbitAdditionalAddresses.Checked; }
            set 
            {
                // When additional addresses are unavailable, the assignment is ignored and the
                // checkbox keeps its state, so items 3 and 4 stay disabled.
                if (vrcAdditionalAddressesAvaliable)
                    frbitAdditionalAddresses.Checked = value;
            }
        }
        #endregion

        private void frbitAdditionalAddresses_CheckedChanged(object sender, EventArgs e)
        {
            // Exceptions raised while toggling the controls are logged here and not passed back
            // through the event.
            try
            {
                AdditionalAddressesCheckedChanged();
            }
            catch (Exception ex)
            {
                Cl_Common.Log.HandleException(ex);
            }
        }

        private void UC_AddressSettings_Load(object sender, EventArgs e)
        {
            // Own-field names load only at runtime and only when additional addresses are
            // available; otherwise the editors are left as they are.
            if (!Cl_Utilities.IsInDesignMode() && vrcAdditionalAddressesAvaliable)
            {
                LoadCustomerAddressesParametres();
            }
        }

        /// <summary>
        /// Załadowanie nazw pól własnych z parametrów systemowych
        /// </summary>
        private void LoadCustomerAddressesParametres()
        {
            var customerAddressParameter = new Cl_CustomerAddressParameter();
            // ReloadParameters runs outside the try, so its failures reach the Load handler, while
            // failures assigning the four names are swallowed.
            customerAddressParameter.ReloadParameters();
            try
            {
                frintReceiptAddressOwnField.Text = customerAddressParameter.BoSNOwnFieldName;
                frintSalesInvoiceAddressOwnField.Text = customerAddressParameter.SIOwnFieldName;
                frintSalesOrderAddressOwnField.Text = customerAddressParameter.SOOwnFieldName;
                frintWarehouseShipmentAddressOwnField.Text = customerAddressParameter.WSOwnFieldName;
            }
            catch
            { }
        }
    }
}
