/*
 * Exposes the connections as a List of strings; the getter returns the list itself, so callers can
 * modify it.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList
{
    using System.Collections.Generic;

    public interface I_ServerConnectionList
    {
        List<string> LastConnections { get; }
    }
}
