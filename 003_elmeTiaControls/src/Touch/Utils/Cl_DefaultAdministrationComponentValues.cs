/*
 * Holds shared editor defaults: a 12.25 font size and an opaque grey built from RGB channels that
 * are all 104.
 */
using System.Drawing;

namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_DefaultAdministrationComponentValues
    {
        public const float cnsDefaultEditorFontSize = 12.25f;

        public static Color GetDefaultEditorColor()
        {
            return Color.FromArgb(104, 104, 104);
        }
    }
}
