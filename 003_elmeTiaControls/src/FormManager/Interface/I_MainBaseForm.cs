/*
 * Main form contract with a single call to show administration.
 */
namespace elmeTia.Controls.FormManager.Interface
{
    public interface I_MainBaseForm
    {
        void ShowAdministration();
    }
}
