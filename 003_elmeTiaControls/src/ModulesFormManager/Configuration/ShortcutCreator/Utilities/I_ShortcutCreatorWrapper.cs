/*
 * Shortcut settings for target, working directory, description, icon location and arguments, which
 * Save writes to the given path.
 */
namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Utilities
{
    public interface I_ShortcutCreatorWrapper
    {
        void Save(string vrpShortcutPath);

        string TargetPath { get; set; }

        string WorkingDirectory { get; set; }

        string Description { get; set; }

        string IconLocation { get; set; }

        string Arguments { get; set; }
    }
}
