/*
 * Thin presenter that forwards panel selection, refresh and export requests to one toolbar
 * service.
 */
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService.RefreshableTimerService;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter
{
    public class ClP_ModulesMain
    {
        private readonly Cl_PlacedControlToolbarService vrcToolbarService;

        public ClP_ModulesMain(I_PlacedControlServiceView vrpView)
        {
            // The same view is passed to both services, so the toolbar service and the
            // last-refresh service act on one view.
            vrcToolbarService = new Cl_PlacedControlToolbarService(vrpView, new Cl_LastRefreshService(vrpView));
        }

        public void PanelSelected(Control vrpControl)
        {
            vrcToolbarService.HandlePlacedControl(vrpControl);
        }

        public void RefreshCurrentControl()
        {
            vrcToolbarService.RefreshCurrentControl();
        }

        public void ExportCurrentControl()
        {
            vrcToolbarService.ExportCurrentControl();
        }
    }
}
