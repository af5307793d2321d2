/*
 * Event arguments that carry the exception caught while a progress-panel action ran; it is
 * read-only after construction.
 */
using System;

namespace elmeTia.Controls.PanelProgress
{
    public class Cl_ProgressPanelEventArgs : EventArgs
    {
        public Cl_ProgressPanelEventArgs(Exception vrpException)
        {
            Exception = vrpException;
        }

        public Exception Exception { get; private set; }
    }
}
