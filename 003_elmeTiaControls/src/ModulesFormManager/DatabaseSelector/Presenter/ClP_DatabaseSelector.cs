/*
 * Builds the connection string for the chosen database and stores it back on the view. It gets the
 * creator from the application factory and uses the server details from the view's ServerInfo.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.Presenter
{
    public class ClP_DatabaseSelector
    {
        private I_DatabaseSelector vrcView;
        private readonly Cl_ApplicationMainFactory vrcApplicationMainFactory = Cl_ApplicationMainFactory.GetModulesFactory();

        public ClP_DatabaseSelector(I_DatabaseSelector vrpView)
        {
            this.vrcView = vrpView;
        }
        
        public void SetConnectionString()
        {
            I_ConnectionStringCreator vrcConnectionStringCreator = vrcApplicationMainFactory.GetConnectionStringCreator();

            // Requires a selected company: SelectedCompany returns null when no grid row is
            // focused, and reading Name would then throw.
            Cl_ConnectionParameters vrcConnectionParameters = new Cl_ConnectionParameters(this.vrcView.CompanySelector.SelectedCompany.Name, 15, true);

            // The result is stored on the view, where UC_DatabaseSelector keeps it in
            // ConnectionString.
            vrcView.ConnectionString = vrcConnectionStringCreator.CreateConnectionString(vrcView.ServerInfo, vrcConnectionParameters);

        }
        

    }
}
