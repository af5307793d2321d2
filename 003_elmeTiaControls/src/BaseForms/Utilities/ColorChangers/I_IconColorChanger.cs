/*
 * Produces an icon image tinted to the given colour.
 */
using System.Drawing;

namespace elmeTia.Controls.BaseForms.Utilities.ColorChangers
{
    public interface I_IconColorChanger
    {
        System.Drawing.Image ChangeIconColor(Color vrpColor, System.Drawing.Image vrpImage);
    }
}
