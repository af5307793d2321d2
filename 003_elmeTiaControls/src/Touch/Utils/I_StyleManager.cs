/*
 * Applies a style to the control it is given.
 */
using System.Windows.Forms;

namespace elmeTia.Controls.Touch.Utils
{
    public interface I_StyleManager
    {
        void Set(Control vrpControl);
    }
}
