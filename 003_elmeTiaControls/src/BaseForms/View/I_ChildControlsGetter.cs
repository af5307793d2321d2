/*
 * Returns the child controls of one WinForms control or of a whole sequence of controls.
 */
namespace elmeTia.Controls.BaseForms.View
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public interface I_ChildControlsGetter
    {
        IEnumerable<Control> GetChildControls(Control vrpControl);

        IEnumerable<Control> GetChildControls(IEnumerable<Control> vrpControls);
    }
}
