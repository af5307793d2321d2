/*
 * Styles a control by replacing its font with a new 9 point regular Open Sans font; its other
 * properties stay unchanged.
 */
using System.Windows.Forms;
using System.Drawing;

namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_LabelManager : I_StyleManager
    {

        public void Set(Control vrpControl)
        {
            vrpControl.Font = new Font("Open Sans", 9f, FontStyle.Regular, 
                GraphicsUnit.Point, ((byte)(238)));
        }


    }
}
