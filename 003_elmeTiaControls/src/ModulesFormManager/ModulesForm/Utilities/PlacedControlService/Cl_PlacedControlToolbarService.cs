/*
 * Tracks the control currently placed in the main area and updates the toolbar view to match. For
 * a UserControl, it sets the toolbar's empty space and the export and refresh button visibility
 * from optional interfaces the control implements. It also registers refreshable controls with the
 * timer service. RefreshCurrentControl and ExportCurrentControl act on the last placed control.
 */
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService.RefreshableTimerService;
using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.PlacedControlService
{
    public class Cl_PlacedControlToolbarService
    {
        private readonly I_PlacedControlServiceView vrcView;

        private readonly I_RefreshableTimerService vrcLastRefreshService; 

        private Control vrcActualControl;

        public Cl_PlacedControlToolbarService(I_PlacedControlServiceView vrpView, I_RefreshableTimerService vrpLastRefreshService)
        {
            vrcView = vrpView;
            vrcLastRefreshService = vrpLastRefreshService;
        }

        public void HandlePlacedControl(Control vrpControl)
        {
            // The control is stored before the checks, so refresh and export target it even when
            // the toolbar is not updated.
            vrcActualControl = vrpControl;

            // With no view, or a non-UserControl, the toolbar keeps whatever state the previous
            // control left.
            if (vrcView != null && vrpControl is UserControl)
            {
                HandleToolbarPosition(vrpControl);
                HandleExportable(vrpControl);
                HandleRefreshable(vrpControl);
            }
        }

        public void RefreshCurrentControl()
        {
            var lvlRefreshedControl = vrcActualControl as I_Refreshable;
            
            if (lvlRefreshedControl != null)
            {
                // The refresh goes through the timer service so it can track the time of the last
                // refresh.
                vrcLastRefreshService.Refresh(lvlRefreshedControl);
            }
        }

        public void ExportCurrentControl()
        {
            var lvlExportableControl = vrcActualControl as I_Exportable;

            if (lvlExportableControl != null)
            {
                lvlExportableControl.Export();
            }
        }

        private void HandleToolbarPosition(Control vrpControl)
        {
            var lvlToolbarsPositionControl = vrpControl as I_ToolbarsPosition;
            if (lvlToolbarsPositionControl != null)
            {
                // Controls without I_ToolbarsPosition leave the previous value, unlike the two
                // button flags, which are always reset.
                vrcView.ToolbarEmptySpace = lvlToolbarsPositionControl.ToolbarsPosition;
            }
        }

        private void HandleExportable(Control vrpControl)
        {
            var lvlExportableControl = vrpControl as I_Exportable;
            vrcView.ShowExportButton = lvlExportableControl != null && lvlExportableControl.ShowExportButton;
        }

        private void HandleRefreshable(Control vrpControl)
        {
            var lvlRefreshableControl = vrpControl as I_Refreshable;
            vrcView.ShowRefreshButton = lvlRefreshableControl != null && lvlRefreshableControl.ShowRefreshButton;

            if (lvlRefreshableControl != null)
            {
                // Registration runs on every placement; the service decides what to do with
                // repeats.
                vrcLastRefreshService.AddRefreshable(lvlRefreshableControl);
            }
        }
    }
}
