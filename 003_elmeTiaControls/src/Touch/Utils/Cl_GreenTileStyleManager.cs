/*
 * Styles a control by setting only its background color to LemonChiffon; its font and size stay as
 * they are.
 */
using System.Windows.Forms;

namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_GreenTileStyleManager : I_StyleManager
    {
        public void Set(Control vrpControl)
        {
            vrpControl.BackColor = System.Drawing.Color.LemonChiffon;
        }
    }
}
