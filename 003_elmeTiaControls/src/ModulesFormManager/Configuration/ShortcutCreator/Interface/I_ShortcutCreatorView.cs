namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Interface
{
    /// <summary>
    /// View of the desktop shortcut creator.
    /// </summary>
    public interface I_ShortcutCreatorView
    {
    }
}
