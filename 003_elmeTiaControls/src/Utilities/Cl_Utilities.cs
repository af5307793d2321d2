using System.ComponentModel;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;

namespace elmeTia.Controls.Utilities
{
    /// <summary>
    /// Helpers shared by the controls.
    /// </summary>
    public static class Cl_Utilities
    {
        /// <summary>
        /// Colours of the current program, set when its menu category is shown.
        /// </summary>
        public static Cl_ControlColors ControlColors { get; set; }

        public static bool IsInDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }
}
