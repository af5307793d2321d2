namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface
{
    using elmeTia.Controls.BaseForms.Interface;

    /// <summary>
    /// Dialog version of the per-user menu editor.
    /// </summary>
    public interface I_ModuleMenuManagerForm : I_BaseForm, I_ModuleUserMenuManager
    {
    }
}
