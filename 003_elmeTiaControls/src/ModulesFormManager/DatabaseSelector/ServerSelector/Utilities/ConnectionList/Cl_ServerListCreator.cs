/*
 * Moves a server to the front of a most-recently-used list held in a shared I_ServerConnectionList
 * and returns that same object.
 */
using System.Linq;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList
{
    public class Cl_ServerListCreator
    {
        private readonly I_ServerConnectionList vrcServerConnectionList;

        public Cl_ServerListCreator(I_ServerConnectionList vrpServerConnectionList)
        {
            vrcServerConnectionList = vrpServerConnectionList;
        }

        public I_ServerConnectionList AddServer(string vrpServer)
        {
            if (vrcServerConnectionList.LastConnections.Contains(vrpServer))
            {
                vrcServerConnectionList.LastConnections.Remove(vrpServer);
            }

            // With [A,B,C,D,E], adding F drops E and gives [F,A,B,C,D]; adding C removes C first,
            // leaving four entries, so nothing is dropped and the result is [C,A,B,D,E].
            if (vrcServerConnectionList.LastConnections.Count == 5)
            {
                vrcServerConnectionList.LastConnections.Remove(vrcServerConnectionList.LastConnections.Last());
            }

            vrcServerConnectionList.LastConnections.Insert(0, vrpServer);

            return vrcServerConnectionList;
        }
    }

}
