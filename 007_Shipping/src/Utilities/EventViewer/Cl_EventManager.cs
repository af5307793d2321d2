/*
 * Collects operation events in one list and shows them in a modal Frm_EventViewer, either whenever
 * any exist or only when at least one is an error.
 */
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities.EventViewer
{
    /// <summary>
    /// zbiera zdarzenia operacji i pokazuje ich listę
    /// </summary>
    public class Cl_EventManager
    {
        private readonly List<ClE_Event> vrcEvents = new List<ClE_Event>();

        public bool HasErrors
        {
            // Rescans the whole list on every read.
            get { return vrcEvents.Any(x => x.EventType == E_EventType.Error); }
        }

        public void AddEvent(ClE_Event vrpEvent)
        {
            vrcEvents.Add(vrpEvent);
        }

        public void AddEvents(IEnumerable<ClE_Event> vrpEvents)
        {
            // A null collection is ignored rather than failing.
            if (vrpEvents != null)
                vrcEvents.AddRange(vrpEvents);
        }

        public List<ClE_Event> GetEventList()
        {
            // Hands out the live list, so the caller's changes reach the manager.
            return vrcEvents;
        }

        public void Show()
        {
            // An empty list opens no dialog.
            if (vrcEvents.Any())
                using (Frm_EventViewer vrlViewer = new Frm_EventViewer(vrcEvents))
                    vrlViewer.ShowDialog();
        }

        public void ShowIfHasErrors()
        {
            if (HasErrors)
                Show();
        }
    }
}
