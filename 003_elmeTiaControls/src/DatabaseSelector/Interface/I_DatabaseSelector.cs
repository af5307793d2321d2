/*
 * Server login details from I_ServerInfo, plus a database name.
 */
namespace elmeTia.Controls.DatabaseSelector.Interface
{
    using ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;

    public interface I_DatabaseSelector : I_ServerInfo
    {
        string Database { get; set; }
    }
}
