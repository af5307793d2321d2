/*
 * Separate capability for menu objects that report their current visibility.
 */
namespace elmeTia.API.MainMenu
{
    public interface I_MenuObjectVisible
    {
        bool IsVisible { get; }
    }
}
