/*
 * Text values of the modules form: window caption, logged user and database name.
 */
namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Interface
{
    public interface I_ModulesBaseForm
    {
        string WindowText { get; set; }

        string LoggedUser { get; set; }

        string Database { get; set; }
    }
}
