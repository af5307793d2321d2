/*
 * Builds a connection string from server info and parameters, and turns a connection string into a
 * Cl_ServerConnectionContainer.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
    public interface I_ConnectionStringCreator
    {
        string CreateConnectionString(I_ServerInfo vrpServerInfo, I_ConnectionParameters vrpConnectionParameters);

        Cl_ServerConnectionContainer GetServerConnection(string vrpConnectionString);
    }
}
