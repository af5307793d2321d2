/*
 * Reads and writes the recent-server list as XML in a fixed file named connections.cfg, located in
 * the working directory captured when the manager is created.
 */
using System.IO;
using System.Xml.Serialization;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList
{
    public class Cl_ServerListManager : I_ServerListManager
    {
        private const string vrsFileName = "connections.cfg";

        /// <summary>
        /// Bieżący katalog roboczy (domyślny katalog dla plików konfiguracji połączenia)
        /// </summary>
        private readonly string vrcDefaultDirectory = Directory.GetCurrentDirectory();

        public Cl_ServerConnectionList LoadConnectionList()
        {
            string vrtPath = Path.Combine(vrcDefaultDirectory, vrsFileName);
            // A missing file, and below it any read or deserialisation failure, both yield a fresh
            // empty list, so a damaged file quietly starts a new list.
            if (!File.Exists(vrtPath))
            {
                return new Cl_ServerConnectionList();
            }
            XmlSerializer vrlSerializer = new XmlSerializer(typeof(Cl_ServerConnectionList));
            try
            {
                using (TextReader vrlReader = new StreamReader(vrtPath))
                {
                    return (Cl_ServerConnectionList)vrlSerializer.Deserialize(vrlReader);
                }
            }
            catch
            {
                return new Cl_ServerConnectionList();
            }
        }
        public void SaveConnectionList(Cl_ServerConnectionList vrpServerConnectionList)
        {
            XmlSerializer vrlSerializer = new XmlSerializer(typeof(Cl_ServerConnectionList));
            // StreamWriter replaces any existing file; unlike loading, failures here are not
            // caught and reach the caller.
            using (TextWriter vrlWriter = new StreamWriter(Path.Combine(vrcDefaultDirectory, vrsFileName)))
            {
                vrlSerializer.Serialize(vrlWriter, vrpServerConnectionList);
            }
        }
    }
}
