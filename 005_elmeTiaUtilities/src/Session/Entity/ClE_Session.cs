/*
 * Holds one session row, filled by ClM_Session from stored-procedure results by matching column
 * names to these properties.
 */
using System;

namespace elmeTia.Utilities.Session.Entity
{
    public class ClE_Session
    {
        public Guid Guid { get; set; }

        public string UserName { get; set; }

        public DateTime Date { get; set; }

        public string Computer { get; set; }
    }
}
