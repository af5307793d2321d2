/*
 * Applies one Cl_ControlColors set to the given controls. Frm_BaseForm.SetControlsColor passes the
 * child controls of the whole form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

namespace elmeTia.Controls.BaseForms.Utilities.ColorChangers
{
    public interface I_ControlsColorChanger
    {
        void ChangeControlsColors(Cl_ControlColors vrpControlColors, IEnumerable<Control> vrpControls);
    }
}
