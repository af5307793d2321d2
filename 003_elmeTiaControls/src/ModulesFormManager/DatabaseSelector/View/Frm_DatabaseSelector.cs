/*
 * Shows a dialog that wraps the database selector control. The constructor passes the allowed
 * system types to the control and subscribes to its two events. After the dialog closes, the
 * caller reads the chosen connection string and company selector straight from the control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Interface;
using elmeTia.Controls.Properties;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.View
{
    public partial class Frm_DatabaseSelector : XtraForm
    {
        public Frm_DatabaseSelector(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            InitializeComponent();
            vruDatabaseSelector.SetLicenses(vrpSystemTypes);
            vruDatabaseSelector.DatabaseSelected += vruDatabaseSelector_DatabaseSelected;
            vruDatabaseSelector.ButtonExitAppClicked += vruDatabaseSelector_ButtonExitAppClicked;
        }

        private void vruDatabaseSelector_ButtonExitAppClicked(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, so the caller gets OK only when a
        /// database was picked.
        /// </summary>
        private void vruDatabaseSelector_DatabaseSelected(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        public I_CompanySelector SelectCompany
        {
            get { return vruDatabaseSelector.CompanySelector; }
        }

        public string ConnectionString
        {
            get { return vruDatabaseSelector.ConnectionString; }
        }
    }
}
