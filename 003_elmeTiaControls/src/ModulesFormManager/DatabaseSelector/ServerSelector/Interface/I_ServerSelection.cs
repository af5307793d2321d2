/*
 * Server selection view with server info, calls to block and unblock its controls, callbacks for a
 * chosen server or an error text, and recent connections.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Interface
{
    using System.Collections.Generic;
    using ServerSelector.Utilities.ConnectionStringCreator;

    public interface I_ServerSelection : I_ServerInfo
    {
        void UnblockControls();

        void BlockControls();

        void OnServerChoosed();

        void OnError(string vrpError);

        IEnumerable<string> LastConnections { get; set; }
    }
}
