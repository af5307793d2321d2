/*
 * Shows an error text; when the caller omits vrpShowBackButton, its value is false.
 */
namespace elmeTia.Controls.ModulesFormManager.Splash.Interface
{
    public interface I_ErrorShower
    {
        void ShowError(string vrpErrorText, bool vrpShowBackButton = false);
    }
}
