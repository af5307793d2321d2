/*
 * Reacts to mouse down and mouse up on a given tile control.
 */
using System.Windows.Forms;

namespace elmeTia.Controls.Touch.Utils
{
    public interface I_TileManager
    {
        void TileActionOnMouseDown(Control vrpControl);

        void TileActionOnMouseUp(Control vrpControl);
    }
}
