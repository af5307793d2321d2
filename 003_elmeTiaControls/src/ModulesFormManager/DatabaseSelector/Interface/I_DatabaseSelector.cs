/*
 * Database selection view exposing a settable connection string, the server login info and a
 * nested company selector.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.Interface
{
    using CompanySelector.Interface;
    using ServerSelector.Utilities.ConnectionStringCreator;

    public interface I_DatabaseSelector
    {
        string ConnectionString { get; set; }

        I_ServerInfo ServerInfo { get; }

        I_CompanySelector CompanySelector { get; }
    }
}
