/*
 * Controls can be locked as a whole collection or as a list. GetBlockedControls returns controls
 * for a given parent, in the sequence form that UnblockControls accepts.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Locks and unlocks input controls.
    /// </summary>
    public interface I_ControlsBlocker
    {
        IEnumerable<Control> GetBlockedControls(Control vrpControl);

        void BlockControls(Control.ControlCollection vrpControl);

        void BlockControls(IEnumerable<Control> vrpControls);

        void UnblockControls(IEnumerable<Control> vrpControl);
    }
}
