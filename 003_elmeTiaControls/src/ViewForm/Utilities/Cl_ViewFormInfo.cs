/*
 * Carries a form's size, location and maximized state between a form and its supervisor.
 */
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.ViewForm.Interface;

namespace elmeTia.Controls.ViewForm.Utilities {
    public class Cl_ViewFormInfo : I_ViewFormInfo {
        public Size Size { get; set; }
        public bool IsMaximized { get; set; }
        public Point Location { get; set; }
        public Form ParentForm { get; private set; }
    }
}
