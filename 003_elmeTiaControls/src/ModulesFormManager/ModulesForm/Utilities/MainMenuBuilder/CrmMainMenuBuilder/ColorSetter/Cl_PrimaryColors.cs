/*
 * Holds the default primary color: Default always returns the same fixed color, while DefaultColor
 * starts equal to it and can be reassigned globally.
 */
using System.Drawing;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter
{
    public static class Cl_PrimaryColors
    {
        static Cl_PrimaryColors()
        {
            DefaultColor = Default;
        }

        public static Color Default
        {
            get { return Color.FromArgb(0, 188, 212); }
        }

        public static Color DefaultColor { get; set; }
    }
}
