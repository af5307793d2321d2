/*
 * Applies colour presets to DevExpress appearance objects. The preset overload turns each named
 * E_AppearancePreset value into three colours and passes them to the colour overload. The colour
 * overload writes the first back colour, the second back colour and the fore colour straight onto
 * the object. No other state is kept, so calls can come in any order.
 */
using System.Drawing;
using DevExpress.Utils;

namespace elmeTia.Utilities.AppearanceManager
{
    public static class Cl_AppearanceManager
    {
        public static void SetAppearance(AppearanceObject vrpAppearance, E_AppearancePreset vrpPreset)
        {
            // Any preset value not listed here goes to the default branch and leaves the
            // appearance unchanged.
            switch (vrpPreset)
            {
                case E_AppearancePreset.Gold:
                    SetAppearance(vrpAppearance, Color.Goldenrod, Color.Gold, Color.Black);
                    break;
                case E_AppearancePreset.Green:
                    // Green and Red have dark backgrounds, so they use white text; Gold uses black
                    // text.
                    SetAppearance(vrpAppearance, Color.DarkGreen, Color.LimeGreen, Color.White);
                    break;
                case E_AppearancePreset.Red:
                    SetAppearance(vrpAppearance, Color.DarkRed, Color.Red, Color.White);
                    break;
                // LighGreen, LightYellow, Yellow, LightBlue and LightRed all start the background
                // from white and use black text.
                case E_AppearancePreset.LighGreen:
                    SetAppearance(vrpAppearance, Color.White, Color.LightGreen, Color.Black);
                    break;
                case E_AppearancePreset.LightYellow:
                    SetAppearance(vrpAppearance, Color.White, Color.LightYellow, Color.Black);
                    break;
                case E_AppearancePreset.Yellow:
                    SetAppearance(vrpAppearance, Color.White, Color.Yellow, Color.Black);
                    break;
                case E_AppearancePreset.LightBlue:
                    SetAppearance(vrpAppearance, Color.White, Color.LightBlue, Color.Black);
                    break;
                case E_AppearancePreset.LightRed:
                    // LightRed uses LightPink as its second back colour, not a shade named red.
                    SetAppearance(vrpAppearance, Color.White, Color.LightPink, Color.Black);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Nothing is checked: a null vrpAppearance throws NullReferenceException at the first
        /// assignment, and the colours are written as given.
        /// </summary>
        public static void SetAppearance(AppearanceObject vrpAppearance, Color vrpBackColor , Color vrpBackColor2 , Color vrpForeColor)
        {
            vrpAppearance.BackColor = vrpBackColor;
            vrpAppearance.BackColor2 = vrpBackColor2;
            vrpAppearance.ForeColor = vrpForeColor;
        }
    }
}
