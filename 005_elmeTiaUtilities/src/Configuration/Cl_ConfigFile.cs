/*
 * Holds the program's configuration values and is serialized with XmlSerializer under the root
 * element "Config". SystemType is nullable, so a configuration that never had a system type stored
 * leaves it null.
 */
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Utilities.Configuration
{
    [System.Serializable]
    [System.Xml.Serialization.XmlRoot("Config")]
    public class Cl_ConfigFile : I_ConfigFile
    {
        public string ConnectionString
        {
            get;
            set;
        }

        public string ProgramConnectionString
        {
            get;
            set;
        }

        public string ERPLinekedServerName
        {
            get;
            set;
        }

        public string ProgramVersion
        {
            get;
            set;
        }

        public int ProgramId
        {
            get;
            set;
        }

        public E_SystemType? SystemType
        {
            get;
            set;
        }
    }
}
