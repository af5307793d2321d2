/*
 * Saves a shortcut to the given path.
 */
namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Utilities
{
    public interface I_UserShortcutCreator
    {
        void SaveShortcut(string vrpShortcutPath);
    }
}
