/*
 * XML-serialisable holder of recent server entries, written as a ServerConnections root with
 * LastConnections and Connection elements; the constructor starts with an empty list rather than
 * null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList
{
    [System.Serializable()]
    [XmlRoot("ServerConnections")]
    public class Cl_ServerConnectionList : I_ServerConnectionList
    {
        public Cl_ServerConnectionList()
        {
            LastConnections = new List<string>();
        }
        [XmlArray("LastConnections")]
        [XmlArrayItem("Connection")]
        public List<string> LastConnections { get; private set; }
    }

}
