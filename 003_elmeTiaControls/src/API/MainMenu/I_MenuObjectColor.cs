/*
 * Separate capability for menu objects that supply a colour.
 */
using System.Drawing;

namespace elmeTia.API.MainMenu
{
    public interface I_MenuObjectColor
    {
        Color Color { get; }
    }
}
