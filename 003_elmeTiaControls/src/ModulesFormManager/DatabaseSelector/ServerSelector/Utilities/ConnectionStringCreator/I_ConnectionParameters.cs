/*
 * Connection options beyond the server: timeout, database and a multiple-active-result-sets flag.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
    public interface I_ConnectionParameters
    {
        int Timeout { get; set; }

        string Database { get; set; }

        bool IsMultipleActiveResultsSet { get; set; }
    }
}
