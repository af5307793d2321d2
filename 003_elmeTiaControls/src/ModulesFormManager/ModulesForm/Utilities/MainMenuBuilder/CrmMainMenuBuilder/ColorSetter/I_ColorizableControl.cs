/*
 * Lets a control take a Cl_ControlColors object and apply those colors to its controls.
 */
namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter
{
    public interface I_ColorizableControl
    {
        void SetControlsColor(Cl_ControlColors vrpControlColors);
    }
}
