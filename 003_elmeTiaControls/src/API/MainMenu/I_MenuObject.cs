/*
 * Named menu element with a description and a default visibility.
 */
namespace elmeTia.API.MainMenu
{
    public interface I_MenuObject : I_MenuObjectName
    {
        string Description { get; }

        bool IsVisibleByDefault { get; }
    }
}
