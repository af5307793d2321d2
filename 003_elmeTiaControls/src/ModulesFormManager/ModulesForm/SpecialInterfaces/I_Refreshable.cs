/*
 * Lets a control reload its data, show or hide a refresh button and report whether a reload is
 * underway.
 */
namespace elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces
{
    public interface I_Refreshable
    {
        void RefreshDataSource();

        bool ShowRefreshButton { get; }

        bool IsRefreshing { get; }
    }
}
