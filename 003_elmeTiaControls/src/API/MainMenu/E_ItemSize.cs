/*
 * Tile size of a menu item, reported through I_MenuObjectSize.
 */
namespace elmeTia.API.MainMenu
{
    public enum E_ItemSize
    {
        Normal,

        Double
    }
}
