/*
 * Accepts I_Refreshable controls through AddRefreshable and refreshes one given control through
 * Refresh.
 */
using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService.RefreshableTimerService
{
    public interface I_RefreshableTimerService
    {
        void AddRefreshable(I_Refreshable vrpRefreshable);

        void Refresh(I_Refreshable vrpRefreshable);
    }
}
