/*
 * Returns the I_MenuObjectName that a menu item was built from.
 */
using elmeTia.API.MainMenu;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder
{
    public interface I_OriginalMenuObject
    {
        I_MenuObjectName OriginalObject { get; }
    }
}
