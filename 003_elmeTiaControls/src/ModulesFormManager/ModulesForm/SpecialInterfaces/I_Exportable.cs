/*
 * Lets a control offer an export action and say whether its export button is shown.
 */
namespace elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces
{
    public interface I_Exportable
    {
        void Export();

        bool ShowExportButton { get; }
    }
}
