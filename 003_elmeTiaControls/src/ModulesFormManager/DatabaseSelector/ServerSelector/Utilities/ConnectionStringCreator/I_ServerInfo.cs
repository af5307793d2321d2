/*
 * Server name and credentials, with a WindowsAuthorization flag alongside User and Pass.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
    public interface I_ServerInfo
    {
        string Pass { get; set; }

        string User { get; set; }

        bool WindowsAuthorization { get; set; }

        string Server { get; set; }
    }
}
