/*
 * Separate capability for menu objects that supply an icon image.
 */
namespace elmeTia.API.MainMenu
{
    public interface I_MenuObjectIcon
    {
        System.Drawing.Image Icon { get; }
    }
}
