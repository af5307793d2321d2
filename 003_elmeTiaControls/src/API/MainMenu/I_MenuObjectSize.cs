/*
 * Separate capability for menu objects that report an E_ItemSize.
 */
namespace elmeTia.API.MainMenu
{
    public interface I_MenuObjectSize
    {
        E_ItemSize ItemSize { get; }
    }
}
