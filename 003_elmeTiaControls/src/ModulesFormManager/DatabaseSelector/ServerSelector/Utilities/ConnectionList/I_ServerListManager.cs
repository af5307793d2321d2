/*
 * Loads and saves a Cl_ServerConnectionList.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList
{
    public interface I_ServerListManager
    {
        Cl_ServerConnectionList LoadConnectionList();

        void SaveConnectionList(Cl_ServerConnectionList vrpServerConnectionList);
    }
}
