/*
 * One summary row holding an object name, a message and an E_SummaryInfoType; outside code cannot
 * change them after construction because the setters are internal.
 */
namespace elmeTia.Controls.Summary.Utilities
{
    public class Cl_SummaryInfo
    {
        public Cl_SummaryInfo(string vrpInfoObject, string vrpInfoMessage, E_SummaryInfoType vrpInfoType)
        {
            InfoMessage = vrpInfoMessage;
            InfoObject = vrpInfoObject;
            InfoType = vrpInfoType;
        }

        public string InfoMessage { get; internal set; }

        public string InfoObject { get; internal set; }

        public E_SummaryInfoType InfoType { get; internal set; }
    }
}
