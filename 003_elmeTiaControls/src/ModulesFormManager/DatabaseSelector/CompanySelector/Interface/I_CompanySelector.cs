/*
 * Exposes the chosen company as a read-only Cl_DatabaseViewModel.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Interface
{
    using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Utilities;

    public interface I_CompanySelector
    {
        Cl_DatabaseViewModel SelectedCompany { get; }
    }
}
