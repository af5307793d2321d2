/*
 * Styles a control by replacing its font with a new 15.75 point regular Open Sans font; its other
 * properties stay unchanged.
 */
using System.Windows.Forms;
using System.Drawing;

namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_NavigationLabelManager : I_StyleManager
    {
        public void Set(Control vrpControl)
        {
            vrpControl.Font = new Font("Open Sans", 15.75F, FontStyle.Regular, 
                GraphicsUnit.Point, ((byte)(238)));
        }

    }
}
